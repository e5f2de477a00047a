/*
 * Seven login variants numbered 0 to 6, where Standard is the default value.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum LoginTypeDetail
    {
        Standard,
        HeaderEnrichment,
        Theqa_Enrichment,
        Facebook,
        Twitter,
        GooglePLus,
        Guest
    }
}
