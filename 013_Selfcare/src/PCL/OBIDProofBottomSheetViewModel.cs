/*
 * Runs the ID-proof choice sheet in onboarding, where the user can upload an ID or scan one.
 * Uploading goes straight to the OBUserCheckOut page. Scanning prepares localized titles for the
 * scanner, and BlinkScanCallback then stores and checks each scan result against SelectedIdType. A
 * valid scan opens a result dialog whose continue button checks the civil ID with the server
 * through ValidateCustomerAsync. On success, SaveChangesAsync copies the scanned name, gender,
 * nationality, birth date and document into the shared OnBoardingDataManager singleton before
 * navigating. The blinkData field carries the latest scan between these steps, so the continue
 * command relies on a scan having been stored first.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL
{
    public class OBIDProofBottomSheetViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Filled by SetBlinkTitles from the current language, and public so the scanner side can
        /// read the front and back screen texts.
        /// </summary>
        public BlinkLanguageTitles blinkTitles;
        BlinkData blinkData;
        bool camesFromScanService;

        string _iDProofUploadIDText;
        public string IDProofUploadIDText
        {
            get => _iDProofUploadIDText; set => Set(() => IDProofUploadIDText, ref _iDProofUploadIDText, value);
        }

        string _iDProofScanIDText;
        public string IDProofScanIDText
        {
            get => _iDProofScanIDText; set => Set(() => IDProofScanIDText, ref _iDProofScanIDText, value);
        }

        string _iDProofScanIDImage;
        public string IDProofScanIDImage
        {
            get => _iDProofScanIDImage; set => Set(() => IDProofScanIDImage, ref _iDProofScanIDImage, value);
        }

        string _iDProofUploadIDImage;
        public string IDProofUploadIDImage
        {
            get => _iDProofUploadIDImage; set => Set(() => IDProofUploadIDImage, ref _iDProofUploadIDImage, value);
        }

        string _iDProofTitle;
        public string IDProofTitle
        {
            get => _iDProofTitle; set => Set(() => IDProofTitle, ref _iDProofTitle, value);
        }


        BlinkIdTypeEnum _selectedIDType;
        public BlinkIdTypeEnum SelectedIdType
        {
            get => _selectedIDType; set => Set(() => SelectedIdType, ref _selectedIDType, value);
        }

        /// <summary>
        /// The default ID type is a resident card, which is neither UNKNOWN nor PASSPORT, so the
        /// scan command builds titles until a view changes SelectedIdType.
        /// </summary>
        public OBIDProofBottomSheetViewModel()
        {
            UploadIdProofCommand = CreateUploadIdProofCommand();
            ScanIdProofCommand = CreateScanIdProofCommand();
            SelectedIdType = BlinkIdTypeEnum.OMANI_RESIDENT_CARD;
            BlinkResultContinueCommand = CreateBlinkResultContinueCommand();

            LoadLabels();
        }

        /// <summary>
        /// Fixed English texts and image resource names, set once from the constructor and not
        /// taken from _languageManager.
        /// </summary>
        void LoadLabels()
        {
            IDProofTitle = "ID Proof [National/Resident Card/Passport]";
            IDProofUploadIDText = "Upload your ID";
            IDProofScanIDText = "Scan your ID";

            IDProofScanIDImage = "img_scan";

            IDProofUploadIDImage = "img_upload";
        }

        //upload
        public RelayCommand UploadIdProofCommand { get; private set; }
        /// <summary>
        /// Takes no scan data, so the checkout page is reached without SaveChangesAsync filling the
        /// onboarding user information.
        /// </summary>
        private RelayCommand CreateUploadIdProofCommand()
        {
            return new RelayCommand(() =>
            {
                NavigateTo("OBUserCheckOut", NavigationStackMode.NORMAL);
            });
        }

        // scan
        public RelayCommand ScanIdProofCommand { get; private set; }
        private RelayCommand CreateScanIdProofCommand()
        {
            return new RelayCommand(() =>
            {
                // Titles cover both a front and a back card screen, so they are built only for
                // card types, not for PASSPORT or UNKNOWN.
                if (SelectedIdType != BlinkIdTypeEnum.UNKNOWN && SelectedIdType != BlinkIdTypeEnum.PASSPORT)
                    SetBlinkTitles();
            });
        }

        public RelayCommand BlinkResultContinueCommand { get; private set; }
        private RelayCommand CreateBlinkResultContinueCommand()
        {
            return new RelayCommand(async () =>
            {
                await ValidateCustomerAsync();
            });
        }

        public void Clear()
        {

        }


        /// <summary>
        /// Splits the scanned name into four parts, and null data or a null name gives all four
        /// parts empty.
        /// </summary>
        Name GetNameFromBlinkData(BlinkData data)
        {
            {
                // With both parts present, the scanned last name holds the remaining names in
                // order; for example FirstName "Ali" and LastName "Saif Hamad Said" give Ali,
                // Saif, Hamad and Said, and any fourth word of LastName is dropped.
                if (!string.IsNullOrEmpty(data?._Name?.FirstName) && !string.IsNullOrEmpty(data?._Name?.LastName))
                {
                    var tempLastName = data?._Name?.LastName;
                    var nameInfoLastName = !string.IsNullOrEmpty(tempLastName) ? tempLastName.Split(' ') : new string[0];
                    return new Name()
                    {
                        FirstName = (nameInfoLastName == null || nameInfoLastName.Count() <= 0) ? string.Empty : data?._Name?.FirstName,
                        SecondName = (nameInfoLastName != null && nameInfoLastName.Count() > 0) ? nameInfoLastName[0] : string.Empty,
                        ThirdName = (nameInfoLastName != null && nameInfoLastName.Count() > 1) ? nameInfoLastName[1] : string.Empty,
                        LastName = (nameInfoLastName != null && nameInfoLastName.Count() > 2) ? nameInfoLastName[2] : string.Empty,
                    };
                }
            }

            // Reached when either part is missing, so the single part present is split; for
            // example an empty FirstName and LastName "Saif Hamad Said" give FirstName Saif,
            // SecondName Hamad and LastName Said, with ThirdName empty because Count is not above
            // 3.
            var tempFirstName = (string.IsNullOrEmpty(data?._Name?.FirstName)) ? string.Empty + data?._Name?.LastName : data._Name.FirstName + " ";
            var nameInfoFirstName = !string.IsNullOrEmpty(tempFirstName) ? tempFirstName.Split(' ') : new string[0];
            return new Name()
            {
                FirstName = nameInfoFirstName.Count() > 0 ? nameInfoFirstName[0] : string.Empty,
                LastName = nameInfoFirstName.Count() > 1 ? nameInfoFirstName.Last() : string.Empty,
                SecondName = nameInfoFirstName.Count() > 2 ? nameInfoFirstName[1] : string.Empty,
                ThirdName = nameInfoFirstName.Count() > 3 ? nameInfoFirstName[2] : string.Empty,
            };
        }


        /// <summary>
        /// A scan counts as valid if at least one name part is not blank, the card number is not
        /// blank and a front image exists; the name object itself is read without a null check.
        /// </summary>
        bool ValidatePassport(BlinkData data)
        {
            if (data != null)
            {
                if (!string.IsNullOrWhiteSpace(data._Name.FirstName) || !string.IsNullOrWhiteSpace(data._Name.LastName))
                {
                    if (!string.IsNullOrWhiteSpace(data.CardNumber))
                    {
                        if (data.FrontImage != null)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Cards add the back-image requirement on top of the passport rules.
        /// </summary>
        bool ValidateIdCard(BlinkData data)
        {
            return ValidatePassport(data) && data.BackImage != null;
        }

        void ScanError()
        {
            ShowWarningMessage(_languageManager.Language.Error.BlinkInvalidScan);
        }

        void ScanSuccess()
        {
            var labelModel = new BlinkDialogLabels()
            {
                Name = _languageManager.Language.Placeholder.Name,
                Nationality = _languageManager.Language.Placeholder.Nationality,
                CivilNumber = _languageManager.Language.Placeholder.CivilNumber,
                DateOfBirth = _languageManager.Language.Placeholder.DateOfBirth,
                ExpireDate = _languageManager.Language.Placeholder.ExpireDate,
            };

            djv.ShowBlinkResult(_languageManager.Language.Title.OnBoarding.BlinkResultTitle, _languageManager.Language.BtnLabel.ScanResultAllOk, BlinkResultContinueCommand, blinkData, labelModel);
        }

        /// <summary>
        /// A null result leaves any earlier blinkData in place. Otherwise the result is stored and
        /// tagged with the selected type before validation, so SaveChangesAsync and the dialog see
        /// the same object.
        /// </summary>
        void BlinkScanCallback(object sender, BlinkData e)
        {
            if (e == null)
                return;

            blinkData = e;
            blinkData.BlinkTypeEnum = SelectedIdType;

            if (SelectedIdType == BlinkIdTypeEnum.PASSPORT)
            {
                if (ValidatePassport(e))
                    ScanSuccess();
                else
                    ScanError();
            }
            else
            {
                if (ValidateIdCard(e))
                    ScanSuccess();
                else
                    ScanError();
            }
        }

        /// <summary>
        /// The scanned card number is sent as CivilId, so this must run only after a scan has set
        /// blinkData. IsLoading is cleared after either outcome.
        /// </summary>
        async Task ValidateCustomerAsync()
        {
            IsLoading = true;
           
                var resp = await Matrixx20OnBoardingManager.ValidateCustomer(new Matrixx20ValidateCustomerRequest
                {
                    CivilId = blinkData.CardNumber,
                });
                if (resp.HasSuccess)
                {
                    await SaveChangesAsync();
                }
                else
                {
                    ShowErrorMessage(resp.ErrorMessage);
                }
            
            IsLoading = false;
        }

        /// <summary>
        /// Name and gender are written before the country lookup, so an unmatched nationality
        /// leaves them updated while the remaining fields and flags are not.
        /// </summary>
        async Task SaveChangesAsync()
        {
            OnBoardingDataManager.Instance.UserInformation._Name = GetNameFromBlinkData(blinkData);
            OnBoardingDataManager.Instance.UserInformation.Gender = blinkData.Gender;
            // Find returns null when no country matches the scanned nationality code, and the scan
            // is then reported as invalid.
            var country = OnBoardingDataManager.Instance.Countries.
                              Find(c => c.ISO == blinkData.Nationality);
            if (country == null)
            {
                ScanError();
                return;
            }
            OnBoardingDataManager.Instance.UserInformation.NationalityId = country.Id;
            OnBoardingDataManager.Instance.UserInformation.BirthDate = DateUtils.GetUnixTimestamp(blinkData.BirthDate);
            OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new IdentificationDocument
            {
                DocumentTypeId = ((int)SelectedIdType).ToString(),
                DocumentId = blinkData.CardNumber,
                DocumentContent = Convert.ToBase64String(blinkData.FrontImage, 0, blinkData.FrontImage.Length),
                DocumentExtension = PclConstants.JPEG,
                ExpiryDate = DateUtils.GetUnixTimestamp(blinkData.CardExpiryDate),
            };
            OnBoardingDataManager.Instance.HasUserInfo = true;
            OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
            OnBoardingDataManager.Instance.IsDocumentExpired = false;
            camesFromScanService = false;
            NavigateTo("OBUserCheckOut", NavigationStackMode.NORMAL);
        }

        void SetBlinkTitles()
        {
            blinkTitles = new BlinkLanguageTitles
            {
                FrontCardTitle = _languageManager.Language.Title.OnBoarding.BlinkFrontTitle,
                FrontCardSplashMessage = _languageManager.Language.Msg.BlinkFrontSplashMessage,
                FrontCardInstructions = _languageManager.Language.Msg.BlinkFrontCardInstructions,
                BackCardTitle = _languageManager.Language.Title.OnBoarding.BlinkBackTitle,
                BackCardSplashMessage = _languageManager.Language.Msg.BlinkBackSplashMessage,
                BackCardInstructions = _languageManager.Language.Msg.BlinkBackCardInstructions,
            };
        }
    }
}
