/*
 * Shows the details of one B2B prepaid plan offer as bindable text for a Xamarin.Forms page. On
 * page load, LoadDataAsync takes the plan from the navigation parameters, fills the localized
 * captions through LoadLabels, then copies and formats the plan's inclusions into properties. Each
 * property setter goes through the inherited Set, so bound views get change notifications. Arabic
 * or English text is picked from Globals.ActiveLanguage, and LoadLabels reads planSelectedModel,
 * so the plan must be assigned before it runs.
 */
using Selfcare.BL.Enum;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Selfcare.PCL.ViewModels.B2B.B2BPrepaid
{
  /// <summary>
  /// Page model whose properties are all filled in one pass by LoadDataAsync; the constructor does
  /// no setup.
  /// </summary>
  public class B2BPlanOfferDetailsViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// The plan being shown, assigned from NavigationParams in LoadDataAsync and read again by
        /// LoadLabels.
        /// </summary>
        public B2BPlanOfferResponseModel planSelectedModel;

        /// <summary>
        /// Backing fields for the bindable properties below, which write them through Set rather
        /// than by direct assignment.
        /// </summary>
        protected string _textVoice;
        protected string _anynetMinutes;
        protected string _textLocal;
        protected string _textVoiceLocalGCCC;
        protected string _textVoiceDescription;

        protected string _internationalMins;
        protected string _internationalMinsDescription;

        protected string _textInternet;
        protected string _textEezeeData;
        protected string _textEezeeDatLocalGCCC;

        protected string _eezeeData;
        protected string _eezeeDataDescription;
        protected string _eezeeDataType;

        protected string _cugMinutes;
        protected string _cugMinutesDescription;
        /// <summary>
        /// Visibility flags derived in LoadDataAsync from the parsed CUG minutes and social data.
        /// </summary>
        protected bool _isToShowCUGMinutes;

        protected string _socialData;
        protected string _socialDataWithGB;
        protected string _socialDataDescription;
        protected bool _isToShowSocialData;

        protected string _textImportantinfo;
        protected string _importantinfo;

        protected string _textInternationalCountries;
        protected string _internationalCountries;

        protected string _unitMinit;
        protected string _unitData;

        public B2BPlanOfferDetailsViewModel()
        {

        }

        /// <summary>
        /// Every property follows the same pattern: the getter returns its backing field and the
        /// setter passes the property expression, the field by ref and the new value to the
        /// inherited Set.
        /// </summary>
        public string TextVoice
        {
            get => _textVoice;
            set => Set(() => TextVoice, ref _textVoice, value);
        }

        /// <summary>
        /// Holds the total of anynet and international minutes, not the anynet minutes alone.
        /// </summary>
        public string AnynetMinutes
        {
            get => _anynetMinutes;
            set => Set(() => AnynetMinutes, ref _anynetMinutes, value);
        }


        public string TextLocal
        {
            get => _textLocal;
            set => Set(() => TextLocal, ref _textLocal, value);
        }


        /// <summary>
        /// Backed by _textVoiceLocalGCCC; keep the property and field names paired when renaming.
        /// </summary>
        public string TextVoiceLocalGCC
        {
            get => _textVoiceLocalGCCC;
            set => Set(() => TextVoiceLocalGCC, ref _textVoiceLocalGCCC, value);
        }

        public string TextVoiceDescription
        {
            get => _textVoiceDescription;
            set => Set(() => TextVoiceDescription, ref _textVoiceDescription, value);
        }

        
        public string InternationalMins
        {
            get => _internationalMins;
            set => Set(() => InternationalMins, ref _internationalMins, value);
        }

        public string InternationalMinsDescription
        {
            get => _internationalMinsDescription;
            set => Set(() => InternationalMinsDescription, ref _internationalMinsDescription, value);
        }

        public string TextInternet
        {
            get => _textInternet;
            set => Set(() => TextInternet, ref _textInternet, value);
        }

        public string TextEezeeData
        {
            get => _textEezeeData;
            set => Set(() => TextEezeeData, ref _textEezeeData, value);
        }

        public string TextEezeeDataLocalGCC
        {
            get => _textEezeeDatLocalGCCC;
            set => Set(() => TextEezeeDataLocalGCC, ref _textEezeeDatLocalGCCC, value);
        }


        public string EezeeData
        {
            get => _eezeeData;
            set => Set(() => EezeeData, ref _eezeeData, value);
        }

        public string EezeeDataDescription
        {
            get => _eezeeDataDescription;
            set => Set(() => EezeeDataDescription, ref _eezeeDataDescription, value);
        }

        public string EezeeDataType
        {
            get => _eezeeDataType;
            set => Set(() => EezeeDataType, ref _eezeeDataType, value);
        }

        public string CUGMinutes
        {
            get => _cugMinutes;
            set => Set(() => CUGMinutes, ref _cugMinutes, value);
        }

        public string CUGMinutesDescription
        {
            get => _cugMinutesDescription;
            set => Set(() => CUGMinutesDescription, ref _cugMinutesDescription, value);
        }

        /// <summary>
        /// True only when CUGMinutes parses to a positive integer; see LoadDataAsync.
        /// </summary>
        public bool IsToShowCUGMinutes
        {
            get => _isToShowCUGMinutes;
            set => Set(() => IsToShowCUGMinutes, ref _isToShowCUGMinutes, value);
        }


        public string SocialData
        {
            get => _socialData;
            set => Set(() => SocialData, ref _socialData, value);
        }


        public string SocialDataWithGB
        {
            get => _socialDataWithGB;
            set => Set(() => SocialDataWithGB, ref _socialDataWithGB, value);
        }

        public string SocialDataDescription
        {
            get => _socialDataDescription;
            set => Set(() => SocialDataDescription, ref _socialDataDescription, value);
        }

        /// <summary>
        /// True only when SocialData parses to a positive integer; see LoadDataAsync.
        /// </summary>
        public bool IsToShowSocialData
        {
            get => _isToShowSocialData;
            set => Set(() => IsToShowSocialData, ref _isToShowSocialData, value);
        }

        public string TextImportantinfo
        {
            get => _textImportantinfo;
            set => Set(() => TextImportantinfo, ref _textImportantinfo, value);
        }

        public string Importantinfo
        {
            get => _importantinfo;
            set => Set(() => Importantinfo, ref _importantinfo, value);
        }

        public string TextInternationalCountries
        {
            get => _textInternationalCountries;
            set => Set(() => TextInternationalCountries, ref _textInternationalCountries, value);
        }

        public string InternationalCountries
        {
            get => _internationalCountries;
            set => Set(() => InternationalCountries, ref _internationalCountries, value);
        }

        public string UnitMinit
        {
            get => _unitMinit;
            set => Set(() => UnitMinit, ref _unitMinit, value);
        }

        public string UnitData
        {
            get => _unitData;
            set => Set(() => UnitData, ref _unitData, value);
        }


        /// <summary>
        /// Fills every property from the navigated-to plan; the order matters because LoadLabels
        /// and the visibility flags read values set just before them.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            // The as cast yields null when the parameter is some other type, and every later
            // access to planSelectedModel would then throw.
            planSelectedModel = NavigationParams as B2BPlanOfferResponseModel;

            // Runs after the assignment above because its captions depend on the plan's
            // international minutes.
            LoadLabels();
            // The header shows the plan name in the active language, Arabic or English.
            TitleView = Globals.ActiveLanguage.Equals(Language.ARABIC) ? planSelectedModel.PlanNameAr : planSelectedModel.PlanNameEn;

            // The minutes shown here are the anynet minutes plus the international minutes. For
            // example, "300" and "100" show as "400". The anynet field must be an integer string;
            // empty international minutes count as zero.
            AnynetMinutes = (int.Parse(planSelectedModel.Inclusions?.AnynetMinutes) + (string.IsNullOrEmpty(planSelectedModel.Inclusions?.InternationalMins) ? 0 : int.Parse(planSelectedModel.Inclusions?.InternationalMins))).ToString();

            // Unit captions shown next to the minute and data amounts.
            UnitMinit = _languageManager.Language.Unit.Min;
            UnitData = _languageManager.Language.Unit.GB;

            // Kept as the raw string from the plan; it is not added into AnynetMinutes here.
            InternationalMins = planSelectedModel.Inclusions?.InternationalMins;
            // Inclusions is read here without a null check, so a plan with no inclusions throws at
            // this line.
            EezeeData = Selfcare.Utils.GeneralUtils.ToReadableDataGrantValue(planSelectedModel.Inclusions.EezeeData, 2).ToString();
            // The raw quota string, parsed as an integer further down to decide
            // IsToShowCUGMinutes.
            CUGMinutes = planSelectedModel.Inclusions?.CugVoiceQuota;
            SocialData = Selfcare.Utils.GeneralUtils.ToReadableDataGrantValue(planSelectedModel.Inclusions?.SocialData, 2).ToString();
            // Unit text for the social data grant, taken from the same raw value as SocialData.
            SocialDataWithGB = Selfcare.Utils.GeneralUtils.ToReadableDataGrantUnit(planSelectedModel.Inclusions?.SocialData).ToString();

            // Putting a line break before each asterisk puts every starred note on its own line,
            // e.g. "*a*b" becomes "\n*a\n*b".
            Importantinfo = Globals.ActiveLanguage.Equals(Language.ARABIC)
                ? planSelectedModel.Inclusions?.ImportantInfoDescriptionAr.Replace("*", "\n*")
                : planSelectedModel.Inclusions?.ImportantInfoDescriptionEn.Replace("*", "\n*");


            InternationalCountries = Globals.ActiveLanguage.Equals(Language.ARABIC)
                ? planSelectedModel.Inclusions?.ListOfCountriesAr
                : planSelectedModel.Inclusions?.ListOfCountriesEn;

            // Convert.ToInt32 needs SocialData to be an integer string: "5" shows the social data
            // row, while "0", a negative value or an empty string hides it.
            IsToShowSocialData = (string.IsNullOrEmpty(SocialData) || Convert.ToInt32(SocialData) <= 0) ? false : true;

            // Same rule for CUG minutes, e.g. "200" shows the row and "0" hides it.
            IsToShowCUGMinutes = (string.IsNullOrEmpty(CUGMinutes) || Convert.ToInt32(CUGMinutes) <= 0) ? false : true;

            // Unit text for the data grant, derived from the same raw value as EezeeData.
            EezeeDataType = Selfcare.Utils.GeneralUtils.ToReadableDataGrantUnit(planSelectedModel.Inclusions?.EezeeData);
        }

        /// <summary>
        /// Sets the localized captions; most titles are upper-cased, and the voice captions depend
        /// on whether the plan has international minutes.
        /// </summary>
        private void LoadLabels()
        {
            TextVoice = _languageManager.Language.Label.Voice.ToUpper();
            // No international minutes (null, empty or "0") gives the combined CUG-and-local voice
            // caption, e.g. "0" picks B2BPrepaidCUGAndLocalVoice, while "100" picks the plain
            // Local caption.
            TextLocal = (string.IsNullOrEmpty(planSelectedModel.Inclusions?.InternationalMins) || planSelectedModel.Inclusions?.InternationalMins == "0")
                ? _languageManager.Language.Label.B2BPrepaidCUGAndLocalVoice
                : _languageManager.Language.BtnLabel.Local;

            TextVoiceLocalGCC = _languageManager.Language.Label.LocalLabel;

            // Empty when the plan has no international minutes; otherwise the minutes string fills
            // the localized format, e.g. "100" goes into B2BPrepaidInternationalMinit.
            TextVoiceDescription = (string.IsNullOrEmpty(planSelectedModel.Inclusions?.InternationalMins) || planSelectedModel.Inclusions?.InternationalMins == "0")
                ? ""
                : string.Format(_languageManager.Language.Label.B2BPrepaidInternationalMinit, planSelectedModel.Inclusions?.InternationalMins);


            // A fixed localized caption, set whether or not the CUG row is shown.
            CUGMinutesDescription = _languageManager.Language.Label.B2BPrepaidCUGFullName;

            TextVoiceDescription = (string.IsNullOrEmpty(planSelectedModel.Inclusions?.InternationalMins) || planSelectedModel.Inclusions?.InternationalMins == "0")
                ? ""
                : string.Format(_languageManager.Language.Label.B2BPrepaidInternationalMinit, planSelectedModel.Inclusions?.InternationalMins);


            // Section titles are upper-cased from the localized labels.
            TextInternet = _languageManager.Language.Label.B2BPrepaidInternetTitle.ToUpper();
            TextEezeeData = _languageManager.Language.Label.InclusionLocalDataonlyLabel.ToUpper();
            TextEezeeDataLocalGCC = "";
            EezeeDataDescription = _languageManager.Language.Label.B2BPrepaidEEZEEDataFullSpeedDescription;
            SocialDataDescription = _languageManager.Language.Label.B2BPrepaidSocialData;
            TextImportantinfo = _languageManager.Language.Label.B2BPrepaidImpInfoTitle.ToUpper();

            // Caption above InternationalCountries, upper-cased like the other section titles.
            TextInternationalCountries = _languageManager.Language.Label.B2BPrepaid100InternationalCountries.ToUpper();
        }
    }
}
