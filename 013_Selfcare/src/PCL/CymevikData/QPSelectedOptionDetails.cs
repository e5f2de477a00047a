/*
 * Bundles a quick-payment choice: the selected QuickPaymentType, the number the user typed, and
 * the number-details response. The fields are public and mutable, and the constructor stores the
 * response reference as given.
 */
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.CymevikData
{
    public class QPSelectedOptionDetails
    {
        public QuickPaymentType UserSelectedOption;
        public string UserEnteredNumber;
        public GetNumberDetailsResponse getNumberDetailsResponse;

        public QPSelectedOptionDetails(QuickPaymentType userSelectedOption , string userEnteredNumber, GetNumberDetailsResponse getNumberDetailsResponse)
        {
            UserSelectedOption = userSelectedOption;
            UserEnteredNumber = userEnteredNumber;
            this.getNumberDetailsResponse = getNumberDetailsResponse;
        }
    }
}
