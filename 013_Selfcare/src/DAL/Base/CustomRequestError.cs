/*
 * Negative client-side error codes: -1001 to -1004, plus -111 and -1166.
 */
namespace Selfcare.DAL.Base
{
    public enum CustomRequestError
    {
        UnknownException = -1001,
        OperationCanceled = -1002,
        OperationTimeout = -1003,
        GeneralPurposeException = -1004,
        EnterpriseLoginUnavailableException = -111,
        ConnectionIssueException = -1166
    }
}
