/*
 * A service name paired with its language, set only through the constructor, which Json.NET fills
 * by parameter name.
 */
using Newtonsoft.Json;
namespace Selfcare.DAL.Models
{
    public class ServiceName
    {
        public string name { get; private set; }
        public string language { get; private set; }

        public ServiceName(string name, string language)
        {
            this.name = name;
            this.language = language;
        }
    }
}
