/*
 * Analytics contract with one method that reports a view given as a string.
 */
namespace Selfcare.PCL.XamarinUtils.Interfaces
{
    public interface IAnalyticsService
    {
        void SendAnalyticsInfoView(string view);
    }
}
