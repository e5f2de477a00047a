/*
 * A one-inbox message with English and Arabic subject and body, a viewed flag, an event time, a
 * message type and key/value parameters, keyed by id for SQLite.
 */
using System.Collections.Generic;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using SQLite;
namespace Selfcare.DAL.Models
{
    public class OneInboxMessage: IEntity
    {
        [PrimaryKey]
        public long id { get; set; }
        public string subject { get; set; }
        public string subjectAr { get; set; }
        public string body { get; set; }
        public string bodyAr { get; set; }
        public bool hasBeenViewed { get; set; }
        public long eventTime { get; set; }
        public OneInboxMessageType type { get; set; }
        public IList<ScParameter> parameters { get; set; }

        /// <summary>
        /// Lists every field for logging. For parameters it prints whatever the list's ToString
        /// returns, which for List&lt;T&gt; is the type name, not the entries.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[OneInboxMessage: id={0}, subject={1}, subjectAr={2}, body={3}, bodyAr={4}, hasBeenViewed={5}, eventTime={6}, type={7}, parameters={8}]", id, subject, subjectAr, body, bodyAr, hasBeenViewed, eventTime, type, parameters);
        }
    }
}
