/*
 * A problem type for creating a ticket, shown in pickers by its third categorization tier. Its
 * assignment and categorization data sit in private fields that only the JSON constructor sets.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.DAL.Models
{
    /// <summary>
    ///   TICKET [CREATE]
    /// </summary>
    public class GetBmcProblemTypesResponse : PickerItem
    {
        string assignedGroup;
        string categorizationTier1;
        string categorizationTier2;
        string categorizationTier3;
        string supportCompany;
        string supportGroupID;
        string supportOrganization;
        List<Question> questions;

        /// <summary>
        /// Builds a new list on every read, so adding to the result leaves the stored questions
        /// untouched; with no questions it returns an empty list instead of null.
        /// </summary>
        public List<IQuestion> Questions => questions != null ? questions.ToList<IQuestion>() : new List<IQuestion>();

        /// <summary>
        /// The picker label is categorizationTier3; the first two tiers are kept but not shown.
        /// </summary>
        public override string ItemName => categorizationTier3;
        
        
        [JsonConstructor]
        public GetBmcProblemTypesResponse(string assignedGroup,
            string categorizationTier1,
            string categorizationTier2,
            string categorizationTier3,
            string supportCompany,
            string supportGroupID,
            string supportOrganization,
            List<Question> questions)
        {
            this.assignedGroup = assignedGroup;
            this.categorizationTier1 = categorizationTier1;
            this.categorizationTier2 = categorizationTier2;
            this.categorizationTier3 = categorizationTier3;
            this.supportCompany = supportCompany;
            this.supportGroupID = supportGroupID;
            this.supportOrganization = supportOrganization;
            this.questions = questions;
        }
    }
}
