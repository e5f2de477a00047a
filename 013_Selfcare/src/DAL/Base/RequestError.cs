/*
 * Exception that carries a REST failure: the broker entity, URL, string error code and
 * description. The shorter constructors chain to the full one and fill the URL with an empty
 * string.
 */
using System;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.Matrixx.BL;

namespace Selfcare.DAL.Base
{
    /// <summary>
    /// Custom error type for legacy calls to the middleware REST API.
    /// </summary>
    public class RequestError : Exception
    {
        public string ErrorCode { get; set; }
        /// <summary>
        /// Hides Exception.Message; code that catches this as Exception reads the base default
        /// text, not the description.
        /// </summary>
        public string Message { get; private set; }
        public BrokerEntity entity { get; private set; }
        public string Url { get; private set; }

        public RequestErrorTypeEnum ErrorType { get; set; }

        public RequestError(BrokerEntity entity, string url, string errorCode, string description)
        {
            this.entity = entity;
            // A null code becomes an empty string; ErrorType always starts as UNKNOWN and can be
            // set afterwards.
            ErrorCode = errorCode ?? string.Empty;
            Message = description;
            this.Url = url;
            this.ErrorType = RequestErrorTypeEnum.UNKNOWN;
        }

        /// <summary>
        /// The enum's numeric value becomes the code text, e.g. a member with value 3 gives "3".
        /// </summary>
        public RequestError(BrokerEntity entity, string url, CustomRequestError errorCode, string description) : this(entity, url, ((int)errorCode).ToString(), description)
        {
        }

        public RequestError(BrokerEntity entity, string errorCode, string description) : this(entity, "", errorCode, description)
        {
        }

        public RequestError(BrokerEntity brokerEntity, CustomRequestError errorType, string message) : this(brokerEntity, "", errorType, message)
        {
        }

        public override string ToString()
        {
            return $"[RequestError: ErrorCode={ErrorCode}, Message={Message}, entity={entity}, Url={Url}]";
        }

    }
}
