/*
 * A question whose text is reachable only through IQuestion. The text is chosen by the active
 * language on each read: Arabic gives questionAr, and anything else gives question.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.DAL.Models
{
    public class Question : IQuestion
    {
        long id { get; set; }
        string question { get; set; }
        string questionAr { get; set; }
        string IQuestion.Question => Language.ARABIC == Globals.ActiveLanguage ? questionAr : question;

        [JsonConstructor]
        public Question(long id, string question, string questionAr)
        {
            this.id = id;
            this.question = question;
            this.questionAr = questionAr;
        }
    }
}
