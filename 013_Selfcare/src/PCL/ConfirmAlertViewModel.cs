/*
 * Backs a confirmation dialog whose title, message and button texts come from the language manager
 * after the base load finishes. The constructor builds the continue and cancel commands.
 * NavigateBack goes back through the base class. GetText maps a type code to a button-text object
 * for the base confirmation view model.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Xamarin.Forms;

namespace Selfcare.PCL
{
    public class ConfirmAlertViewModel : B2BBaseConfirmationViewModel
    {
        public ConfirmAlertViewModel()
        {
            ContinueCommand = CreateContinueCommand();
            CancelCommand = CreateCancelCommand();
        }

        #region methods

        public override async Task LoadDataAsync()
        {

            await base.LoadDataAsync();
            // Labels are set only after the base load has completed, so the language manager is
            // read at that point rather than in the constructor.
            loadLables();
        }

        private void loadLables()
        {
            AlertTitleLabel = _languageManager.Language.Label.AttentionTitle;
            MessageTextLabel = _languageManager.Language.Label.EnterOTP;
            ContinueButtonText = _languageManager.Language.BtnLabel.Continue;
            CancelButtonText = _languageManager.Language.BtnLabel.Cancel;
        }
       
        #endregion

        #region  Properties

        private string _alertTitleLabel;
        public string AlertTitleLabel
        {
            get { return _alertTitleLabel; }
            set
            {
                Set(() => AlertTitleLabel, ref _alertTitleLabel, value);
            }
        }

        private string _messageTextLabel;
        public string MessageTextLabel
        {
            get { return _messageTextLabel; }
            set
            {
                Set(() => MessageTextLabel, ref _messageTextLabel, value);
            }
        }

        private string _continueButtonText;
        public string ContinueButtonText
        {
            get { return _continueButtonText; }
            set
            {
                Set(() => ContinueButtonText, ref _continueButtonText, value);
            }
        }

        private string _cancelButtonText;
        public string CancelButtonText
        {
            get { return _cancelButtonText; }
            set
            {
                Set(() => CancelButtonText, ref _cancelButtonText, value);
            }
        }

        #endregion

        #region Command methods

        public RelayCommand ContinueCommand { get; private set; }

        private RelayCommand CreateContinueCommand()
        {
            return new RelayCommand(() => { });
        }

        public RelayCommand CancelCommand { get; private set; }

        private RelayCommand CreateCancelCommand()
        {
            return new RelayCommand(() => { });
        }

        /// <summary>
        /// Delegates to the base class's back navigation.
        /// </summary>
        public void NavigateBack()
        {
            base.GoBackCommand();
        }


       

        #endregion

        /// <summary>
        /// Both "A" and "B" give a negative-style button text. Any other value, including null,
        /// which C# string switches send to the default branch, throws an ArgumentException that
        /// names the parameter.
        /// </summary>
        public override IB2BButtonText GetText(string type)
        {
            switch (type)
            {
                case "A":
                    return new B2BNegativeButtonText();
                case "B":
                    return new B2BNegativeButtonText();
                default:
                    throw new ArgumentException("Invalid type", nameof(type));
            }
        } 
    }
}
