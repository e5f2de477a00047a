/*
 * Twenty-seven broker targets numbered 0 to 26 in declared order, where User is the default.
 * Adding a member anywhere but the end shifts the numbers of every member after it.
 */
namespace Selfcare.DAL.Brokerage.Base
{
    public enum BrokerEntity
    {
        User,
        LoginDetails,
        LoyaltyProgram,
        Subscription,
        Store,
        StoreType,
        HelpAndSupport,
        Common,
        Billing,
        UserRegisteredNumber,
        DataPlan,
        Payment,
        Services,
        Business,
        Tickets,
        Telco,
        DeviceVouchers,
        ParkingTicket,
        BaseMatrixx,
        MatrixxOnboarding,
        Matrixx20Onboarding,
        Matrixx20AfterSalesProcesses,
        AppRechargeGifts,
        B2B,
        SimReplacement,
        DirectDebit,
        QuickOnboarding
    }
}
