/*
 * Carries the same screen name, status string and Param and Farg slots as
 * GenericSuccessDataManager, plus a list of AdditionalInformation. The optional strings still
 * default to empty.
 */
using System;
using System.Collections.Generic;
using Selfcare.BL.Models;

namespace Selfcare.PCL.CymevikData
{
    public class GenericSuccessDataManagerNew
    {
        public String GenericSuccessScreenName;
        public String GenericSuccessSuccessOrFailureString;
        public String Param1;
        public String Param2;
        public String Param3;
        public String Param4;
        public String Farg1;
        public String Farg2;
        public String Farg3;
        public String Farg4;
        /// <summary>
        /// Unlike the string slots, this list has no default; whatever is passed, including null,
        /// is stored as given.
        /// </summary>
        public List<AdditionalInformation> AdditionalInformation { get; set; }

        /// <summary>
        /// additionalInformation is the required third argument, so a call written for
        /// GenericSuccessDataManager must have the list inserted before param1 to compile here.
        /// </summary>
        public GenericSuccessDataManagerNew(String genericSuccessScreenName,
        String genericSuccessSuccessOrFailureString,List<AdditionalInformation> additionalInformation,
        String param1 = "",
        String param2 = "",
        string param3 = "",
        String param4 = "",
        String farg1 = "",
        String farg2 = "",
        String farg3 = "",
        String farg4 = "")
        {
            GenericSuccessScreenName = genericSuccessScreenName;
            GenericSuccessSuccessOrFailureString = genericSuccessSuccessOrFailureString;
            Param1 = param1;
            Param2 = param2;
            Param3 = param3;
            Param4 = param4;
            Farg1 = farg1;
            Farg2 = farg2;
            Farg3 = farg3;
            Farg4 = farg4;
            AdditionalInformation = additionalInformation;
        }
    }
}
