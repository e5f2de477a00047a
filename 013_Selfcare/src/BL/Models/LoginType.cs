namespace Selfcare.BL.Models
{
    /// <summary>
    /// Values are explicit and persisted as numbers. They differ from LoginTypeDetail.
    /// </summary>
    public enum LoginType
    {
        STANDARD = 0, // standard login by username and password
        HEADER_ENRICHMENT = 1, // header enrichment login
        SOCIAL_COMMUNITY = 2,
        THEQA_ENRICHMENT = 3
    }
}
