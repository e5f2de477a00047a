/*
 * Callback types: one takes a RequestError, and the other takes a typed response.
 */
using Selfcare.DAL.Base;

namespace Selfcare.DAL.Delegates
{
    public delegate void OnResponseErrorDelegate(RequestError error);
    public delegate void OnResponseSuccessfulDelegate<T>(T response);
}
