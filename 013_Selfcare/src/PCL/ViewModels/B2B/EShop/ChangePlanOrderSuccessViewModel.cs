/*
 * Shows the closing screen of a plan change and sends the user back to the start of the flow. On
 * load, after the base load, it fills the title, the congratulations text, a message built from
 * the number stored on `B2BChangeBasePlanServiceManager`, and the button text. It then clears that
 * stored number, so each order uses it once. The constructor hides every toolbar button, sets the
 * bar colours and builds the one command, which goes to the number-choice screen.
 */
using System;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.NavigationParams;
using Selfcare.PCL.XamarinUtils;
using GalaSoft.MvvmLight.Command;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class ChangePlanOrderSuccessViewModel : B2BBaseSideMenuViewModel
    {
        #region MemberFields

        private string _congratsText;
        private string _changePlanOrderSuccessText;
        private string _buttonText;

        #endregion
        #region Constructors

        public ChangePlanOrderSuccessViewModel()
        {
            IsToHideBackButton = true;
            IsToHideCloseButton = true;
            IsToHideChatButton = true;
            IsToHideHelpButton = true;
            IsToHideCartButton = true;

            // Colours are passed as hex strings; the bar is set to white here and the title view
            // to a red tone.
            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";
            // The command is built once here and kept for the life of the view model.
            NextCommand = GoToNextPage();
            ShoppingViewModelName = "ChangePlanSummaryView";
        }


        #endregion

        #region Overrides

        public async override System.Threading.Tasks.Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            TitleView = _languageManager.Language.Title.Success;

            CongratsText = _languageManager.Language.Label.CongratsLabel;
            // The stored number is parsed as a long before formatting, so spaces around it are
            // dropped from the message. A null value parses to 0, and non-numeric text throws
            // here, since this method has no try/catch.
            var number = Convert.ToInt64(B2BChangeBasePlanServiceManager.SelectedMsIsdn);
            ChangePlanOrderSuccessText = string.Format(_languageManager.Language.Label.ChangePlanOrderSucessInfoLabel, number);
            ButtonText = _languageManager.Language.BtnLabel.BackToChangePlan;

            // This must stay after the format call above, which still needs the number; clearing
            // it means a second load of this screen finds an empty string.
            B2BChangeBasePlanServiceManager.SelectedMsIsdn = String.Empty;
        }

        #endregion
        #region View Properties

        public string CongratsText
        {
            get => _congratsText;
            set => Set(() => CongratsText, ref _congratsText, value);
        }

        public string ChangePlanOrderSuccessText
        {
            get => _changePlanOrderSuccessText;
            set => Set(() => ChangePlanOrderSuccessText, ref _changePlanOrderSuccessText, value);
        }

        public string ButtonText
        {
            get => _buttonText;
            set => Set(() => ButtonText, ref _buttonText, value);
        }

        #endregion

        #region Commands

        public RelayCommand NextCommand { get; private set; }

        private RelayCommand GoToNextPage()
        {
            return new RelayCommand(() =>
            {
                // Uses `CLEAR_STACK`, unlike the plain `NavigateTo` calls on the summary and
                // selection screens.
                NavigateTo("ChangePlanChooseNumberView", NavigationStackMode.CLEAR_STACK);
            });
        }

        #endregion
    }
}
