/*
 * Backs the last confirmation screen of fiber onboarding. It shows the customer's email, phone,
 * document number, address and chosen plan, all read from the shared FiberOnboardingManager
 * request data, and lets the user jump back to change the location or the plan. Ticking the terms
 * box enables the confirm button. Confirming creates the customer, stores the returned customer
 * ID, then builds and submits the cart. The cart outcome, success or failure, is wrapped in a
 * GenericSuccessDataManager and shown on the generic result screen. Every step reads and writes
 * the same singleton request data, so earlier onboarding screens are expected to have filled it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.Legacy.BL.Enum;
using GalaSoft.MvvmLight.Command;
using Selfcare.Utils;
using Selfcare.PCL.Matrixx.DAL.Models;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    /// <summary>
    /// Inherits loading, navigation and language services from the onboarding base view model; the
    /// properties below use its Set helper so the view is notified of each change.
    /// </summary>
    public class FTTHConfirmationViewModel : Matrixx20OBNavigationViewModel
    {
        protected OoFormattedText _descriptonTermsandConditionText;
        /// <summary>
        /// Holds the terms sentence with its clickable link span; it is built once in the
        /// constructor by loadFormattedText.
        /// </summary>
        public OoFormattedText DescriptonTermsandConditionText
        {
            get => _descriptonTermsandConditionText;
            set => Set(() => DescriptonTermsandConditionText, ref _descriptonTermsandConditionText, value);
        }

        protected string _changeText;
        public string ChangeText
        {
            get => _changeText;
            set => Set(() => ChangeText, ref _changeText, value);
        }

        protected string _emailText;
        public string EmailText
        {
            get => _emailText;
            set => Set(() => EmailText, ref _emailText, value);
        }

        protected string _phoneNumber;
        public string PhoneNumber
        {
            get => _phoneNumber;
            set => Set(() => PhoneNumber, ref _phoneNumber, value);
        }

        protected string _documentNumber;
        public string DocumentNumber
        {
            get => _documentNumber;
            set => Set(() => DocumentNumber, ref _documentNumber, value);
        }

        protected string _address;
        public string Address
        {
            get => _address;
            set => Set(() => Address, ref _address, value);
        }

        /// <summary>
        /// Despite the field name, only the plan's display name is stored here; the plan object
        /// itself stays in FixedRequestData.selectedPlan.
        /// </summary>
        protected string _selectedPlan;
        public string SelectedPlanName
        {
            get => _selectedPlan;
            set => Set(() => SelectedPlanName, ref _selectedPlan, value);
        }

        /// <summary>
        /// The checkbox drives the button: every assignment also copies the same value into
        /// IsButtonEnabled. An IsButtonEnabled value set on its own lasts only until the next
        /// toggle.
        /// </summary>
        protected bool _isTermsChecked;
        public bool IsTermsChecked
        {
            get => _isTermsChecked;
            set { 
                Set(() => IsTermsChecked, ref _isTermsChecked, value); 
                IsButtonEnabled = value;
            }
        }
        protected bool _isButtonEnabled;
        public bool IsButtonEnabled
        {
            get => _isButtonEnabled;
            set => Set(() => IsButtonEnabled, ref _isButtonEnabled, value);
        }

        #region Commands
        public RelayCommand CloseButtonCommand { get; set; }
        /// <summary>
        /// Installed as BackCommand in the constructor. After navigating back it clears
        /// IsfromFixedCheckout, which the change commands below set to true.
        /// </summary>
        private RelayCommand CreateCloseButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                GoBackCommand();
                FiberOnboardingManager.Instance.FixedRequestData.IsfromFixedCheckout = false;
            });
        }

        protected string _confrimButtonTitle;
        public string ConfrimButtonTitle
        {
            get => _confrimButtonTitle;
            set => Set(() => ConfrimButtonTitle, ref _confrimButtonTitle, value);
        }
        public RelayCommand ConfirmButtonCommand { get; set; }
        /// <summary>
        /// RelayCommand takes a plain Action, so this async lambda runs as async void.
        /// SubmitFormAsync catches its own exceptions, so none escape the command.
        /// </summary>
        private RelayCommand CreateConfrimButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                 await this.SubmitFormAsync();                
            });
        }

        public RelayCommand LocationChangeButtonCommand { get; set; }
        /// <summary>
        /// Records the click with the analytics service, then sets both flags in the shared request
        /// data before navigating. The flags are therefore already in place when the map selection
        /// screen loads.
        /// </summary>
        private RelayCommand CreateLocationChangeButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.CHANGE_LOCATION_BTN);
                FiberOnboardingManager.Instance.FixedRequestData.isMobileNumberVerified = true;
                FiberOnboardingManager.Instance.FixedRequestData.IsfromFixedCheckout = true;
                this.NavigateTo("FTTHMapSelectionView");
            });
        }
        public RelayCommand PlanChangeButtonCommand { get; set; }
        /// <summary>
        /// Same pattern as the location command, but leads to plan selection; the close command
        /// later resets IsfromFixedCheckout.
        /// </summary>
        private RelayCommand CreatePlanChangeButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.CHANGE_PLAN_BTN);
                FiberOnboardingManager.Instance.FixedRequestData.isMobileNumberVerified = true;
                FiberOnboardingManager.Instance.FixedRequestData.IsfromFixedCheckout = true;
                this.NavigateTo("PlanSelectionView");                
            });
        }
        #endregion
        /// <summary>
        /// Any exception in setup is swallowed. The view model can then exist with some commands or
        /// texts unset.
        /// </summary>
        public FTTHConfirmationViewModel()
        {
            try
            {
                this.CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
                this.NavigationBarColor = "#FFFFFF";
                this.FooterType = OnboardingFooterTypeEnum.NONE;
                this.TitleViewColor = "#211e20";
                this.IsToHideBackButton = true;
                // Assigning false here already sets IsButtonEnabled to false through the
                // IsTermsChecked setter; the next line repeats it explicitly.
                this.IsTermsChecked = false;
                this.IsButtonEnabled = false;
                this.ConfirmButtonCommand = this.CreateConfrimButtonCommand();
                this.PlanChangeButtonCommand = this.CreatePlanChangeButtonCommand();
                this.LocationChangeButtonCommand = this.CreateLocationChangeButtonCommand();
                // LoadEstoreUrl must exist before loadFormattedText runs, because the link span
                // stores this command as its ClickCommand. Calling them in the other order would
                // store a null command in the span.
                LoadEstoreUrl = CreateLoadEstoreUrlCommand();
                this.BackCommand = this.CreateCloseButtonCommand();
                loadFormattedText();
                // ToUpper uses the current culture; the title is set again in LoadDataAsync each
                // time the screen loads.
                this.ConfrimButtonTitle = _languageManager.Language.Label.Confirm.ToUpper();
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Copies summary fields from the shared request data after the base load. A null anywhere
        /// along these chains, such as a missing IdentificationDocument or selectedPlan, throws
        /// into the catch. Fields already assigned stay set, later ones keep their old values, and
        /// the loading flag is cleared.
        /// </summary>
        public override async System.Threading.Tasks.Task LoadDataAsync()
        {
            IsLoading = true;
            this.ConfrimButtonTitle = _languageManager.Language.Label.Confirm.ToUpper();
            await base.LoadDataAsync();
            try
            {
                
                this.EmailText = FiberOnboardingManager.Instance.FixedRequestData.personalInformation.Email;
                this.PhoneNumber = FiberOnboardingManager.Instance.FixedRequestData.personalInformation.MobileNumberDisplay;
                this.DocumentNumber = FiberOnboardingManager.Instance.FixedRequestData.personalInformation.IdentificationDocument.DocumentId;
                this.Address = FiberOnboardingManager.Instance.FixedRequestData.address;
                this.SelectedPlanName = FiberOnboardingManager.Instance.FixedRequestData.selectedPlan.Name;
                this.ChangeText = _languageManager.Language.BtnLabel.Change;
                IsLoading = false;
            }
            catch (Exception ex)
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Builds a single red, bold, clickable span for the terms label and wraps it, together
        /// with the surrounding terms sentence, in an OoFormattedText for the view to render.
        /// </summary>
        private void loadFormattedText()
        {
            try
            {
                var formattedTexts = new List<FormattedText>()
                {
                    new FormattedText()
                    {
                        Text = _languageManager.Language.Label.TermsAndCondition,
                        Color = "#ED1C24",
                        FontFamily = FontFamily.RubikSemiBold,
                        Isclickable = true,
                        IsBold = true,
                        ClickCommand = LoadEstoreUrl,
                        FontSize = 12
                    },
                };
                DescriptonTermsandConditionText = new OoFormattedText(_languageManager.Language.Label.Terms, _languageManager.Language.Label.TermsAndCondition, "#ED1C24", false, true, true, formattedTexts, FontStyleEnum.RubikSemiBold, true);
            }
            catch (Exception ex)
            {

            }
        }

        #region LoadTermsCommand
        public RelayCommand LoadEstoreUrl { get; private set; }
        /// <summary>
        /// Picks the English or Arabic terms URL from SettingsManager.IsLTR and opens it in a web
        /// dialog titled with the localized terms label.
        /// </summary>
        private RelayCommand CreateLoadEstoreUrlCommand()
        {
            return new RelayCommand(
                () =>
                {
                    string nexttitle = _languageManager.Language.Label.TermsAndConditions;
                    string cancelbtntitle = _languageManager.Language.BtnLabel.Ok;
                    var url = SettingsManager.IsLTR ? Globals.ONB_TERMS_CONDITIONS_EN : Globals.ONB_TERMS_CONDITIONS_AR;
                    djv.ShowWebDialog(nexttitle, null, null, url);
                });
        }
        #endregion
        /// <summary>
        /// Resets the checkbox, and with it the button, so a screen revisited from the same
        /// instance starts with confirm disabled.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            this.IsTermsChecked = false;
            this.IsButtonEnabled = false;
        }

        /// <summary>
        /// The confirm click is recorded with the analytics service even when the terms are
        /// unchecked, and only a checked box continues to customer creation. The finally block
        /// clears IsLoading even if cart submission throws.
        /// </summary>
        private async Task SubmitFormAsync()
        {
            this.IsLoading = true;
            try
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.CONFIRM_BTN);
                if (IsTermsChecked)
                {
                    await GetCreateCustomerRequestStatus(true);
                }
            }

            catch (Exception ex)
            {
            }
            finally
            {
                this.IsLoading = false;
            }
        }

        #region Matrixx 20 Apis

        /// <summary>
        /// Maps the shared request data into a CreateLeadRequest: order type, plan name, product
        /// ID, contract length and additional information. It also builds a ProspectContact from
        /// the customer's name and demographics. ThirdName fills MiddleName, and languageId comes
        /// from SettingsManager.IsLTR.
        /// </summary>
        private void FillCreateLeadRequest()
        {
            CreateLeadRequest fiberLeadRequest = new CreateLeadRequest();
            fiberLeadRequest.type = FiberOnboardingManager.Instance.FixedRequestData.orderType;

            ProductTerm productTerm = new ProductTerm();
            productTerm.validFor = new FixedValidFor()
            {
                validity = FiberOnboardingManager.Instance.FixedRequestData.selectedPlan.ContractLength
            };

            fiberLeadRequest.product = new FixedProduct()
            {
                name = FiberOnboardingManager.Instance.FixedRequestData.selectedPlan.Name,
                productSerialNumber = FiberOnboardingManager.Instance.FixedRequestData.selectedPlan.ProductID,
                additionalInformation = FiberOnboardingManager.Instance.FixedRequestData.additionalInformation,
                productTerm = new List<ProductTerm>() { productTerm }
            };

            var _name = new NameInformation()
            {
                FirstName = FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name.FirstName,
                SecondName = FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name.SecondName,
                MiddleName = FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name.ThirdName,
                LastName = FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name.LastName
            };

            var _demographicInformation = new DemographicInformation()
            {
                birthDate = FiberOnboardingManager.Instance.FixedRequestData.personalInformation.BirthDate,
                genderId = FiberOnboardingManager.Instance.FixedRequestData.personalInformation.GenderId,
                nationalityId = FiberOnboardingManager.Instance.FixedRequestData.personalInformation.NationalityId,
                languageId = SettingsManager.IsLTR ? 1 : 100
            };

            var _contactInformation = new ContactInformation()
            {
                NameInformation = _name,
                DemographicInformation = _demographicInformation
            };
            ProspectContact prospectContact = new ProspectContact();
            prospectContact.contactInformation = _contactInformation;
        }

        /// <summary>
        /// With a result, it copies the Veltezo data and a city-only delivery address into the result
        /// and writes that address back. Without one, it falls back to UpdateSelectedCity.
        /// </summary>
        private void UpdateVeltezoAndAddress(Matrixx20OBActivateCustomer result = null)
        {
            if (result != null)
            {
                // With a result, the stored UqodoData is copied onto the result's Veltezo
                // property.
                result.Veltezo = FiberOnboardingManager.Instance.FixedRequestData.UqodoData;

                result.DeliveryAddress = new Selfcare.PCL.CymevikData.Address()
                {
                    CityName = FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress.CityName,
                    CityId = FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress.CityId.ToString()
                };
                // Writing the new object back means the shared request data and the result now
                // refer to the same city-only address.
                FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress = result.DeliveryAddress;
            }

            else
            {
                UpdateSelectedCity();
            }
        }

        /// <summary>
        /// Replaces the shared delivery address with a new Address that keeps only the city. The
        /// city name also fills Street, the numeric CityId becomes a string, and any other fields
        /// of the old address are dropped. A null deliveryAddress throws here.
        /// </summary>
        public void UpdateSelectedCity()
        {
            Address _residentialAddress = new Address()
            {
                CityName = FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress.CityName,
                CityId = FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress.CityId.ToString(),
                Street = FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress.CityName,
            };
            FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress = _residentialAddress;
        }

        /// <summary>
        /// Runs UpdateSelectedCity first, so the shared delivery address is already in its
        /// city-only form when the create-customer request is built.
        /// </summary>
        public async Task GetCreateCustomerRequestStatus(bool isDCRMPrepaid)
        {
            UpdateSelectedCity();
            var createCustomerRequest = CreateCustomerRequest();
            var apiResult = await Matrixx20OnBoardingManager.CreateCustomer(createCustomerRequest);
            // On success, the customer ID is stored in both onboarding managers before the cart is
            // submitted. On failure, the API error goes to the retry message and no cart is sent.
            if (apiResult.HasSuccess)
            {
                FiberOnboardingManager.Instance.FixedRequestData.CustomerId = apiResult.Result.CustomerId;
                OnBoardingDataManager.Instance.CustomerId = apiResult.Result.CustomerId;

                await FixedSubmitCartRequestStatus();
            }
            else
            {
                ShowRetryMessage(apiResult.ErrorMessage);
            }
        }

        #endregion       

        /// <summary>
        /// Fixed Submit Cart Request
        /// </summary>
        private async Task FixedSubmitCartRequestStatus()
        {
            // Left unassigned here; each branch of the success check below assigns it before
            // navigation uses it.
            GenericSuccessDataManager _GenericSuccessModel;
            try
            {
                var request = CreateCartRequest();
                // Adds line type, payment data and contact media to the cart request before it is
                // sent.
                FixedSubmitECRequest(request);
                var submitCartRequestResult = await Matrixx20OnBoardingManager.FixedSubmitCart(request);
                string selectedProductId = string.Empty;
                // Falls back to an empty product ID when the plan or its ProductID is null; the
                // value is used only in the analytics events.
                if (FiberOnboardingManager.Instance.FixedRequestData.selectedPlan != null && FiberOnboardingManager.Instance.FixedRequestData.selectedPlan.ProductID != null)
                {
                    selectedProductId = FiberOnboardingManager.Instance.FixedRequestData.selectedPlan.ProductID;
                }
                else
                {
                    selectedProductId = "";
                }
                var onBoardingCategory = "";
                // The analytics category depends on whether a user is logged in: "PostLogin" if
                // so, otherwise "PreLogin".
                if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser)
                    onBoardingCategory = "PostLogin";
                else
                    onBoardingCategory = "PreLogin";
                // Success needs both a non-null Result and HasSuccess. Anything else builds a
                // FAILED model with an empty order ID, and the user still reaches the result
                // screen.
                if (submitCartRequestResult.Result != null && submitCartRequestResult.HasSuccess)
                {
                    var orderID = submitCartRequestResult.Result.OrderId;
                    // Selected products are cleared only after a successful submission; a failed
                    // one keeps them.
                    OnBoardingDataManager.Instance.SelectProducts.Clear();
                    _GenericSuccessModel = new GenericSuccessDataManager("ONBRD_CHECKOUT_FIXED", "SUCCESS", orderID, "", "", "", "", "", "", "");
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.FTTH_REQUEST_SUBMIT_SUCCESS);
                    _clevertapService?.PushViewEventOnBoardingProperties(CleverTapConstants.ActionEventName.ONBOARDING, onBoardingCategory, "FTTH", FiberOnboardingManager.Instance.FixedRequestData.orderType, FiberOnboardingManager.Instance.FixedRequestData.selectedPlan?.Name, selectedProductId, 0.0, CleverTapConstants.SuccessName.SUCCESS, "", submitCartRequestResult.StatusCode.ToString() ?? "");
                }
                else
                {
                    _GenericSuccessModel = new GenericSuccessDataManager("ONBRD_CHECKOUT_FIXED", "FAILED", "", "", "", "", "", "", "", "");
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.FTTH_REQUEST_SUBMIT_FAILURE);
                    _clevertapService?.PushViewEventOnBoardingProperties(CleverTapConstants.ActionEventName.ONBOARDING, onBoardingCategory, "FTTH", FiberOnboardingManager.Instance.FixedRequestData.orderType, FiberOnboardingManager.Instance.FixedRequestData.selectedPlan?.Name, selectedProductId, 0.0, CleverTapConstants.FailureName.FAILURE, submitCartRequestResult.ErrorMessage ?? "", submitCartRequestResult.ErrorCode ?? "");
                }
                // On Android, navigation and clearing IsLoading run on the main thread. Elsewhere
                // the model is sent through the MvvmLight messenger with the
                // "NavigateToGenericSuccessPage" token, and only recipients registered with that
                // token receive it.
                if (Globals.OPERATIVE_SYSTEM == Globals.OS_ANDROID)
                {
                    this.RunOnMainThread(() =>
                    {
                        this.NavigateTo<GenericSuccessDataManager>("GenericSuccessView", _GenericSuccessModel);
                        this.IsLoading = false;
                    });
                }
                else
                {
                    IsLoading = false;
                    Messenger.Default.Send<GenericSuccessDataManager>(_GenericSuccessModel, "NavigateToGenericSuccessPage");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fill Contact Medium for EC order for post activation submit cart
        /// </summary>
        /// <param name="request">request reference</param>
        private void FixedSubmitECRequest(CreateCartRequest request)
        {
            try
            {
                request.LineType = "Fixed";
                request.PaymentType = "Postpaid";
                request.PaymentInfo.PaymentStatus = Globals.digitalUnPaidStatus;
                request.IsPostActivation = false;
                List<ContactMediumRequest> contactMediumRequestItems = new List<ContactMediumRequest>();
                // LANGUAGE_ID is "2" when the active language is Arabic and "1" otherwise, while
                // PREF_LANGUAGE_ID below is always "1".
                var languageName = new ContactMediumRequest()
                {
                    Name = "LANGUAGE_ID",
                    Value = Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC ? "2" : "1",
                    Type = "integer"

                };
                contactMediumRequestItems.Add(languageName);


                // Alternate mobile number and email come from OnBoardingDataManager's digital user
                // information, not from the FixedRequestData personal information shown on screen.
                var alternativeMobileNumber = new ContactMediumRequest()
                {
                    Name = "ALTERNATE_MOBILE_NO",
                    Value = OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber,
                    Type = "string"
                };
                contactMediumRequestItems.Add(alternativeMobileNumber);

                var Email = new ContactMediumRequest()
                {
                    Name = "EMAIL",
                    Value = OnBoardingDataManager.Instance.DigitalUserInformation.Email,
                    Type = "string"

                };
                contactMediumRequestItems.Add(Email);


                var PreferedLanguage = new ContactMediumRequest()
                {
                    Name = "PREF_LANGUAGE_ID",
                    Value = "1",
                    Type = "integer"
                };
                contactMediumRequestItems.Add(PreferedLanguage);

                // Latitude and longitude are passed through unchanged as strings from the shared
                // request data.
                var latitude = new ContactMediumRequest()
                {
                    Name = "LATITUDE",
                    Value = FiberOnboardingManager.Instance.FixedRequestData.latitude,
                    Type = "string"
                };
                contactMediumRequestItems.Add(latitude);

                var longitude = new ContactMediumRequest()
                {
                    Name = "LONGITUDE",
                    Value = FiberOnboardingManager.Instance.FixedRequestData.longitude,
                    Type = "string"
                };
                contactMediumRequestItems.Add(longitude);

                // Six entries in fixed order: language, alternate mobile, email, preferred
                // language, latitude, longitude.
                request.ContactMedium = contactMediumRequestItems;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Navigates back directly, unlike the close command, which also clears
        /// IsfromFixedCheckout.
        /// </summary>
        public void GoBack()
        {
            _navigationService.GoBack();
        }

        /// <summary>
        /// Exposes a string constant as
        /// FTTHConfirmationViewModel.FTTHConfirmationSuccess.FiberOBSuccess; its value is the same
        /// as its name.
        /// </summary>
        public static class FTTHConfirmationSuccess
        {
            public const string FiberOBSuccess = "FiberOBSuccess";
        }
    }
}
