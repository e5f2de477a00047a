/*
 * Starts a scan from localized titles and a card type; results come back through the
 * EventHandler<BlinkData> callback.
 */
using System;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL.XamarinUtils.Interfaces
{
    public interface IMyBlinkScanService
    {
        void StartBlinkScan(BlinkLanguageTitles resources, BlinkIdTypeEnum cardTypeEnum, EventHandler<BlinkData> callback);
    }
}
