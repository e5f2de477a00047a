/*
 * Holds the success and error callbacks for one request and a cancel flag; once Cancel is called,
 * neither callback runs again.
 */
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models;
using System;

namespace Selfcare.DAL
{
    public class RequestHandler<T>
    {
        private Delegates.OnResponseSuccessfulDelegate<T> OnResponseSuccessfulDelegate;
        private Delegates.OnResponseErrorDelegate OnResponseErrorDelegate;
        private Action<MyBestDealsResponse> onGetMyBestDealsListSuccess;
        private Action<RequestError> onGetMyBestDealsListFailure;
        public bool IsCanceled { get; private set; }

        public RequestHandler(Delegates.OnResponseSuccessfulDelegate<T> onResponseSuccessfulDelegate,
             Delegates.OnResponseErrorDelegate onResponseErrorDelegate)
        {

            this.OnResponseSuccessfulDelegate = onResponseSuccessfulDelegate;
            this.OnResponseErrorDelegate = onResponseErrorDelegate;
        }

        public void Cancel()
        {
            // Nothing resets this flag, so a canceled handler stays canceled.
            IsCanceled = true;
        }

        /// <summary>
        /// Returns true only when the callback was invoked; returns false if the handler was
        /// canceled or has no success callback.
        /// </summary>
        public bool ExecuteSuccessDelegate(T response)
        {
            if (IsCanceled || OnResponseSuccessfulDelegate == null)
            {
                return false;
            }
            else
            {
                OnResponseSuccessfulDelegate(response);
            }
            return true;
        }

        /// <summary>
        /// Same rule for errors: after Cancel, or with no error callback, the error is dropped and
        /// false is returned.
        /// </summary>
        public bool ExecuteErrorDelegate(RequestError error)
        {
            if (IsCanceled || OnResponseErrorDelegate == null)
            {
                return false;
            }
            else
            {
                OnResponseErrorDelegate(error);
            }
            return true;
        }
    }
}
