/*
 * Drives the onboarding step where the user searches for a mobile number, picks one, reserves it
 * and moves on to identity verification. Numbers are fetched page by page through
 * Matrixx20OnBoardingManager into OBNumberDetailsList. A fetch happens on load, after a debounced
 * search typed into SearchedNumber, or when the view reports scrolling near the end of the list.
 * Choosing a position sets SelectedMatrixx20ReservedNumber and enables the footer; proceeding then
 * reserves that number and records it, with its price and vanity type, in the shared
 * OnBoardingDataManager singleton before navigating. An ID scan result later arrives through
 * VeltezoCallBackCommand, is copied into the singleton's user information, and leads to checkout.
 * On Android, the proceed and scan actions go through a camera-permission Messenger message
 * instead of proceeding directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selfcare.DAL.Base;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;

namespace Selfcare.PCL
{

	public class OBChooseMobileNumberViewModel : Matrixx20BaseNavigationViewModel
	{
		private const int SCROLL_VALUE = 1;
		public FastObservableCollection<Matrixx20ReservedNumber> OBNumberDetailsList { get; set; }
		/// <summary>
		/// Latest scan result delivered by VeltezoCallBackCommand. It stays null until that command
		/// runs, and SaveChangesAsync and both user-information updates read it.
		/// </summary>
		Matrixx20GetJWTResultFromVeltezoResponse VeltezoData;
		private bool _isFooterTwoButtons;
		/// <summary>
		/// Maps the flag onto FooterType: true selects OB_TWO_BUTTONS and false selects
		/// SINGLE_BUTTON. LoadDataAsync sets it from
		/// OnBoardingDataManager.Instance.IsManualScanEnabled.
		/// </summary>
		public bool IsFooterTwoButtons
		{
			get { return _isFooterTwoButtons; }
			set
			{
				Set(() => IsFooterTwoButtons, ref _isFooterTwoButtons, value);
				if (IsFooterTwoButtons)
				{
					FooterType = OnboardingFooterTypeEnum.OB_TWO_BUTTONS;
				}
				else
				{
					FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
				}
			}
		}

		public bool IsToLoadCountriesAndNumberDetails = true;
		/// <summary>
		/// Page size sent to the number search. It starts at 10, and LoadMoreNumbers grows it by 20
		/// for each trigger.
		/// </summary>
		int PAGE_COUNT = 10;
		/// <summary>
		/// One-based page index sent with each search. VerifyIfShouldGetMoreNumbers advances it.
		/// </summary>
		private int _pageIndex = 1;
		public OBChooseMobileNumberViewModel()
		{
			// Any exception during setup is swallowed, so a partly built view model can still
			// reach the view.
			try
			{
				NavigationBarColor = "#FFFFFF";
				BackgroundColor = "#FFFFFF";
				TitleViewColor = "#000000";
				ScanProcessTitleTextColor = "#FFFFFF";
				ScanDocumentBtnTitleTextColor = "#CBCBCB";
				IsToShowOBProgressBar = true;
				OBProgressBarProgress = 80f;
				OBNumberDetailsList = new FastObservableCollection<Matrixx20ReservedNumber>();
				BringYourNumberCommand = CreateBringYourNumberCommand();
				GoToSearchNumberViewCommand = CreateGoToSearchNumberViewCommand();
				ProceedCommand = CreateProceedCommand();
				GoToAppSettingsCommand = CreateGoToAppSettingsCommand();
				GoCancelCommand = CreateGoCancelCommand();
				VeltezoCallBackCommand = CreateVeltezoCallBackCommand();
				GoToScanYourIdCommand = CreateGoToScanYourIdCommand();
				GoToManualUploadCommand = CreateGoToManualUploadCommand();
				// -1 means no number is selected. The SelectedNumberPosition setter skips the list
				// lookup for this value, so it is safe to set before any numbers are loaded.
				SelectedNumberPosition = -1;

				AddValidationRules();
				if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
				{
					// The ID proof bottom sheet model is created only on Android; on other systems
					// the property stays null.
					OBIDProofBottomSheetViewModel = new OBIDProofBottomSheetViewModel();
				}

				// The country list is started here without being awaited, so it may still be
				// missing when a scan result arrives. The scan handlers check for null and reload
				// it.
				GetCountries();

			} catch (Exception e)
			{

			}
		}

		public override async Task LoadDataAsync()
		{

			await base.LoadDataAsync();

			// Uses the shared singleton's flag, so the footer layout follows whatever an earlier
			// onboarding step stored.
			IsFooterTwoButtons = OnBoardingDataManager.Instance.IsManualScanEnabled;

			TitleView = _languageManager.Language.Title.OnBoarding.MOBILENUMBER;
			SearchNumberInfoLabel = _languageManager.Language.Title.OnBoarding.SEARCHNUMBER;
			OBChooseNumberProcessedText = _languageManager.Language.BtnLabel.ProceedBtn;
			OBScanYourIdText = _languageManager.Language.Title.OnBoarding.BlinkFrontTitle.ToUpper();
			if (OnBoardingDataManager.Instance.IsManualScanEnabled)
			{
				// The manual upload label is only filled when manual scanning is enabled;
				// otherwise it keeps its previous value.
				OBManualUploadText = _languageManager.Language.BtnLabel.UploadDocument.ToUpper();
			}

			// Setting an empty string does not start a search, because the SearchedNumber setter
			// only searches at three or more characters.
			SearchedNumber = string.Empty;
			IsFooterEnabled = false;
			IsToShowErrorMessage = false;
			IsToShowErrorMessageView = false;
			// Empties the list before a fresh first-page fetch, so stale numbers from a previous
			// visit are not shown.
			OBNumberDetailsList.ClearAll();

			//this is used if the user is using the Veltezo SDK and is Selecting the card type if ther user is selecting the other card type information then the Matrixx API will be called again
			if (!IsToStopLoadingNumbersAfterVeltezoScanning)
			{
				await GetOBNumberDetails();
			}

		}

		public override void Cleanup()
		{

			// Clears the selected number's vanity type and price from the shared singleton when
			// this screen is torn down, so later steps do not reuse them.
			OnBoardingDataManager.Instance.VanityTypeForSelectedNumber = null;
			OnBoardingDataManager.Instance.SelectedNumberPrice = 0;
			base.Cleanup();
		}

		/// <summary>
		/// Requests one page of available numbers and either fills OBNumberDetailsList or sets the
		/// error texts. A blank search is sent as "*" and the vanity type is always MIXEDALL. The
		/// page size and page index are sent as strings from PAGE_COUNT and _pageIndex, so with
		/// defaults the first call asks for page "1" of size "10".
		/// </summary>
		protected async Task GetOBNumberDetails()
		{
			IsLoading = true;
			// Any previous selection is dropped, because the positions refer to the list that is
			// about to change.
			SelectedNumberPosition = -1;
			// The view listening on the DismissKeyboard token hides the keyboard before results
			// arrive.
			Messenger.Default.Send("Dismiss", "DismissKeyboard");

			string pageCount = PAGE_COUNT.ToString();
			string pageIndex = _pageIndex.ToString();
			string number = string.IsNullOrWhiteSpace(SearchedNumber) ? "*" : SearchedNumber;
			string vanityType = VanityTypeHelper.GetStringValue(VanityTypeEnum.MIXEDALL);
			Matrixx20Response<List<Matrixx20ReservedNumber>> response = await Matrixx20OnBoardingManager.Matrixx20GetAvailableNumbers(number, vanityType, pageCount, pageIndex);
			try
			{
				if (response.HasSuccess)
				{
					// A successful call with a null or empty result is shown as "no record" and
					// leaves the list contents untouched.
					if (response.Result != null && response.Result.Count > 0)
					{
						IsToShowErrorMessage = false;
						OBNumberDetailsList.Reset(response.Result);
					} else
					{
						IsToShowErrorMessage = true;
						ErrorMessageTitleText = _languageManager.Language.Error.NoRecordForSearch;
						ErrorMessageViewTitleText = _languageManager.Language.Error.NoRecordForSearch;
					}
				} else
				{
					// A failed call shows the service's own error message in both error text
					// properties.
					IsToShowErrorMessage = true;
					ErrorMessageTitleText = response.ErrorMessage;
					ErrorMessageViewTitleText = response.ErrorMessage;
				}
			} catch (RequestError e)
			{
				ShowGenericErrorPopup(e.Message);
			}

			IsLoading = false;
		}

		/// <summary>
		/// Reserves the selected MSISDN against the onboarding UUID stored in the singleton. It
		/// expects SelectedMatrixx20ReservedNumber to be set. On failure it notifies the view
		/// through ReserveNumberFailedValidation and shows a popup. It returns whether the
		/// reservation succeeded.
		/// </summary>
		private async Task<bool> ReserveNumber()
		{
			IsLoading = true;
			Matrixx20Response<string> response = await Matrixx20OnBoardingManager.Matrixx20ReserveNumber(SelectedMatrixx20ReservedNumber.Msisdn, OnBoardingDataManager.Instance.OnBoardingApisUuid);
			IsLoading = false;
			if (!response.HasSuccess)
			{
				Messenger.Default.Send("doit", "ReserveNumberFailedValidation");
				ShowGenericErrorPopup(response.ErrorMessage);
			}

			return response.HasSuccess;
		}

		private void AddValidationRules()
		{
			// Validation rule for the search box. An empty value fails with CannotBeBlank.
			// Otherwise the rule passes only when CheckIfNumberHasMinimumDigitsToSearch returns
			// false for a minimum of 3; if not, it fails with PleaseEnterMinDigits.
			Validator.AddRule(() => SearchedNumber, () =>
			{
				bool isEmpty = ValidateFields.IsEmpty(SearchedNumber);
				if (isEmpty)
				{
					return RuleResult.Assert(!isEmpty, _languageManager.Language.Error.CannotBeBlank);
				} else
				{
					return RuleResult.Assert(!ValidateFields.CheckIfNumberHasMinimumDigitsToSearch(SearchedNumber, 3), _languageManager.Language.Error.PleaseEnterMinDigits);
				}
			});
		}

		protected int _selectedNumberPosition;

		/// <summary>
		/// Runs every validation rule. When any rule fails, each registered form field is matched
		/// to errors by key, using the error's Target text against the field key, for example
		/// "SearchedNumber". Matching fields show their error and the rest hide theirs. It returns
		/// the overall validity.
		/// </summary>
		public async Task<bool> ValidateModel()
		{
			var validationResult = await Validator.ValidateAllAsync();
			if (!validationResult.IsValid)
			{
				foreach (var item in FormFields)
				{
					var error = validationResult.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);
					if (error != null)
					{
						item.Value.ShowError(error.ErrorText);
					} else
					{
						item.Value.HideError();
					}
				}
			}
			return validationResult.IsValid;
		}

		/// <summary>
		/// Clears the validation errors and the search text. The empty text does not trigger a
		/// search.
		/// </summary>
		public void Clean()
		{
			Errors.Clear();
			SearchedNumber = string.Empty;
		}

		/// <summary>
		/// Registers a form field under its key, and a second registration with the same key
		/// replaces the first. ValidateModel uses these keys to route error messages.
		/// </summary>
		public void AddFormField(string key, IFormField field)
		{
			if (FormFields.ContainsKey(key))
				FormFields[key] = field;
			else
				FormFields.Add(key, field);
		}

		/// <summary>
		/// Runs a search only when validation passes. Invalid input leaves the current list as it
		/// is.
		/// </summary>
		public async Task GoToSearchNumberDetails()
		{
			var isValid = await ValidateModel();
			if (isValid)
			{
				IsLoading = true;

				await GetOBNumberDetails();

				IsLoading = false;
			}
		}

		/// <summary>
		/// Asks for camera access. OK runs GoToAppSettingsCommand and Cancel runs GoCancelCommand,
		/// which dismisses the dialog.
		/// </summary>
		public void ShowSettingsPageForCameraPermissions()
		{
			ShowGenericConfirmationDialog("payment_failure", "Cymevik Oman would like to access the camera", "",
				_languageManager.Language.BtnLabel.Ok.ToUpper(), GoToAppSettingsCommand, true, _languageManager.Language.BtnLabel.Cancel, GoCancelCommand);
		}

		public RelayCommand GoToAppSettingsCommand { get; set; }
		private RelayCommand CreateGoToAppSettingsCommand()
		{
			return new RelayCommand(async () =>
			{
				// The platform view subscribed to the GoToAppSettings token opens the app's
				// settings page.
				Messenger.Default.Send("doit", "GoToAppSettings");
			});
		}

		public RelayCommand GoCancelCommand { get; private set; }
		private RelayCommand CreateGoCancelCommand()
		{
			return new RelayCommand(() =>
			{
				DismissOGGenericDialog();
			});
		}

		/// <summary>
		/// Reserves the chosen number and, only if that succeeds, stores it in the onboarding
		/// singleton and navigates to identity verification. It does nothing when no number is
		/// selected. Any exception is swallowed, so a failure leaves the user on this screen.
		/// </summary>
		public async Task GoToProceed()
		{
			try
			{
				if (SelectedMatrixx20ReservedNumber != null)
				{
					bool reservedSuccessful = await ReserveNumber();

					if (reservedSuccessful)
					{
						// The vanity type text is converted with ToCamelCase before parsing. If
						// the parse fails, the enum keeps its default value rather than throwing.
						Enum.TryParse(SelectedMatrixx20ReservedNumber.VanityType.ToCamelCase(), out VanityTypeEnum vanityType);
						OnBoardingDataManager.Instance.SelectedNumberVanityType = vanityType;
						OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 = SelectedMatrixx20ReservedNumber.VanityTypeName;

						//Store price of selected number
						OnBoardingDataManager.Instance.SelectedNumberPrice = SelectedMatrixx20ReservedNumber.Price;
						//Store MSISDN number for onBording
						OnBoardingDataManager.Instance.SelectedNumber = SelectedMatrixx20ReservedNumber.Msisdn;
						//Store Vanity Type For selected Number
						OnBoardingDataManager.Instance.ReservedNumber = new Matrixx20ReservedNumber
						{
							Msisdn = SelectedMatrixx20ReservedNumber.Msisdn,
							VanityTypeDesc = OnBoardingDataManager.Instance.SelectedNumberVanityType.ToString()
						};

						// Only a redirectionKey equal to "PREPAID" gives a prepaid subscription;
						// every other key, including null, is treated as postpaid.
						Matrixx20SubscriptionTypeEnum subscriptionType = OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "Prepaid".ToUpper() ? Matrixx20SubscriptionTypeEnum.PREPAID : Matrixx20SubscriptionTypeEnum.POSTPAID;

						// Earlier product selections are cleared first, so that the MSISDN catalog
						// entry added next reflects only the number just reserved.
						OnBoardingDataManager.Instance.ClearSelectedOnboardingProducts(false);
						OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetMSISDNCatalog(OnBoardingDataManager.Instance.ReservedNumber, subscriptionType));
						IsLoading = true;
						// Uses the same PREPAID test as the subscription type, so the navigation
						// key always agrees with the catalog entry.
						string navigationKey = OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "Prepaid".ToUpper() ? "ONBOARDING_PREPAID" : "ONBOARDING_POSTPAID";
						NavigateTo<string>("IdentityVerificationStepsView", navigationKey);
						IsLoading = false;
					}
				}

			} catch (Exception e)
			{

			}

		}

		public RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse response,string jwt)> VeltezoCallBackCommand { get; set; }
		private RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse response, string jwt)> CreateVeltezoCallBackCommand()
		{
			// The scan result is stored before saving because SaveChangesAsync and the profile
			// updates read VeltezoData.
			return new RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse uqodoData,string jwt)>(async (response) =>
			{
				VeltezoData = response.uqodoData;
				IsLoading = true;
				await SaveChangesAsync(response.jwt);
				// Logged after SaveChangesAsync, which swallows its own errors, so the completion
				// event is sent even when saving failed.
				LogVeltezoCompleted();
				IsLoading = false;
			});
		}

		public RelayCommand GoToSearchNumberViewCommand { get; set; }
		private RelayCommand CreateGoToSearchNumberViewCommand()
		{
			return new RelayCommand(async () =>
			{
				await GoToSearchNumberDetails();
			});
		}

		public RelayCommand ProceedCommand { get; set; }
		private RelayCommand CreateProceedCommand()
		{
			// On Android, proceeding only sends the CameraPermissions message, and only when a
			// number is selected. On other systems GoToProceed runs directly and performs its own
			// selection check.
			return new RelayCommand(async () =>
			{
				if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
				{
					if (SelectedMatrixx20ReservedNumber != null)
					{
						Messenger.Default.Send("doit", "CameraPermissions");
					}
				} else
				{
					await GoToProceed();
				}
			});
		}

		/// <summary>
		/// Go To Scan User ID Page
		/// </summary>
		public RelayCommand GoToScanYourIdCommand { get; set; }
		private RelayCommand CreateGoToScanYourIdCommand()
		{
			// Marks the scan as a camera scan rather than a manual upload before proceeding. On
			// Android the permission message is sent whether or not a number is selected.
			return new RelayCommand(async () =>
			{
				IsVeltezoScanFromManualUpload = false;
				if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
				{
					Messenger.Default.Send("doit", "CameraPermissions");
				} else
				{
					await GoToProceed();
				}

			});
		}

		public RelayCommand GoToManualUploadCommand { get; set; }
		private RelayCommand CreateGoToManualUploadCommand()
		{
			// Same path as scanning the ID, except that it marks the flow as a manual upload so
			// later steps can tell the two apart.
			return new RelayCommand(async () =>
			{
				IsVeltezoScanFromManualUpload = true;
				if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
				{
					Messenger.Default.Send("doit", "CameraPermissions");
				} else
				{
					await GoToProceed();
				}

			});
		}

		/// <summary>
		/// Loads the country list into the singleton and inserts a placeholder entry at index 0
		/// whose name is the localised country placeholder. Twelve countries returned therefore
		/// give a list of thirteen. A failed call or an exception leaves Countries unchanged.
		/// </summary>
		private async Task GetCountries()
		{
			try
			{
				Matrixx20Response<List<Matrixx20Country>> countriesResponse = await Matrixx20OnBoardingManager.Matrixx20GetCountries();

				if (countriesResponse.HasSuccess)
				{
					OnBoardingDataManager.Instance.Countries = countriesResponse.Result;
					OnBoardingDataManager.Instance.Countries.Insert(0, new Matrixx20Country
					{
						Name = _languageManager.Language.Placeholder.Country
					});
				}
			} catch (Exception e)
			{

			}

		}

		/// <summary>
		/// Makes sure countries are loaded, copies the scan result into user information, and
		/// stores the scan identifiers with the given JWT on the singleton. It then sets the flags
		/// that later onboarding steps check and moves to checkout. VeltezoData must already hold
		/// the scan result.
		/// </summary>
		private async Task SaveChangesAsync(string jwt)
		{
			try
			{
				if (OnBoardingDataManager.Instance.Countries == null)
				{
					await GetCountries();
				}
				// UpdateuserInformation is async void and is not awaited. It only runs to
				// completion before the lines below when Countries is already loaded, because its
				// single await is the country reload.
				UpdateuserInformation();
				OnBoardingDataManager.Instance.UqodoData = new Veltezo()
				{
					AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData,
					FrontResourceId = VeltezoData.FrontImageId,
					BackResourceId = VeltezoData.BackImageId,
					DocumentTypeId = VeltezoData.DocumentTypeID,
					JWT = jwt
				};

				OnBoardingDataManager.Instance.HasUserInfo = true;
				OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
				OnBoardingDataManager.Instance.IsDocumentExpired = false;
				OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
				// Resetting this flag lets the next LoadDataAsync fetch numbers again.
				IsToStopLoadingNumbersAfterVeltezoScanning = false;
				OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
				// go to checkout page
				if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
				{
					// On iOS, navigation is handed to the view through the NavigateToCheckout
					// token. Other systems navigate directly.
					Messenger.Default.Send("do it", "NavigateToCheckout");
				}
				else
				{
					NavigateToCheckout();
				}
			} catch (Exception e)
			{
			}
		}

		public void NavigateToCheckout()
		{
			NavigateTo("OBUserCheckOut");
		}

		/// <summary>
		/// Fills UserInformation from the scan. The full name goes into FirstName with the other
		/// name parts blank, and the document stores the front image id as its content with a JPEG
		/// extension. SelectedIdType is set to OMANI_RESIDENT_CARD whatever document was scanned.
		/// </summary>
		private async void UpdateMatrixUserInformation()
		{
			try
			{
				OnBoardingDataManager.Instance.UserInformation._Name = new Name()
				{
					FirstName = VeltezoData.FullName,
					LastName = string.Empty,
					SecondName = string.Empty,
					ThirdName = string.Empty
				};

				SelectedIdType = BlinkIdTypeEnum.OMANI_RESIDENT_CARD;
				OnBoardingDataManager.Instance.UserInformation.Gender = VeltezoData.Gender;
				if (OnBoardingDataManager.Instance.Countries == null)
				{
					await GetCountries();
				}
				// Nationality is matched on the ISO code. The placeholder country inserted by
				// GetCountries carries no ISO, and an unmatched code leaves NationalityId
				// unchanged.
				var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.Nationality);
				if (country != null)
				{
					OnBoardingDataManager.Instance.UserInformation.NationalityId = country.Id;
				}
				OnBoardingDataManager.Instance.UserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);

				OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new IdentificationDocument()
				{
					DocumentTypeId = VeltezoData.DocumentTypeID,
					DocumentId = VeltezoData.DocumentNumber,
					DocumentContent = VeltezoData.FrontImageId,
					DocumentExtension = PclConstants.JPEG,
					ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
				};
			} catch (Exception e)
			{
			}
		}

		/// <summary>
		/// Fills DigitalUserInformation from the scan, then calls UpdateMatrixUserInformation so
		/// that both user records come from the same VeltezoData. Any exception is swallowed,
		/// leaving the fields set so far in place.
		/// </summary>
		private async void UpdateuserInformation()
		{
			try
			{
				OnBoardingDataManager.Instance.DigitalUserInformation._Name = new Name();
				// PrimaryName and SecondaryName take precedence; FirstName and LastName are used
				// only when those are null or empty.
				OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = string.IsNullOrEmpty(VeltezoData.PrimaryName) ? VeltezoData.FirstName : VeltezoData.PrimaryName;
				OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = string.IsNullOrEmpty(VeltezoData.SecondaryName) ? VeltezoData.LastName : VeltezoData.SecondaryName;
				// A missing gender is recorded as "MALE".
				OnBoardingDataManager.Instance.DigitalUserInformation.Gender = VeltezoData.Gender == null ? "MALE" : VeltezoData.Gender;
				OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = VeltezoData.GenderId;
				OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
				OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry);
				if (OnBoardingDataManager.Instance.Countries == null)
				{
					await GetCountries();
				}
				// Find returns null when no country matches the scanned ISO code, and the
				// nationality id is then left unset while the document fields below are filled.
				var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.Nationality);
				if (country != null)
				{
					OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = country.Id;
				}
				OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.Nationality;

				// DocumentTypeID is a string, so it is compared with the enum's numeric value in
				// text form. Anything that is neither the civil ID nor the resident card value is
				// recorded as a passport.
				if (VeltezoData.DocumentTypeID == ((int)BlinkIdTypeEnum.OMANI_CIVIL_ID).ToString())
				{
					OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
					OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";

				} else if (VeltezoData.DocumentTypeID == ((int)BlinkIdTypeEnum.OMANI_RESIDENT_CARD).ToString())
				{
					OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
					OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
				} else
				{
					OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "passport";
					OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "passport";
				}

				// The identification document is only replaced when a front image id exists. Here
				// its content and extension are left empty, unlike the record built in
				// UpdateMatrixUserInformation.
				if (VeltezoData.FrontImageId != null)
				{
					OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new IdentificationDocument()
					{
						DocumentId = VeltezoData.DocumentNumber,
						DocumentTypeId = VeltezoData.DocumentTypeID,
						DocumentContent = string.Empty,
						DocumentExtension = string.Empty,
						ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
					};
				}

				UpdateMatrixUserInformation();
			} catch (Exception e)
			{

			}
		}

		private BlinkIdTypeEnum _selectedIDType;
		public BlinkIdTypeEnum SelectedIdType
		{
			get { return _selectedIDType; }
			set { Set(() => SelectedIdType, ref _selectedIDType, value); }
		}

		public RelayCommand BringYourNumberCommand { get; set; }
		private RelayCommand CreateBringYourNumberCommand()
		{
			return new RelayCommand(() =>
			{
			});
		}
		protected string _oBChooseNumberProcessedText;
		public string OBChooseNumberProcessedText
		{
			get { return _oBChooseNumberProcessedText; }
			set { Set(() => OBChooseNumberProcessedText, ref _oBChooseNumberProcessedText, value); }
		}

		protected string _oBChooseBringYourNumberText;
		public string OBChooseBringYourNumberText
		{
			get { return _oBChooseBringYourNumberText; }
			set { Set(() => OBChooseBringYourNumberText, ref _oBChooseBringYourNumberText, value); }
		}

		/// <summary>
		/// Any value other than -1 immediately looks up that index in OBNumberDetailsList, so the
		/// view must only pass positions that exist in the current list.
		/// </summary>
		public int SelectedNumberPosition
		{
			get { return _selectedNumberPosition; }
			set
			{
				Set(() => SelectedNumberPosition, ref _selectedNumberPosition, value);
				if (SelectedNumberPosition != -1)
				{
					GetReservedNumberForSelectedPosition();
				}
			}
		}

		private string _searchNumberInfoLabel;
		public string SearchNumberInfoLabel
		{
			get { return _searchNumberInfoLabel; }
			set { Set(() => SearchNumberInfoLabel, ref _searchNumberInfoLabel, value); }
		}

		private string _errorMessageTitleText;
		public string ErrorMessageTitleText
		{
			get { return _errorMessageTitleText; }
			set { Set(() => ErrorMessageTitleText, ref _errorMessageTitleText, value); }
		}

		private bool _isVeltezoScanFromManualUpload;
		public bool IsVeltezoScanFromManualUpload
		{
			get { return _isVeltezoScanFromManualUpload; }
			set { Set(() => IsVeltezoScanFromManualUpload, ref _isVeltezoScanFromManualUpload, value); }
		}

		private bool _isToShowErrorMessage;
		public bool IsToShowErrorMessage
		{
			get { return _isToShowErrorMessage; }
			set { Set(() => IsToShowErrorMessage, ref _isToShowErrorMessage, value); }

		}

		protected string _oBScanYourIdText;
		public string OBScanYourIdText
		{
			get { return _oBScanYourIdText; }
			set { Set(() => OBScanYourIdText, ref _oBScanYourIdText, value); }
		}

		protected string _oBManualUploadText;
		public string OBManualUploadText
		{
			get { return _oBManualUploadText; }
			set { Set(() => OBManualUploadText, ref _oBManualUploadText, value); }
		}

		protected string _scanProcessTitleTextColor;
		public string ScanProcessTitleTextColor
		{
			get { return _scanProcessTitleTextColor; }
			set { Set(() => ScanProcessTitleTextColor, ref _scanProcessTitleTextColor, value); }
		}

		protected string _scanDocumentBtnTitleTextColor;
		public string ScanDocumentBtnTitleTextColor
		{
			get { return _scanDocumentBtnTitleTextColor; }
			set { Set(() => ScanDocumentBtnTitleTextColor, ref _scanDocumentBtnTitleTextColor, value); }
		}
		/// <summary>
		/// Debounce delay between the last keystroke and the number search.
		/// </summary>
		private const int SEARCH_TIMER_MILLIS = 1000; // milliseconds

		/// <summary>
		/// Cancellation source for the pending debounce delay. Each new search replaces it.
		/// </summary>
		CancellationTokenSource _tokenSource;
		private string _searchedNumber;
		/// <summary>
		/// Three or more characters clear the current list and start a debounced search. Typing
		/// "91" does nothing, while "912" starts the one-second wait.
		/// </summary>
		public string SearchedNumber
		{
			get { return _searchedNumber; }
			set
			{
				Set(() => SearchedNumber, ref _searchedNumber, value);
				if (SearchedNumber.Length > 2)
				{
					NumbersClean();
					UserTypeDelayToGetNumbers();
				}
			}
		}

		/// <summary>
		/// Debounces typing. Each call cancels the previous call's pending Task.Delay, so that
		/// earlier call stops before fetching. Only the call that survives the full
		/// SEARCH_TIMER_MILLIS wait fetches numbers and logs the search event.
		/// </summary>
		private async Task UserTypeDelayToGetNumbers()
		{
			try
			{
				if (_tokenSource != null)
				{
					_tokenSource.Cancel();
					_tokenSource = null;
				}
			} catch (TaskCanceledException tce)
			{
				var message = tce.Message;          // will return "A task was canceled."
			} finally
			{
				_tokenSource = new CancellationTokenSource();
				await Task.Delay(SEARCH_TIMER_MILLIS, _tokenSource.Token);
				IsLoading = true;
				
				await GetOBNumberDetails();
				LogSearchEvent();
				IsLoading = false;
			}

		}

		public void GetReservedNumberForSelectedPosition()
		{
			// Updating the selected number also enables the footer through that property's setter.
			SelectedMatrixx20ReservedNumber = OBNumberDetailsList[SelectedNumberPosition];

		}

		/// <summary>
		/// The view calls this with the position it has reached. When the position is the last
		/// index of the current page, the next page is requested. With a page size of 10, reaching
		/// position 9 on page 1 moves to page 2, and the next trigger is at position 19.
		/// </summary>
		public async Task VerifyIfShouldGetMoreNumbers(int pos)
		{
			if (pos == _pageIndex * PAGE_COUNT - 1)
			{
				_pageIndex++;
				IsLoading = true;
				await GetOBNumberDetails();
				IsLoading = false;
			}
		}

		/// <summary>
		/// Load more data when user reach the two bottom items
		/// </summary>
		public async Task LoadMoreNumbers(Matrixx20ReservedNumber number)
		{
			// IndexOf returns -1 for an item not in the list.
			var i = OBNumberDetailsList.IndexOf(number);

			// Triggers when the item is second-last or fourth-last. In a list of 10 that means
			// indexes 8 and 6. Each trigger grows the requested page size from 10 to 30, then 50,
			// while keeping the same page index.
			if (i == OBNumberDetailsList.Count - 2 || i == OBNumberDetailsList.Count - 4)
			{

				PAGE_COUNT += 20;
				IsLoading = true;
				await GetOBNumberDetails();
				IsLoading = false;

			}

		}

		private void NumbersClean()
		{
			// Also disables the footer, so the user cannot proceed until a number is picked from
			// the new results.
			OBNumberDetailsList.Clear();
			IsFooterEnabled = false;
		}

		public override void Clean(string key)
		{
			base.Clean(key);
		}

		/// <summary>
		/// String keys used both as form field keys and as Messenger tokens. They match the literal
		/// tokens passed to Messenger.Default.Send in this class, such as "CameraPermissions" and
		/// "NavigateToCheckout".
		/// </summary>
		public static class OBChooseMobileNumberFieldKey
		{
			public const string SearchedNumber = "SearchedNumber";
			public const string DismissKeyboard = "DismissKeyboard";
			public const string ShowIDProofBottomSheet = "ShowIDProofBottomSheet";
			public const string CameraPermissions = "CameraPermissions";
			public const string GoToAppSettings = "GoToAppSettings";
			public const string SmoothScrollToPosition = "SmoothScrollToPosition";
			public const string NavigateToCheckout = "NavigateToCheckout";
		}

		private Matrixx20ReservedNumber _selectedMatrixx20ReservedNumber;
		public Matrixx20ReservedNumber SelectedMatrixx20ReservedNumber
		{
			get { return _selectedMatrixx20ReservedNumber; }
			set
			{
				// Every assignment enables the footer, which is what lets the user proceed once a
				// number is chosen.
				Set(() => SelectedMatrixx20ReservedNumber, ref _selectedMatrixx20ReservedNumber, value);
				IsFooterEnabled = true;
			}
		}

		private OBIDProofBottomSheetViewModel _oBIDProofBottomSheetViewModel;
		public OBIDProofBottomSheetViewModel OBIDProofBottomSheetViewModel
		{
			get { return _oBIDProofBottomSheetViewModel; }
			set { Set(() => OBIDProofBottomSheetViewModel, ref _oBIDProofBottomSheetViewModel, value); }
		}

		/// <summary>
		/// Sends the step 5 "Screen Viewed" analytics event. The plan name falls back to "PAYG"
		/// when there is no plan specification or plan name; the other events send null in that
		/// case. Exceptions are swallowed, so analytics failures never reach the caller.
		/// </summary>
		public void LogScreenViewedEvent()
		{
			try
			{
				var GA4Parameter = new Dictionary<string, object>
				{
					{Globals.GoogleAnalyticsConstants.StepName, "Mobile Number"},
					{Globals.GoogleAnalyticsConstants.StepNumber, "5"},
					{Globals.GoogleAnalyticsConstants.Action, "Screen Viewed"},
					{Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title},
					{Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name},
					{Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG"}
				};
				_googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, GA4Parameter);
			} catch (Exception e)
			{

			}
		}

		/// <summary>
		/// Step 5 progress event. It includes the selected number's vanity type name, so it expects
		/// a selection; otherwise the resulting exception is swallowed and no event is sent.
		/// </summary>
		public void LogButtonTapEvent()
		{
			try
			{
				var GA4Parameter = new Dictionary<string, object>
				{
					{Globals.GoogleAnalyticsConstants.StepName, "Mobile Number"},
					{Globals.GoogleAnalyticsConstants.StepNumber, "5"},
					{Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress"},
					{Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title},
					{Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName},
					{Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name},
					{Globals.GoogleAnalyticsConstants.MobileNumberType, SelectedMatrixx20ReservedNumber.VanityTypeName}
				};
				_googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, GA4Parameter);
			} catch (Exception e)
			{

			}
		}

		/// <summary>
		/// Step 5 search event, logged after each debounced search completes.
		/// </summary>
		public void LogSearchEvent()
		{
			try
			{
				var GA4Parameter = new Dictionary<string, object>
				{
					{Globals.GoogleAnalyticsConstants.StepName, "Mobile Number"},
					{Globals.GoogleAnalyticsConstants.StepNumber, "5"},
					{Globals.GoogleAnalyticsConstants.Action, "Search Performed"},
					{Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title},
					{Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName},
					{Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name}
				};
				_googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, GA4Parameter);
			} catch (Exception e)
			{

			}
		}

		/// <summary>
		/// Step 6 event for the start of the scan. Like the other events, it reads the selected
		/// number's vanity type name.
		/// </summary>
		public void LogLaunchVeltezo()
		{
			try
			{
				var GA4Parameter = new Dictionary<string, object>
				{
					{Globals.GoogleAnalyticsConstants.StepName, "Passport Scan Start"},
					{Globals.GoogleAnalyticsConstants.StepNumber, "6"},
					{Globals.GoogleAnalyticsConstants.Action, "Screen Viewed"},
					{Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title},
					{Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName},
					{Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name},
					{Globals.GoogleAnalyticsConstants.MobileNumberType, SelectedMatrixx20ReservedNumber.VanityTypeName}
				};
				_googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, GA4Parameter);
			} catch (Exception e)
			{

			}
		}
		/// <summary>
		/// Step 7 event, sent by VeltezoCallBackCommand after the scan result has been saved.
		/// </summary>
		public void LogVeltezoCompleted()
		{
			try
			{
				var GA4Parameter = new Dictionary<string, object>
				{
					{Globals.GoogleAnalyticsConstants.StepName, "Passport Scan Completion"},
					{Globals.GoogleAnalyticsConstants.StepNumber, "7"},
					{Globals.GoogleAnalyticsConstants.Action, "Screen Viewed"},
					{Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title},
					{Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName},
					{Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name},
					{Globals.GoogleAnalyticsConstants.MobileNumberType, SelectedMatrixx20ReservedNumber.VanityTypeName}
				};
				_googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, GA4Parameter);
			} catch (Exception e)
			{

			}
		}
	}

}
