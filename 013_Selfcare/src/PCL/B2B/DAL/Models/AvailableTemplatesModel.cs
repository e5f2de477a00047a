/*
 * Holds template plan values as strings, even price and contract months. With no serializer
 * attributes, any JSON mapping depends on the property names as written, mixed casing included.
 */
namespace Selfcare.PCL.B2B.DAL.Models
{
    public class AvailableTemplatesModel
    {
        public string acceessType { get; set; }

        public string cugVoiceQuota { get; set; }

        public string Channel { get; set; }

        public string ContractPeriodInMonths { get; set; }

        public string dataQuota { get; set; }
        public string InternationalCallDiscount { get; set; }
        public string price { get; set; }
        public string roamingQuota { get; set; }
        public string TemplateAccountId { get; set; }

        public string sku { get; set; }
        public string voiceQuota { get; set; }
    }
}
