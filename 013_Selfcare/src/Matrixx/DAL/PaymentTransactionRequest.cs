/*
 * Turns onboarding state into the request that starts a card payment. It totals what the customer
 * owes, wraps that in one SelfCarePayment, fills the inherited transaction fields by flow and
 * lists the offers bought: welcome pack, base plan, BYOP plan, then add-ons.
 */
using Selfcare.BL.Models;
using Selfcare.Matrixx.BL;
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.Matrixx.DAL
{
    public class PaymentTransactionRequest : BeginPaymentTransactionRequest
    {
        public PaymentTransactionRequest(OnBoardingPoco onboardingPoco)
        {
            var amout = 0d;
            // Worked total with PayLater off: number 5, welcome pack 2, base plan 10, add-ons 1
            // and 3, balance card with balance 4 gives 5+2+10+4-4 = 17. PayLater drops every plan
            // price but keeps the number price.
            amout += (onboardingPoco.Payment.WillPayNumber) ? onboardingPoco.YourNumber.Price : 0;
            amout += (onboardingPoco.Payment.PayLater) ? 0 : onboardingPoco.YourPlan.WelcomePack?.Price ?? 0;
            amout += (onboardingPoco.Payment.PayLater) ? 0 : onboardingPoco.YourPlan.BasePlan?.Price ?? 0;
            amout += (onboardingPoco.Payment.PayLater) ? 0 : onboardingPoco.YourPlan.ByopPlan?.Price ?? 0;
            amout += (!onboardingPoco.Payment.PayLater && onboardingPoco.YourPlan.Addons != null && onboardingPoco.YourPlan.Addons.Count > 0) ? onboardingPoco.YourPlan.Addons.Sum(addon => addon.Price) : 0;
            // MigrateInfo must be set whenever MigrateBalanceCard is true, since it is read here
            // without a null check.
            amout -= (onboardingPoco.Payment.MigrateBalanceCard) ? onboardingPoco.MigrateInfo.UserBalance : 0;


            // The chosen number wins; the migrating number is used only when no number was chosen.
            var msisdn = onboardingPoco?.YourNumber?.Msisdn ?? onboardingPoco?.MigrateInfo?.UserMsisdn;
            var payment = new SelfCarePayment("0", msisdn, 0, amout, 0, 0);

            ItaRawResponse = " ";
            _ItaResponse = new ItaResponse();
            PaymentList = new List<SelfCarePayment>() { payment };
            _RequestStatus = RequestStatus.STARTED.ToString();
            TopupAccount = " ";
            _TransactionType = (onboardingPoco.Flow != OnBoardingFlow.MIGRATE_NUMBER ? TransactionType.PREPAID_DIGITAL_ACTIVATION : TransactionType.MIGRATION).ToString();
            UserHostAddress = " ";
            UserHostName = " ";
            // Migration takes the ID from MigrateInfo, other flows from the account, each
            // defaulting to 0.
            UserId = onboardingPoco.Flow != OnBoardingFlow.MIGRATE_NUMBER ? onboardingPoco.YourAccount?.UserId ?? 0 : onboardingPoco.MigrateInfo?.UserId ?? 0;
            _PaymentType = PaymentType.CARD_PAYMENT_ONLY.ToString();
            CustomerPaymentToken = " ";
            CivilID = (onboardingPoco.Flow != OnBoardingFlow.MIGRATE_NUMBER) ? onboardingPoco.YourAccount?.CivilId ?? "0" : "0";
            BundleDetails = new List<MatrixxOffer>();

            if (onboardingPoco.YourPlan.HasWelcomePack)
            {
                // Marks the caller's welcome pack as one-time, so its offer is sent as
                // non-recurring; the change stays on the shared object.
                onboardingPoco.YourPlan.WelcomePack.IsOneTime = true;
                BundleDetails.Add(new MatrixxOffer(onboardingPoco.YourPlan.WelcomePack));
            }

            if (onboardingPoco.YourPlan.IsDefaultPlan)
            {
                BundleDetails.Add(new MatrixxOffer(onboardingPoco.YourPlan.BasePlan));
            }

            if (onboardingPoco.YourPlan.IsByopPlan)
            {
                BundleDetails.Add(new MatrixxOffer(onboardingPoco.YourPlan.ByopPlan));
            }

            if (onboardingPoco.YourPlan.HasAddons)
            {
                foreach (var addon in onboardingPoco.YourPlan.Addons)
                {
                    BundleDetails.Add(new MatrixxOffer(addon));
                }
            }
        }
    }
}
