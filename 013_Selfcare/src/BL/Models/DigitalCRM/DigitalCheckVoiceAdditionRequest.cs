/*
 * Pairs an fdn value with an action string; with Newtonsoft's default naming, these lowercase
 * property names are the JSON keys.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.BL.Models.DigitalCRM
{
    public class DigitalCheckVoiceAdditionRequest
    {
        public string fdn { get; set; }
        public string action { get; set; }

        public DigitalCheckVoiceAdditionRequest(string FDN, string Action)
        {
            fdn = FDN;
            action = Action;
        }
    }
}
