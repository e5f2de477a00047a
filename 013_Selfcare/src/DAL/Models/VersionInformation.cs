/*
 * App version notice read from JSON keys such as "currentVersion", "message", "link" and
 * "appStatus", and stored in SQLite keyed by LatestVersion. ShouldAppear is local only and starts
 * as true. MarkDontShowAgain sets it to false and saves the record, unless Status holds the enum's
 * zero value.
 */
using Newtonsoft.Json;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;

namespace Selfcare.DAL.Models
{
    public class VersionInformation : IEntity
    {
        [Newtonsoft.Json.JsonProperty("currentVersion")]
        [SQLite.PrimaryKey]
        public string LatestVersion { get; private set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; private set; }

        [Newtonsoft.Json.JsonProperty("link")]
        public string Link { get; private set; }

        [Newtonsoft.Json.JsonProperty("appStatus")]
        public VersionStatus Status { get; private set; }

        /// <summary>
        /// This is not part of the JSON and defaults to true, so a freshly read notice is shown.
        /// </summary>
        [JsonIgnore]
        public bool ShouldAppear { get; set; } = true;

        public VersionInformation()
        {
        }

        /// <summary>
        /// Newtonsoft matches the parameters to the JSON keys, so appStatus fills Status.
        /// </summary>
        [JsonConstructor]
        public VersionInformation(string latestVersion, string message, string link, VersionStatus appStatus)
        {
            Message = message;
            Link = link;
            Status = appStatus;
            LatestVersion = latestVersion;
        }

        public void MarkDontShowAgain()
        {
            // A status equal to the enum's zero value leaves ShouldAppear unchanged and saves
            // nothing.
            if(Status == default(VersionStatus))
            {
                return;
            }
            ShouldAppear = false;
            Save();
        }

        public void Save()
        {
            DatabaseEntity<VersionInformation>.GetInstance(StorageManager.Instance.DBConnection).Save(this);
        }
    }
}
