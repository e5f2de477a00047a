/*
 * One unsubscribe reason, with an id and English and Arabic descriptions.
 */
using System;

namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class ServiceUnsubscribeCardReasons
    {
        public String id { get; set; }
        public String desc { get; set; }
        public String arabicdesc { get; set; }
    }
}
