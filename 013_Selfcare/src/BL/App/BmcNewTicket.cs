/*
 * Collects the question and answer pairs a user fills in for a new ticket, then packs them into
 * one send request. InsertOrUpdate looks for an existing pair with the same question text and
 * overwrites its answer, or otherwise appends a new pair, so list order is the order questions
 * were first answered. Null questions and answers are stored as empty strings.
 * ExtractAsRequestModel joins every pair into one text and passes it to SendBmcTicketRequest with
 * the msisdn and problem type.
 */
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.Models;

namespace Selfcare.BL.App
{
    public class BmcNewTicket
    {
        // List of questions a user will answer
        private List<QuestionAnswerPair> QuestionsAnswered { get; set; } = new List<QuestionAnswerPair>();


        public class QuestionAnswerPair
        {
            public string Question { get; private set; }
            public string Answer { get; private set; }


            public QuestionAnswerPair(string question, string answer)
            {
                if (question == null) { question = string.Empty; }
                if (answer == null) { answer = string.Empty; }

                Question = question;
                Answer = answer;
            }


            public void UpdateAnswer(string newAnswer)
            {
                if (newAnswer == null) { newAnswer = string.Empty; }

                Answer = newAnswer;
            }
        }


        public void InsertOrUpdate(string question, string answer)
        {
            if (HasQuestionBeenAnswered(question))
            {
                //Update
                QuestionAnswerPair pair = QuestionsAnswered.Where(p => p.Question.Equals(question)).First();
                pair.UpdateAnswer(answer);
            }
            else
            {
                //Insert
                QuestionsAnswered.Add(new QuestionAnswerPair(question, answer));
            }
        }
        public QuestionAnswerPair GetPairByQuestion(string question)
        {
            // Matching uses string.Equals, so it is exact and case-sensitive; null comes back when
            // nothing matches.
            return QuestionsAnswered.Where(pair => pair.Question.Equals(question)).FirstOrDefault();
        }

        public bool HasQuestionBeenAnswered(string question)
        {
            return GetPairByQuestion(question) != null;
        }

        public SendBmcTicketRequest ExtractAsRequestModel(string msisdn, string problemType)
        {
            return new SendBmcTicketRequest(msisdn, ExportQuestionsAsSingleString(), problemType);
        }

        private string ExportQuestionsAsSingleString()
        {
            string full = string.Empty;
            foreach (QuestionAnswerPair pair in QuestionsAnswered)
            {
                // Each pair is a question line followed by an answer line, e.g. ("Q1","A1") then
                // ("Q2","") gives "Q1\nA1\nQ2\n\n".
                full += pair.Question + "\n" + pair.Answer + "\n";
            }

            return full;
        }
    }
}
