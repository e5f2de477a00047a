/*
 * Base plan that holds identity and title fields, a currency symbol taken from the language
 * manager, and an auto-renewable flag that notifies only on change.
 */
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using GalaSoft.MvvmLight.Ioc;

namespace Selfcare.PCL.CymevikWidgetsElements.Base.Plan
{
    public class Matrixx20Plan : NotifiableObject
    {
        public string ResourceId { get; set; }
        public string CatalogItemId { get; set; }
        public string Title { get; set; }
        public string PlanName { get; set; }
        public bool HasBonusCheck { get; set; }
        /// <summary>
        /// The field initializer resolves LanguageManager without the registration check used
        /// elsewhere. LanguageManager must therefore be registered before any plan is built.
        /// </summary>
        public LanguageManager _LanguageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
        public string PriceCurrencyDisplay { get { return _LanguageManager.Language.Unit.OmrSymbol;  } }
        private bool _isAutoRenewable;

        public bool IsAutoRenewable
        {
            get
            {
                return _isAutoRenewable;
            }
            set
            {
                // Comparing first means binding updates are raised only when the value really
                // changes.
                if (_isAutoRenewable != value)
                {
                    _isAutoRenewable = value;
                    OnPropertyChanged(nameof(IsAutoRenewable));
                }
            }
        }
    }
}
