/*
 * Wraps a push notification payload and decides from its context whether it carries enough content
 * to act on. HasValidContent picks one check per context. Video contexts need a URL key in the raw
 * data and an http or https Detail. The EID context needs the EID title entry, because extraction
 * stops at the first missing key. The surprise contexts defer to the manager's parameter
 * extraction. Any other context is invalid.
 */
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.PushNotifications.Enums;
using Selfcare.Utils;
using System;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData
{
    public class CymevikSurprise
    {
        public Dictionary<string, string> OriginalData { get; set; }
        public PushNotificationContextEnum Context { get; set; }
        public CymevikSurprisesManager.ActionType Action { get; set; }
        public string Detail { get; set; }
        public bool HasValidContent
        {
            get
            {
                switch (this.Context)
                {
                    case PushNotificationContextEnum.VIDEO:
                    case PushNotificationContextEnum.YOUTUBE:
                        return this.IsVideoPushValid();
                    case PushNotificationContextEnum.EID:
                        return this.IsEidPushValid();
                    case PushNotificationContextEnum.S_INFO:
                    case PushNotificationContextEnum.S_BUND:
                    case PushNotificationContextEnum.S_RECH:
                    case PushNotificationContextEnum.CEO:
                        return this.IsSurprisePushValid();
                    default:
                        return false;
                }
            }
        }
        private bool IsVideoPushValid() => this.OriginalData.ContainsKey(CymevikSurprisesManager.KEY_URL) && (this.Detail.StartsWith("http://", StringComparison.Ordinal) || this.Detail.StartsWith("https://", StringComparison.Ordinal));
        private bool IsEidPushValid() => this.ExtractEidParameters().Count > 0;
        /// <summary>
        /// Copies the two English and two Arabic EID entries in order. A missing key throws, and
        /// the catch swallows it, so the result keeps only the entries added before that key. For
        /// example, a title present with its description missing gives a count of 1.
        /// </summary>
        public Dictionary<string, string> ExtractEidParameters()
        {
            Dictionary<string, string> eidParams = new Dictionary<string, string>();
            try
            {
                eidParams.Add(Globals.EID_TITLE, this.OriginalData[Globals.EID_TITLE]);
                eidParams.Add(Globals.EID_DESCRIPTION, this.OriginalData[Globals.EID_DESCRIPTION]);
                eidParams.Add(Globals.EID_TITLE_AR, this.OriginalData[Globals.EID_TITLE_AR]);
                eidParams.Add(Globals.EID_DESCRIPTION_AR, this.OriginalData[Globals.EID_DESCRIPTION_AR]);
                return eidParams;
            }
            catch
            {
            }
            return eidParams;
        }
        /// <summary>
        /// The null-conditional makes a null result from the manager count as invalid, since a null
        /// count compared with 0 is false.
        /// </summary>
        private bool IsSurprisePushValid() => CymevikSurprisesManager.ExtractSurpriseParametersByType(this)?.Count > 0;
    }
}
