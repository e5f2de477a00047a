/*
 * Wraps one key string, which is set through the only constructor and serialized as key.
 */
namespace Selfcare.PCL
{
    public class Matrixx20QuestionnaireRequest
    {
        public string key { get; set; }

        public Matrixx20QuestionnaireRequest(string keyString)
        {
            key = keyString;
        }
    }
}
