/*
 * Content for a success screen, read from a response: header, body and footer text, an image, two
 * button labels sharing one link, a list of tabs and a scratch element. All three classes take
 * every value through their single constructor and expose it read-only. Newtonsoft builds them by
 * matching constructor parameter names to JSON keys.
 */
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class SuccessScreenDetailsNewResponse
    {
        /// <summary>
        /// There is no parameterless constructor, so Newtonsoft calls this one and matches each
        /// parameter to a JSON key by name; keys that are absent arrive as null or zero.
        /// </summary>
        public SuccessScreenDetailsNewResponse(int id, string imageURL, string headerText, string bodyText, string footerText, string buttonLabel, string buttonURL, List<tabs> tabs, scratch scratch, string buttonLabel2)
        {
            this.id = id;
            this.imageURL = imageURL;
            this.headerText = headerText;
            this.bodyText = bodyText;
            this.footerText = footerText;
            this.buttonLabel = buttonLabel;
            this.buttonURL = buttonURL;
            this.tabs = tabs;
            this.scratch = scratch;
            this.buttonLabel2 = buttonLabel2;
        }

        public int id { get; private set; }
        public string imageURL { get; private set; }
        public string headerText { get; private set; }
        public string bodyText { get; private set; }
        public string footerText { get; private set; }
        public string buttonLabel { get; private set; }
        public string buttonURL { get; private set; }
        public List<tabs> tabs { get; private set; }
        public scratch scratch { get; private set; }

        public string buttonLabel2 { get; private set; }
    }
    /// <summary>
    /// Text and redirect link shown for the scratch element of the screen.
    /// </summary>
    public class scratch
    {
        public scratch(string text, string redirectUrl)
        {
            this.text = text;
            this.redirectUrl = redirectUrl;
        }

        public string text { get; private set; }
        public string redirectUrl { get; private set; }

    }

    /// <summary>
    /// One tab entry, holding its id, label, redirect key, link and icon as received.
    /// </summary>
    public class tabs
    {
        public tabs(int id, string name, string redirectKey, string redirectUrl, string icon)
        {
            this.id = id;
            this.name = name;
            this.redirectKey = redirectKey;
            this.redirectUrl = redirectUrl;
            this.icon = icon;
        }

        public int id { get; private set; }
        public string name { get; private set; }
        public string redirectKey { get; private set; }
        public string redirectUrl { get; private set; }
        public string icon { get; private set; }
    }
}
