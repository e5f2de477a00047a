/*
 * Pairs a number with the documents to resubmit; the list is stored by reference, so later changes
 * to it show in the request.
 */
using System.Collections.Generic;

namespace Selfcare.Matrixx.DAL
{
    public class ResubmitActivationDocumentsRequest
    {
        public string Msisdn { get; private set; }
        public IList<OnboardingDocument> Documents { get; private set; }

        public ResubmitActivationDocumentsRequest(string msisdn, IList<OnboardingDocument> documents)
        {
            Msisdn = msisdn;
            Documents = documents;
        }
    }
}
