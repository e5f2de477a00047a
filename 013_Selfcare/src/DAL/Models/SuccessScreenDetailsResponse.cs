/*
 * Success-screen content with the same header, body, footer, image and button fields as
 * SuccessScreenDetailsNewResponse, but without tabs or scratch. Every value is set once through
 * the constructor and is read-only afterwards.
 */
namespace Selfcare.DAL.Models
{
    public class SuccessScreenDetailsResponse
    {
        /// <summary>
        /// With no parameterless constructor, deserializers must pass all eight values here;
        /// missing ones arrive as null or zero.
        /// </summary>
        public SuccessScreenDetailsResponse(int id, string imageURL, string headerText, string bodyText, string footerText, string buttonLabel, string buttonURL, string buttonLabel2)
        {
            this.id = id;
            this.imageURL = imageURL;
            this.headerText = headerText;
            this.bodyText = bodyText;
            this.footerText = footerText;
            this.buttonLabel = buttonLabel;
            this.buttonURL = buttonURL;
            this.buttonLabel2 = buttonLabel2;
        }

        public int id { get; private set; }
        public string imageURL { get; private set; }
        public string headerText { get; private set; }
        public string bodyText { get; private set; }
        public string footerText { get; private set; }
        public string buttonLabel { get; private set; }
        public string buttonURL { get; private set; }
        public string buttonLabel2 { get; private set; }
 
    }
}
