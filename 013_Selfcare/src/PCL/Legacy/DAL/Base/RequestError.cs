/*
 * Generic error that adds a typed ErrorData payload to the shared RequestError; both constructors
 * pass everything else to the matching base constructor, one with a URL and one without.
 */
using Selfcare.DAL.Brokerage.Base;

namespace Selfcare.PCL.Legacy.DAL.Base
{
    public class RequestError<T> : Selfcare.DAL.Base.RequestError
    {
        public T ErrorData { get; set; }


        public RequestError(BrokerEntity entity, string url, string errorCode, string description, T data): base(entity, url, errorCode, description)
        {
            this.ErrorData = data;
        }


        public RequestError(BrokerEntity entity, string errorCode, string description, T data) : base(entity, errorCode, description)
        {
            this.ErrorData = data;
        }
    }

}
