/*
 * Runs the quick payment screen, where the user enters a mobile number or an account number. The
 * entry is validated according to the selected option, then looked up through PaymentManager. A
 * postpaid result opens the invoices view and a prepaid result opens the recharge view. Recent
 * recipients are read from secure storage for the selected option. When there is no active user
 * and the tariff plan is one of the digital plans, the lookup also sets the global SC_IS_MATRIXX
 * network header flag, which ResetIsMatrixxFlag sets again from the active user's selected number.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using static Selfcare.Utils.Globals;
using System;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.AfterSales
{
	public class QuickPaymentViewModel : BaseSideMenuViewModel
	{
		/// <summary>
		/// Cleaned identifiers for one lookup; VerifyNumberSubscription fills exactly one of the
		/// two and sets the other to an empty string.
		/// </summary>
		private string phoneNumberClean;
		private string accountNumberClean;
		/// <summary>
		/// Backing field for ProccedButtonCommand, created on first access.
		/// </summary>
		private RelayCommand _proccedButtonCommand;

		public QuickPaymentViewModel()
		{
			this.IsToHideBackButton = false;
			this.NavigationBarColor = "#FFFFFF";
			this.BackgroundColor = "#FFFFFF";
			this.BackCommand = CreateGoToBackPageCommand();
			this.GoCancelCommand = CreateGoToCancelCommand();
			this.TitleViewColor = "#ED1C24";
			QPRecentReceipientsList = new FastObservableCollection<QPRecentReceipients>();
			// Labels are read here and again on every LoadDataAsync.
			LoadLabels();
		}

		public override async Task LoadDataAsync()
		{
			LoadLabels();
			QPProgressBarProgress = 33;
			// Each load resets the option to mobile number before the recents are read, so the
			// first list shown is the mobile one.
			SelectedRechargeOption = QuickPaymentType.QPMSISDN;
			_clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.QUICK_PAYMENT);
			await ReloadRecentReceipients();
		}

		public void LoadLabels()
		{
			QPTitleText = _languageManager.Language.Label.QPTitleText;
			QPDescriptionText = _languageManager.Language.Label.QPDescriptionText;
			QPRechargeOptionText = _languageManager.Language.Label.QPRechargeOptionText;
			QPRechargeOptionsMobileNoText = _languageManager.Language.Label.QPRechargeOptionsMobileNoText;
			QPRechargeOptionsAccountNoText = _languageManager.Language.Label.QPRechargeOptionsAccountNoText;
			QPRecentRecipientsText = _languageManager.Language.Label.QPRecentRecipientsText;
			ButtonLabel = _languageManager.Language.BtnLabel.Proceed.ToUpper();
		}

		public async Task ReloadRecentReceipients()
		{
			// The stored list is chosen by the selected recharge option.
			var list = await Selfcare.Utils.GeneralUtils.GetModelFromSecureStorage(SelectedRechargeOption);
			list.Reverse();
			QPRecentReceipientsList.Reset(list);
			// The hide flag becomes true only when there are stored recipients and a user is
			// logged in; otherwise it is false.
			if (QPRecentReceipientsList != null && QPRecentReceipientsList.Count > 0 && Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser)
			{
				ISToHideQPRecentRecipientsLinearLayout = true;
			}
			else
			{
				ISToHideQPRecentRecipientsLinearLayout = false;
			}
		}

		/// <summary>
		/// Stores the entry, splits it into phone or account by the selected option and removes a
		/// leading phone mask. A logged-in, non-guest user whose cleaned phone number equals their
		/// own selected number gets the full details call; every other case uses the quick lookup.
		/// A success goes to OnGetNumberDetailsSuccess and a failure shows the error popup.
		/// </summary>
		public async Task VerifyNumberSubscription(string mobileOrAccountNumber)
		{
			QPMobileORAccountNumberEditText = mobileOrAccountNumber;
			if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser && !Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsGuest)
			{
				IsLoading = true;
				var User = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;
				if (SelectedRechargeOption == QuickPaymentType.QPMSISDN)
				{
					phoneNumberClean = mobileOrAccountNumber;
					accountNumberClean = "";
				}
				else
				{
					phoneNumberClean = "";
					accountNumberClean = mobileOrAccountNumber;
				}

				// Exactly four leading characters are dropped, whatever the mask's length: a
				// 12-character entry starting with the mask becomes its last 8 characters.
				if (phoneNumberClean.StartsWith(_languageManager.Language.Placeholder.PhoneMask))
				{
					phoneNumberClean = mobileOrAccountNumber.Substring(4);
				}
				if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser && !Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsGuest)
				{
					// Only the user's own selected number goes through Matrixx20GetNumberDetails;
					// other numbers use the quick lookup.
					if (phoneNumberClean == Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn)
					{
						Matrixx20Response<GetNumberDetailsResponse> response = await PaymentManager.Matrixx20GetNumberDetails(phoneNumberClean, accountNumberClean);
						if (response.HasSuccess)
						{
							OnGetNumberDetailsSuccess(response.Result);
						}
						else
						{
							ShowGenericErrorPopup(response.ErrorMessage);
						}
					}
					else
					{
						Matrixx20Response<GetNumberDetailsResponse> response = await PaymentManager.Matrixx20GetQuickNumberDetails(phoneNumberClean, accountNumberClean);
						if (response.HasSuccess)
						{
							OnGetNumberDetailsSuccess(response.Result);
						}
						else
						{
							ShowGenericErrorPopup(response.ErrorMessage);
						}
					}
				}
				else
				{
					Matrixx20Response<GetNumberDetailsResponse> response = await PaymentManager.Matrixx20GetQuickNumberDetails(phoneNumberClean, accountNumberClean);
					if (response.HasSuccess)
					{
						OnGetNumberDetailsSuccess(response.Result);
					}
					else
					{
						ShowGenericErrorPopup(response.ErrorMessage);
					}
				}
				// Cleared after the lookup; ProccedButtonCommand also sets and clears IsLoading
				// around this whole call.
				IsLoading = false;
			}
			else
			{
				// With no active user, or a guest, only the quick lookup is used.
				IsLoading = true;
				if (SelectedRechargeOption == QuickPaymentType.QPMSISDN)
				{
					phoneNumberClean = mobileOrAccountNumber;
					accountNumberClean = "";
				}
				else
				{
					phoneNumberClean = "";
					accountNumberClean = mobileOrAccountNumber;
				}
				if (phoneNumberClean.StartsWith(_languageManager.Language.Placeholder.PhoneMask))
				{
					phoneNumberClean = mobileOrAccountNumber.Substring(4);
				}
				Matrixx20Response<GetNumberDetailsResponse> response = await PaymentManager.Matrixx20GetQuickNumberDetails(phoneNumberClean, accountNumberClean);
				if (response.HasSuccess)
				{
					OnGetNumberDetailsSuccess(response.Result);
				}
				else
				{
					ShowGenericErrorPopup(response.ErrorMessage);
				}
				IsLoading = false;
			}
		}

		public RelayCommand GoCancelCommand { get; private set; }

		private RelayCommand CreateGoToCancelCommand()
		{
			return new RelayCommand(() =>
			{
				// This dismissal is also the OK action of ShowGenericErrorPopup, so OK just closes
				// the dialog.
				djv.DismissOGGenericDialog();
			});
		}

		public void ShowGenericErrorPopup(string description)
		{
			// Opens the shared confirmation dialog with an empty third text and a single OK button
			// wired to GoCancelCommand.
			djv.ShowGenericConfirmationDialog("header_image", description, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
		}

		/// <summary>
		/// Does nothing when the response or its data is null. Postpaid types open ASInvoicesView
		/// and prepaid types open ASRechargeView, both given the option, the returned phone number
		/// and the full response. UNDEFINED and any other type leave the user on this screen.
		/// </summary>
		private void OnGetNumberDetailsSuccess(GetNumberDetailsResponse response)
		{
			if (response != null && response.data != null)
			{
				var selectedNumberDetails = new QPSelectedOptionDetails(SelectedRechargeOption, response.data.phoneNumber, response);
				switch (response.type)
				{
					case Selfcare.BL.Enum.SubscriptionType.UNDEFINED:
						break;
					case Selfcare.BL.Enum.SubscriptionType.POSTPAID:
					case Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL:
						// Only when no user is active and the plan text is exactly "Postpaid
						// Digital"; this path sets the flag to true and never back to false.
						if (!Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser && response.data.tariffPlan != null && response.data.tariffPlan.Equals("Postpaid Digital"))
						{
							Selfcare.Utils.Globals.NetworkHeader.SC_IS_MATRIXX = true;
						}
						NavigateTo<QPSelectedOptionDetails>("ASInvoicesView", selectedNumberDetails);
						break;
					case Selfcare.BL.Enum.SubscriptionType.PREPAID:
					case Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL:
						// Same rule as the postpaid case, matched against "Prepaid Digital".
						if (!Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser && response.data.tariffPlan != null && response.data.tariffPlan.Equals("Prepaid Digital"))
						{
							Selfcare.Utils.Globals.NetworkHeader.SC_IS_MATRIXX = true;
						}
						NavigateTo<QPSelectedOptionDetails>("ASRechargeView", selectedNumberDetails);
						break;
					default:
						break;
				}
			}
		}

		protected override void AddValidationRules()
		{
			// Errors and rules are cleared before the base rules are added, so repeated calls
			// rebuild the rule set instead of piling up duplicates.
			this.Errors?.Clear();
			Validator.RemoveAllRules();
			base.AddValidationRules();

			Validator.AddRule(() => QPMobileORAccountNumberEditText,
				() =>
				{
					// Any option other than mobile number uses the account-number check; mobile
					// uses the phone check, each with its own localized message.
					if (SelectedRechargeOption != Selfcare.PCL.CymevikWidgetsElements.Enums.QuickPaymentType.QPMSISDN)
					{
						return MvvmValidation.RuleResult.Assert(Selfcare.Utils.ValidateFields.MandatoryAccountNoIsValid(QPMobileORAccountNumberEditText), _languageManager.Language.Error.QPCymevikAccountNumberValidation);
					}
					else
					{
						return MvvmValidation.RuleResult.Assert(Selfcare.Utils.ValidateFields.MandatoryPhoneIsValid(QPMobileORAccountNumberEditText), _languageManager.Language.Error.QPCymevikNumberValidation);
					}
				});
		}

		public RelayCommand ProccedButtonCommand
		{
			get
			{
				// The command is built once and reused on every later access.
				return _proccedButtonCommand ?? (_proccedButtonCommand = new RelayCommand(async () =>

				{
					// The lookup runs only when validation passes, but the CleverTap click event
					// is sent either way.
					if (await ValidateModel())
					{
						IsLoading = true;
						await VerifyNumberSubscription(QPMobileORAccountNumberEditText);
						IsLoading = false;
					}
                    _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.QUICK_PAYMENT_PROCEED_BTN);
                }));
			}
		}

		public void ResetIsMatrixxFlag()
		{
			// Sets the flag from the active user's selected number: true for a digital
			// subscription, false otherwise or when no user is active.
			if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser != null && Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigitalSubscriptionType)
			{
				Selfcare.Utils.Globals.NetworkHeader.SC_IS_MATRIXX = true;
			}
			else
			{
			   Selfcare.Utils.Globals.NetworkHeader.SC_IS_MATRIXX = false;
			}
		}

		private RelayCommand CreateGoToBackPageCommand()
		{
			return new RelayCommand(() =>
			{
				// The global banner-navigation flag is cleared before going back.
				Selfcare.Utils.Globals.NSBannerNavigation = false;
				_navigationService.GoBack();
			});
		}



		#region Model Fields
		private string _qpTitleText;
		public string QPTitleText
		{
			get { return _qpTitleText; }
			set { Set(() => this.QPTitleText, ref _qpTitleText, value); }
		}
		private string _qpDescriptionText;
		public string QPDescriptionText
		{
			get { return _qpDescriptionText; }
			set { Set(() => this.QPDescriptionText, ref _qpDescriptionText, value); }
		}
		private string _qpRechargeOptionText;
		public string QPRechargeOptionText
		{
			get { return _qpRechargeOptionText; }
			set { Set(() => this.QPRechargeOptionText, ref _qpRechargeOptionText, value); }
		}
		private string _qpRechargeOptionsMobileNoText;
		public string QPRechargeOptionsMobileNoText
		{
			get { return _qpRechargeOptionsMobileNoText; }
			set { Set(() => this.QPRechargeOptionsMobileNoText, ref _qpRechargeOptionsMobileNoText, value); }
		}
		private string _qpRechargeOptionsAccountNoText;
		public string QPRechargeOptionsAccountNoText
		{
			get { return _qpRechargeOptionsAccountNoText; }
			set { Set(() => this.QPRechargeOptionsAccountNoText, ref _qpRechargeOptionsAccountNoText, value); }
		}
		private string _qpRecentRecipientsText;
		public string QPRecentRecipientsText
		{
			get { return _qpRecentRecipientsText; }
			set { Set(() => this.QPRecentRecipientsText, ref _qpRecentRecipientsText, value); }
		}
		private int _qpProgressBarProgress;
		public int QPProgressBarProgress
		{
			get { return _qpProgressBarProgress; }
			set { Set(() => this.QPProgressBarProgress, ref _qpProgressBarProgress, value); }
		}
		public FastObservableCollection<QPRecentReceipients> QPRecentReceipientsList { get; set; }
		private string _buttonLabel;
		public string ButtonLabel
		{
			get { return _buttonLabel; }
			set { Set(() => this.ButtonLabel, ref _buttonLabel, value); }
		}
		private string _qpMobileORAccountNumberEditText;
		public string QPMobileORAccountNumberEditText
		{
			get { return _qpMobileORAccountNumberEditText; }
			set { Set(() => this.QPMobileORAccountNumberEditText, ref _qpMobileORAccountNumberEditText, value); }
		}

		public static class QuickPaymentViewModelFieldKey
		{
			/// <summary>
			/// Exposes the entry field's property name as a compile-time constant.
			/// </summary>
			public const string MSISDNAccountNo = nameof(QPMobileORAccountNumberEditText);

		}

		private QuickPaymentType _selectedRechargeOption;
		/// <summary>
		/// Chooses which recents list is loaded, which identifier field VerifyNumberSubscription
		/// fills and which validator runs.
		/// </summary>
		public QuickPaymentType SelectedRechargeOption
		{
			get { return _selectedRechargeOption; }
			set { Set(() => this.SelectedRechargeOption, ref _selectedRechargeOption, value); }
		}
		private bool _iSToHideQPRecentRecipientsLinearLayout;
		public bool ISToHideQPRecentRecipientsLinearLayout
		{
			get { return _iSToHideQPRecentRecipientsLinearLayout; }
			set { Set(() => this.ISToHideQPRecentRecipientsLinearLayout, ref _iSToHideQPRecentRecipientsLinearLayout, value); }
		}
		#endregion

	}

}
