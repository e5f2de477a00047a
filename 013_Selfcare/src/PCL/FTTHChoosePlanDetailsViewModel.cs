/*
 * Shows the details of one digital plan chosen earlier in the onboarding flow. The plan arrives as
 * the navigation parameter, and DataAccessAsync copies its name and free add-on text into the
 * title and add-on label. It then adds two fixed section titles from the language manager and
 * defers to the base load. The constructor turns off the onboarding step, footer and progress
 * indicator for this screen.
 */
using Selfcare.PCL.Utils;
using Selfcare.PCL.XamarinUtils;
using System.Threading.Tasks;

namespace Selfcare.PCL
{
    public class FTTHChoosePlanDetailsViewModel : Matrixx20OBNavigationViewModel
    {
        protected Matrix20DigitalPlanItem _selectedPlanItem;
        public Matrix20DigitalPlanItem SelectedPlanItem
        {
            // Reads NavigationParams directly and yields null when it holds anything other than a
            // plan item, so the plan shown is the one passed at navigation.
            get => NavigationParams is Matrix20DigitalPlanItem ? (Matrix20DigitalPlanItem)NavigationParams : null;
            set => Set(() => SelectedPlanItem, ref _selectedPlanItem, value);
        }

        protected string _freeAddonsTitleText;
        public string FreeAddonsTitleText
        {
            get => _freeAddonsTitleText;
            set => Set(() => FreeAddonsTitleText, ref _freeAddonsTitleText, value);
        }

        protected string _goodForTitleText;
        public string GoodForTitleText
        {
            get => _goodForTitleText;
            set => Set(() => GoodForTitleText, ref _goodForTitleText, value);
        }

        protected string _importantInfoText;
        public string ImportantInfoText
        {
            get => _importantInfoText;
            set => Set(() => ImportantInfoText, ref _importantInfoText, value);
        }

        public FTTHChoosePlanDetailsViewModel() : base()
        {
            CurrentOnboardingStep = CymevikWidgetsElements.Enums.Matrixx20OnboardingStepEnum.NONE;

            FooterType = OnboardingFooterTypeEnum.NONE;
            CurrentOnboardingProgress = 0;
            TitleViewColor = "#211e20";
        }

        protected override Task DataAccessAsync()
        {
            // Null-conditional access leaves the title and add-on text null when no plan was
            // passed, instead of throwing.
            TitleView = SelectedPlanItem?.PlanName;
            FreeAddonsTitleText = SelectedPlanItem?.FreeAddonText;
            GoodForTitleText = _languageManager.Language.Label.GoodForTitle;
            ImportantInfoText = _languageManager.Language.Label.ImportantInfoTitle;

            return base.DataAccessAsync();
        }
    }
}
