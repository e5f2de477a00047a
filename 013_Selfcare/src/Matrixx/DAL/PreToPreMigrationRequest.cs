/*
 * Builds a migration request of type TRADITIONALTO_DIGITAL from onboarding state. It copies the
 * number, payment transaction ID and loyalty points, totals the plan price, works out the card
 * amount after any balance is applied, and lists offers in the same order as
 * PaymentTransactionRequest.
 */
using Selfcare.BL.Models;
using Selfcare.Matrixx.BL;
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.Lorredor.DAL;

namespace Selfcare.Matrixx.DAL
{
    public class PreToPreMigrationRequest
    {
        public string msisdn { get; private set; }
        public int? transactionId { get; private set; }
        public int loyaltyPoints { get; private set; }
        public string migrationType { get; private set; }
        public IList<MatrixxOffer> offers { get; private set; }
        public double creditCardAmount { get; private set; }
        public double bundlePrice { get; private set; }


        public PreToPreMigrationRequest (OnBoardingPoco onboardingPoco, DeviceRegistrationRequest deviceInfo)
        {
            msisdn = onboardingPoco.MigrateInfo?.UserMsisdn;
            transactionId = onboardingPoco.Payment?.TransactionId;

            loyaltyPoints = onboardingPoco.MigrateInfo?.UserPoints ?? 0;
            migrationType = MigrationTypeEnum.TRADITIONALTO_DIGITAL.ToString();

            var amout = 0d;
            // bundlePrice counts base plan, BYOP plan and add-ons only; neither the number price
            // nor the welcome pack is included.
            amout += onboardingPoco.YourPlan.BasePlan?.Price ?? 0;
            amout += onboardingPoco.YourPlan.ByopPlan?.Price ?? 0;
            amout += (onboardingPoco.YourPlan.Addons != null && onboardingPoco.YourPlan.Addons.Count > 0) ? onboardingPoco.YourPlan.Addons.Sum(addon => addon.Price) : 0;
            this.bundlePrice = amout;

            // With the balance card, the card covers only what the balance does not, floored at 0:
            // price 10 and balance 4 give 6, balance 15 gives 0. Without it the card amount is 0.
            if (onboardingPoco.Payment?.MigrateBalanceCard ?? false)
            {
                var balance = onboardingPoco.MigrateInfo?.UserBalance ?? 0;
                creditCardAmount = Math.Max(this.bundlePrice - balance, 0);
            }
            else
            {
                creditCardAmount = 0;
            }

            offers = new List<MatrixxOffer>();

            if (onboardingPoco.YourPlan.HasWelcomePack)
            {
                // Mutates the caller's welcome pack so its offer is non-recurring.
                onboardingPoco.YourPlan.WelcomePack.IsOneTime = true;
                offers.Add(new MatrixxOffer(onboardingPoco.YourPlan.WelcomePack));
            }

            if (onboardingPoco.YourPlan.IsDefaultPlan)
            {
                offers.Add(new MatrixxOffer(onboardingPoco.YourPlan.BasePlan));
            }

            if (onboardingPoco.YourPlan.IsByopPlan)
            {
                offers.Add(new MatrixxOffer(onboardingPoco.YourPlan.ByopPlan));
            }

            if (onboardingPoco.YourPlan.HasAddons)
            {
                foreach (var addon in onboardingPoco.YourPlan.Addons)
                {
                    offers.Add(new MatrixxOffer(addon));
                }
            }
        }
    }
}
