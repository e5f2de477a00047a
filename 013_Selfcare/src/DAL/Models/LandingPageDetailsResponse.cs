/*
 * Holds the texts, flags and images for a landing page: bilingual labels, bilingual text for four
 * buttons with an active flag for each, prepaid and postpaid flow values, and a list of Arabic and
 * English image pairs. No constructor is declared, so a new instance has null strings, false flags
 * and a null image list until its properties are set.
 */
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Landing page details response.
    /// </summary>
    public class LandingPageDetailsResponse
    {
        public string buttonTextAr { get; set; }
        public string buttonTextEn { get; set; }
        public bool IsDcrmFlow { get; set; }
        public string prepaidFlow { get; set; }
        public string postpaidFlow { get; set; }

        public string button1TextAr { get; set; }
        public string button1TextEn { get; set; }
        public string button2TextAr { get; set; }
        public string button2TextEn { get; set; }
        public string button3TextAr { get; set; }
        public string button3TextEn { get; set; }
        public string button4TextAr { get; set; }
        public string button4TextEn { get; set; }
        public string button4Action { get; set; }
        public string Label1En { get; set; }
        public string Label1Ar { get; set; }
        public string Label2En { get; set; }
        public string Label2Ar { get; set; }
        public string Label3En { get; set; }
        public string Label3Ar { get; set; }
        public bool button1Active { get; set; }
        public bool button2Active { get; set; }
        public bool button3Active { get; set; }
        public bool button4Active { get; set; }
		public List<LandingPageImageList> images { get; set; }
        public bool isManualScanEnabled { get; set; }
    }

    /// <summary>
    /// Each entry pairs an Arabic and an English image value for the same slot.
    /// </summary>
    public class LandingPageImageList
    {
        public string imageAr { get; set; }
        public string imageEn { get; set; }
    }
}
