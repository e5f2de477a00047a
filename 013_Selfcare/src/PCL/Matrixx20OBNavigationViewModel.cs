/*
 * Base view model for onboarding screens that show a title, a subtitle and a fixed progress
 * indicator. Progress and total step count are plain bindable integers; no check keeps progress
 * within the total. Loading adds nothing beyond the base class.
 */
using Selfcare.PCL.ViewModels.Base;
using System.Threading.Tasks;

namespace Selfcare.PCL
{
    public class Matrixx20OBNavigationViewModel : Matrixx20BaseNavigationViewModel
    {
        private string _obTitle;
        private string _obSubTitle;

        private int _currentOnboardingProgress;
        private int _totalOnboardingSteps;

        public string OBTitle
        {
            get => _obTitle;
            set => Set(() => OBTitle, ref _obTitle, value);
        }

        public string OBSubTitle
        {
            get => _obSubTitle;
            set => Set(() => OBSubTitle, ref _obSubTitle, value);
        }

        public int CurrentOnboardingProgress
        {
            get => _currentOnboardingProgress;
            set => Set(() => CurrentOnboardingProgress, ref _currentOnboardingProgress, value);
        }

        public int TotalOnboardingSteps
        {
            get => _totalOnboardingSteps;
            set => Set(() => TotalOnboardingSteps, ref _totalOnboardingSteps, value);
        }

        public Matrixx20OBNavigationViewModel()
        {
            // Turns on the fixed progress display for every screen derived from this class.
            IsToShowFixedProgress = true;

        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

        }
    }
}
