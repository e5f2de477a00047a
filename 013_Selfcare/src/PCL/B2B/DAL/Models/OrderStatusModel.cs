/*
 * Holds one order's number, service type, statuses and date, plus a list of per-MSISDN statuses.
 * Unlike the reply models around it, it has no JSON key mappings.
 */
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.DAL.Brokerage;
using Selfcare.PCL.B2B.DAL.Models;
using System;
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class OrderStatusModel
    {
        public string OrderNumber { get; set; }
        public string ServiceType { get; set; }
        public string OrderStatus { get; set; }
        public string OtherStatus { get; set; }
        public List<MSISDNStatusModel> MSISDNList { get; set; }
        public DateTime Date { get; set; }
    }
}
