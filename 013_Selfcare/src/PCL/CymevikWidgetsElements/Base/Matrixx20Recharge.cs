/*
 * Recharge base object that can raise property-change notifications and resolves the shared
 * LanguageManager from SimpleIoc when it is built. Both constructors run the same lookup, and the
 * string argument of the second one is not stored.
 */
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikCore.Managers;

namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    public class Matrixx20Recharge:NotifiableObject
    {
        public LanguageManager _LanguageManager;
        public Matrixx20Recharge()
        {
            // Checking registration first means the field stays null, rather than the constructor
            // failing, when no LanguageManager is registered.
            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
            {
                _LanguageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
            }
        }

        public Matrixx20Recharge(string _rechargeType)
        {
            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
            {
                _LanguageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
            }

        }
        


    }
}
