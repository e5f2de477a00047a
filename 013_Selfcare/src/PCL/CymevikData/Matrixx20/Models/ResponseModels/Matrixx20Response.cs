/*
 * Carries the outcome of one call as either a result or an error. SetSuccess and SetError change
 * this object and return it for chaining. Neither clears what the other set, and neither sets
 * StatusCode.
 */
using Selfcare.Matrixx.BL;
using System.Net;
using Selfcare.DAL.Base;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20Response<T>
    {
        public bool HasSuccess { get; set; }
        public string ErrorMessage;
        public string ErrorCode;
        public HttpStatusCode StatusCode;
        public RequestErrorTypeEnum RequestErrorType;
        public T Result;

        public Matrixx20Response<T> SetSuccess(T value)
        {
            HasSuccess = true;
            Result = value;
            return this;
        }

        public Matrixx20Response<T> SetError(RequestError error)
        {
            HasSuccess = false;
            ErrorMessage = error.Message;
            ErrorCode = error.ErrorCode;
            RequestErrorType = error.ErrorType;
            return this;
        }
    }
}
