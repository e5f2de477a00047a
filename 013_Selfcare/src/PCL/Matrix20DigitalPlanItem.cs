using System.Collections.Generic;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop;

namespace Selfcare.PCL
{
    /// <summary>
    /// A fixed-line (4G, 5G or fibre) plan as the plan list shows it; the texts are already in the app language.
    /// </summary>
    public class Matrix20DigitalPlanItem
    {
        public string ProductId { get; set; }
        public string TariffID { get; set; }
        public string FixedPlanDetailID { get; set; }
        public string AccessTechnology { get; set; }
        public string AccessType { get; set; }
        public string PlanContractType { get; set; }
        public Matrixx20FixedTypeEnum Matrixx20FixedTypeEnum { get; set; }
        public string PlanName { get; set; }
        public string PlanValue { get; set; }
        public string VAT { get; set; }
        public bool IsBestSeller { get; set; }
        public bool IsStrikeOut { get; set; }
        public string StrikeOutDesc { get; set; }
        public Speed Speed { get; set; }
        public string DownloadSpeedText { get; set; }
        public string UploadSpeedText { get; set; }
        public string InternetText { get; set; }
        public string InternetValue { get; set; }
        public string InternetQuotaType { get; set; }
        public string InternetDescription { get; set; }
        public string VoiceText { get; set; }
        public string VoiceValue { get; set; }
        public string VoiceQuotaType { get; set; }
        public string VoiceDescription { get; set; }
        public string ContractDescription { get; set; }
        public string DiscountText { get; set; }
        public string Discount { get; set; }
        public string DiscountDescription { get; set; }
        public string FreeAddonText { get; set; }
        public string FreeAddonBenefit { get; set; }
        public string FreeAddonBenefitDescription { get; set; }
        public string FreeAddOnImage { get; set; }
        public string ImportantInfo { get; set; }
        public List<ExtraBenefit> ExtraBenefitList { get; set; }
    }
}
