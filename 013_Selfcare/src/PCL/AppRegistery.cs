/*
 * Binds the B2B login manager and the e-shop, change-base-plan, e-shop manager and order broker
 * interfaces to factories in the MvvmLight SimpleIoc default container. Register must run before
 * any code resolves these interfaces, for example when RetrieveCompanyRegistartion resolves
 * IB2BLoginManager.
 */
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.B2B.DAL.Brokerage;
using Selfcare.PCL.B2B.UI;

namespace Selfcare.PCL
{
    public static class AppRegistery
    {
        public static void Register()
        {
            // Register B2B Login Manager
            SimpleIoc.Default.Register<IB2BLoginManager>(() => new B2BLoginManager());

            SimpleIoc.Default.Register<IEshopServiceBroker>(() => new B2BEShopServiceBroker());
            SimpleIoc.Default.Register<IChangeBasePlanServiceBroker>(() => new B2BChangeBasePlanServiceBroker());
            SimpleIoc.Default.Register<IB2BEShopManager>(() => new B2BEshopManager());
            SimpleIoc.Default.Register<IOrderServiceBroker>(() => new OrderServiceBroker());
        }
  
    }
}
