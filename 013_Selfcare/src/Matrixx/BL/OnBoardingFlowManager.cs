/*
 * Steps an onboarding wizard through a fixed, ordered list of steps that is chosen by the flow
 * passed to the constructor. A single cursor index into that list is the only mutable state.
 * Current reads the step under the cursor, GoToNextStep and GoToPreviousStep move it, and
 * HasNextStep and HasPreviousStep decide whether a move happens. Each step pairs a major step,
 * listed for the progress header by StepsViewElements, with an inner step, listed for screens by
 * InnerSteps. Steps built with hasPrevious false block backward moves both from themselves and
 * from the step right after them.
 */
using Selfcare.Matrixx.DAL;
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.Matrixx.BL
{
    /// <summary>
    /// This class is responsible for evaluating all respecting **Flows** and its **Steps with Inner steps** for our **OnBoardingFlowManager**.
    /// </summary>
    public class OnBoardingFlowManager
    {
        /// <summary>
        /// Cursor into steps. It starts at 0 and can briefly sit at Count after GoToNextStep, until
        /// Current clamps it.
        /// </summary>
        private int currentStepIndex;

        private List<OnBoardingStep> steps { get; set; }
        /// <summary>
        /// Returns a copy so callers cannot reorder or edit the manager's own list.
        /// </summary>
        public List<OnBoardingStep> Steps => steps.ToList();

        public OnBoardingFlow Flow { get; }

        /// <summary>
        /// This is an instance field, so every manager builds its own lists. List order is the
        /// navigation order. MIGRATE_NUMBER skips the account and delivery steps, and
        /// SUGGESTED_NUMBER starts at the account documents with no number step.
        /// </summary>
        private readonly Dictionary<OnBoardingFlow, List<OnBoardingStep>> flowStepCorrespondence = new Dictionary<OnBoardingFlow, List<OnBoardingStep>>
        {
            {
                OnBoardingFlow.MIGRATE_NUMBER,
                new List<OnBoardingStep>
                {
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_NUMBER, OnBoardingInnerSteps.MIGRATE_NUMBER, hasPrevious: false),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_PLAN_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_ADDONS_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_GATEWAY),
                    new OnBoardingStep(OnBoardingMajorSteps.COMPLETE, OnBoardingInnerSteps.COMPLETE, hasPrevious: false)
                }
            },
            {
                OnBoardingFlow.NEW_NUMBER,
                new List<OnBoardingStep>
                {
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_NUMBER, OnBoardingInnerSteps.NEW_NUMBER),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_DOCUMENTS),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_CREATION),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_CONFIRMATION, hasPrevious: false),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_PLAN_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_ADDONS_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.DELIVERY, OnBoardingInnerSteps.DELIVERY_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_GATEWAY),
                    new OnBoardingStep(OnBoardingMajorSteps.COMPLETE, OnBoardingInnerSteps.COMPLETE, hasPrevious: false)
                }
            },
            {
                OnBoardingFlow.PRE_BOOKED_NUMBER,
                new List<OnBoardingStep>
                {
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_NUMBER, OnBoardingInnerSteps.PREBOOKED_NUMBER),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_DOCUMENTS),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_CREATION),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_CONFIRMATION, hasPrevious: false),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_PLAN_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_ADDONS_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.DELIVERY, OnBoardingInnerSteps.DELIVERY_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_GATEWAY),
                    new OnBoardingStep(OnBoardingMajorSteps.COMPLETE, OnBoardingInnerSteps.COMPLETE, hasPrevious: false)
                }
            },
            {
                OnBoardingFlow.VANITY_NUMBER,
                new List<OnBoardingStep>
                {
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_NUMBER, OnBoardingInnerSteps.VANITY_NUMBER),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_DOCUMENTS),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_CREATION),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_CONFIRMATION, hasPrevious: false),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_PLAN_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_ADDONS_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.DELIVERY, OnBoardingInnerSteps.DELIVERY_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_GATEWAY),
                    new OnBoardingStep(OnBoardingMajorSteps.COMPLETE, OnBoardingInnerSteps.COMPLETE, hasPrevious: false)
                }
            },
            {
                OnBoardingFlow.SUGGESTED_NUMBER,
                new List<OnBoardingStep>
                {
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_DOCUMENTS),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_CREATION),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_ACCOUNT, OnBoardingInnerSteps.YOUR_ACCOUNT_CONFIRMATION, hasPrevious: false),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_PLAN_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.YOUR_PLAN, OnBoardingInnerSteps.YOUR_ADDONS_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.DELIVERY, OnBoardingInnerSteps.DELIVERY_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_SELECTION),
                    new OnBoardingStep(OnBoardingMajorSteps.PAYMENT, OnBoardingInnerSteps.PAYMENT_GATEWAY),
                    new OnBoardingStep(OnBoardingMajorSteps.COMPLETE, OnBoardingInnerSteps.COMPLETE, hasPrevious: false)
                }
            }
        };

        public OnBoardingFlowManager(OnBoardingFlow flow)
        {
            Flow = flow;
            // Indexing the dictionary throws KeyNotFoundException for a flow that has no entry
            // here.
            steps = flowStepCorrespondence[flow];
        }

        /// <summary>
        /// Clamps the cursor into the range 0 to Count - 1 and stores the clamped value, so later
        /// index checks see a valid position. For example, index 10 in the nine-step
        /// SUGGESTED_NUMBER list becomes 8.
        /// </summary>
        public OnBoardingStep Current
        {
            get
            {
                if (currentStepIndex < 0)
                    currentStepIndex = 0;

                if (currentStepIndex >= steps.Count)
                    currentStepIndex = steps.Count - 1;

                return steps[currentStepIndex];
            }
        }

        /// <summary>
        /// Compares the raw cursor without going through Current, so no clamping happens here.
        /// </summary>
        public bool IsFirstStep => currentStepIndex == 0;

        /// <summary>
        /// This is still true on the last step. GoToNextStep then moves the cursor to Count and
        /// Current clamps it back, so the call returns the final step again.
        /// </summary>
        public bool HasNextStep => steps.Count > currentStepIndex;

        /// <summary>
        /// Returns the step now under the cursor. For example, from index 0 of NEW_NUMBER it
        /// returns the YOUR_ACCOUNT_DOCUMENTS step.
        /// </summary>
        public OnBoardingStep GoToNextStep()
        {
            if (HasNextStep)
                currentStepIndex++;

            return Current;
        }

        /// <summary>
        /// Going back needs both the current step and the step before it to allow it. In NEW_NUMBER
        /// at index 4 (plan selection), the step before is account confirmation with hasPrevious
        /// false, so the answer is false. At index 1 of MIGRATE_NUMBER, the blocked first step
        /// stops it in the same way. Current is evaluated before steps[currentStepIndex - 1], so a
        /// cursor that has overshot is clamped before that index is used.
        /// </summary>
        public bool HasPreviousStep => currentStepIndex > 0 && Current.HasPrevious && steps[currentStepIndex - 1].HasPrevious;

        /// <summary>
        /// When going back is not allowed, the cursor stays put and the same current step is
        /// returned.
        /// </summary>
        public OnBoardingStep GoToPreviousStep()
        {
            if (HasPreviousStep)
                currentStepIndex--;

            return Current;
        }

        /// <summary>
        /// Lists every inner step except COMPLETE, in flow order. For example, MIGRATE_NUMBER gives
        /// five entries.
        /// </summary>
        public List<OnBoardingInnerSteps> InnerSteps => steps.Where(step => step.InnerStep != OnBoardingInnerSteps.COMPLETE).Select(step => step.InnerStep).ToList();

        /// <summary>
        /// Distinct merges repeated major steps into one header entry. For example, NEW_NUMBER's
        /// ten steps give the five entries YOUR_NUMBER, YOUR_ACCOUNT, YOUR_PLAN, DELIVERY and
        /// PAYMENT.
        /// </summary>
        public List<OnBoardingMajorSteps> StepsViewElements =>
            steps.Where(step => step.MajorStep != OnBoardingMajorSteps.COMPLETE).Select(step => step.MajorStep).Distinct().ToList();
    }
}
