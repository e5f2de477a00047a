/*
 * Shapes for device-voucher responses. DeviceVoucherManager hands these to its callback as a list
 * of VoucherDetailRootObject, each pairing one product validity window with its vouchers.
 */
using Selfcare.BL.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Selfcare.PCL.Legacy.DAL.Brokerage;
using Selfcare.DAL.Base;
using Selfcare.BL.EntityManager;

namespace Selfcare.PCL.Legacy.BL.Models.DeviceVouchers
{
    public class VoucherDetailRootObject
    {
        /// <summary>
        /// These classes have no JsonProperty attributes, so the lowercase property names
        /// themselves are the JSON keys.
        /// </summary>
        public Product product { get; set; }
        public List<VoucherDetail> voucherDetails { get; set; }
    }

    public class ValidityPeriod
    {
        /// <summary>
        /// Dates bind to DateTime, so a missing date stays DateTime.MinValue and an unparsable one
        /// fails deserialization.
        /// </summary>
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
    }

    public class Product
    {
        public ValidityPeriod validityPeriod { get; set; }
    }

    public class ValidFor
    {
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
    }

    public class Status
    {
        public string statusValue { get; set; }
    }

    public class AdditionalInformation
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    public class Vouchervalue
    {
        public double amount { get; set; }
    }

    public class VoucherDetail
    {
        public string msisdn { get; set; }
        public string voucherSerialNumber { get; set; }
        public ValidFor validFor { get; set; }
        public string accountNumber { get; set; }
        public Status status { get; set; }
        /// <summary>
        /// Open-ended name and value pairs, kept as strings in response order.
        /// </summary>
        public List<AdditionalInformation> additionalInformation { get; set; }
        public string barcodeImage { get; set; }
        public string voucherValidAt { get; set; }
        public Vouchervalue vouchervalue { get; set; }
        public string voucherName { get; set; }
    }

}
