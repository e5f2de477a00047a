/*
 * Response for a problem type, with its tier-4 labels and two question lists, one per language.
 * Each Question copies its texts. For a "dropdown" field it takes the text in the active language
 * and splits it into a prompt and a list of choices. It then overwrites both language texts with
 * that prompt.
 */
using System;
using System.Collections.Generic;
using Selfcare.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.PCL.Legacy.DAL.Models.CXResponseModels
{
    public class GetQuestionDetailsResponseModel
    {
        public string tier4Ar { get; private set; }
        public string tier4En { get; private set; }
        public int problemType { get; private set; }
        public List<Question> questionsAr { get; private set; }
        public List<Question> questionsEn { get; private set; }

        public GetQuestionDetailsResponseModel(string tier4Ar, string tier4En, int problemType, List<Question> questionsAr, List<Question> questionsEn)
        {
            this.tier4Ar = tier4Ar;
            this.tier4En = tier4En;
            this.problemType = problemType;
            this.questionsAr = questionsAr;
            this.questionsEn = questionsEn;
        }
    }

    public class Question
    {
        public string questionAr { get; set; }
        public string questionEn { get; set; }
        public string fieldType { get; set; }
        public string questionValue { get; set; }

        string str_dropdowns { get; set; }
        /// <summary>
        /// Null for questions that are not dropdowns; for dropdowns it is empty unless the text had
        /// a part in parentheses.
        /// </summary>
        public List<string> dropdownValues { get; set; }

        public Question(string questionAr, string questionEn, string fieldType, string questionValue)
        {
            this.questionAr = questionAr;
            this.questionEn = questionEn;
            this.fieldType = fieldType;
            this.questionValue = questionValue;
            if (this.fieldType == "dropdown")
            {
                this.str_dropdowns = Globals.ActiveLanguage == Language.ENGLISH ? questionEn : questionAr;
                this.dropdownValues = new List<string>();
                // Parsing is skipped for null, empty, the literal "(null)" or text with no '(',
                // which leaves an empty choice list.
                if (this.str_dropdowns != null && this.str_dropdowns != "" && this.str_dropdowns != string.Empty && this.str_dropdowns != "(null)" && this.str_dropdowns.IndexOf('(') >= 0)
                {
                    // Example: "Pick one (A,B,C)" sets both texts to "Pick one " with the trailing
                    // space kept, and items to "A,B,C"; the '(' check above ensures that index 1
                    // exists.
                    this.questionAr = this.str_dropdowns.Split('(', ')')[0];
                    this.questionEn = this.str_dropdowns.Split('(', ')')[0];
                    string items = this.str_dropdowns.Split('(', ')')[1];
                    // English splits on ',' and Arabic on the Arabic comma '،'; the pieces are not
                    // trimmed, so "A, B" yields " B".
                    foreach (var dropdowndata in Globals.ActiveLanguage == Language.ENGLISH ? items.Split(',') : items.Split('،'))
                    {
                        this.dropdownValues.Add(dropdowndata);
                    }
                }
            }
        }
    }
}
