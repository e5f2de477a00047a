using Selfcare.DAL.Brokerage.Base;

namespace Selfcare.PCL.Legacy.DAL.Base
{
    /// <summary>
    /// A request error that also carries a typed payload from the failed call.
    /// </summary>
    public class RequestError<T> : Selfcare.DAL.Base.RequestError
    {
        public T ErrorData { get; set; }


        /// <summary>
        /// This overload hands off to the constructor without url, so url is not kept.
        /// </summary>
        public RequestError(BrokerEntity entity, string url, string errorCode, string description, T data): this(entity, errorCode, description, data)
        {
        }


        public RequestError(BrokerEntity entity, string errorCode, string description, T data) : base(entity, errorCode, description)
        {
            this.ErrorData = data;
        }
    }

}
