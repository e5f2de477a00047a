/*
 * Describes one extra recharge denomination for a picker. Json.NET builds it through the marked
 * constructor, and ItemName joins the name, extra amount and validity in the active language for
 * display.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using System;

namespace Selfcare.DAL.Models
{
    public class GetMoreRechargeDenominationsResponse : PickerItem
    {
        public float amount { get; private set; }
        public int denominationId { get; private set; }    
        public string extraAmountAr { get; private set; }
        public string extraAmountEn { get; private set; }
        public string nameAr { get; private set; }
        public string nameEn { get; private set; }
        public String validityAr { get; private set; }
        public String validityEn { get; private set; }
        public int rechargeOptionId { get; private set; }

        /// <summary>
        /// Built from three parts joined by " / " and read again on every access. For example, "10
        /// AED", "+2 AED" and "30 days" give "10 AED / +2 AED / 30 days". A null part becomes
        /// empty, which leaves two separators side by side.
        /// </summary>
        public override string ItemName => Globals.ActiveLanguage == Language.ARABIC ? nameAr + " / " + extraAmountAr + " / " + validityAr : nameEn + " / " + extraAmountEn + " / " + validityEn;


        /// <summary>
        /// The parameter order here differs from the property order, but Json.NET binds by
        /// parameter name, so only the names matter.
        /// </summary>
        [JsonConstructor]
        public GetMoreRechargeDenominationsResponse(float amount, int denominationId, string extraAmountAr, string extraAmountEn, string nameAr, string nameEn, int rechargeOptionId, string validityAr, string validityEn)
        {
            this.amount = amount;
            this.denominationId = denominationId;
            this.extraAmountAr = extraAmountAr;
            this.extraAmountEn = extraAmountEn;
            this.nameAr = nameAr;
            this.validityAr = validityAr;
            this.validityEn = validityEn;
            this.nameEn = nameEn;
            this.rechargeOptionId = rechargeOptionId;
        }
    }
}
