/*
 * Holds the selected plan for onboarding: an optional welcome pack, a default base plan or a BYOP
 * plan, and add-ons. Each Has or Is flag is derived from whether the matching value is non-null.
 */
using System.Collections.Generic;
using Selfcare.Matrixx.BL;

namespace Selfcare.Matrixx.DAL
{
    public class OnBoardingYourPlan
    {
        public BL.MatrixxBundle WelcomePack { get; set; }
        public bool HasWelcomePack => WelcomePack != null;

        public BL.MatrixxBundle BasePlan { get; set; }

        /// <summary>
        /// IsDefaultPlan and IsByopPlan are checked independently, so both are true if both plans
        /// are assigned.
        /// </summary>
        public bool IsDefaultPlan => BasePlan != null;

        public MatrixxByopPlan ByopPlan { get; set; }

        public bool IsByopPlan => ByopPlan != null;

        public List<BL.MatrixxBundle> Addons { get; set; }

        /// <summary>
        /// A null list and an empty list both give false.
        /// </summary>
        public bool HasAddons => Addons != null && Addons.Count > 0;

        public OnBoardingYourPlan()
        {

        }

        /// <summary>
        /// Delegates with a null welcome pack, so HasWelcomePack is false.
        /// </summary>
        public OnBoardingYourPlan(BL.MatrixxBundle basePlan, MatrixxByopPlan byopPlan, List<BL.MatrixxBundle> addons) : this(null, basePlan, byopPlan, addons)
        {
            
        }

        public OnBoardingYourPlan(BL.MatrixxBundle welcomePack, BL.MatrixxBundle basePlan, MatrixxByopPlan byopPlan, List<BL.MatrixxBundle> addons)
        {
            WelcomePack = welcomePack;
            BasePlan = basePlan;
            ByopPlan = byopPlan;
            Addons = addons;
        }
    }
}
