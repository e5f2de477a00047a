/*
 * Request for updating an ID document. It combines the document number, the list of documents, an
 * expiry date kept as text and the ID type, each serialized under an explicit camelCase key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using static Selfcare.PCL.Legacy.BL.Models.UpdateIDCardRequest;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL
{
	public class UpdateIDRequestModel
	{
        public UpdateIDRequestModel(string DocumentIDNumber, List<DocumentList> DocumentLists, string IdExpiryDate, IdTypeEnum IdType)
        {
            this.DocumentIDNumber = DocumentIDNumber;
            this.DocumentLists = DocumentLists;
            this.IdExpiryDate = IdExpiryDate;
            this.IdType = IdType;
        }


        [JsonProperty("documentIDNumber")]
        public string DocumentIDNumber{get;set;}

        /// <summary>
        /// DocumentList is the nested type of UpdateIDCardRequest, brought into scope by the static
        /// using.
        /// </summary>
        [JsonProperty("documentLists")]
        public List<DocumentList> DocumentLists{get;set;}

        [JsonProperty("idExpiryDate")]
        public string IdExpiryDate{get; set;}

        [JsonProperty("idType")]
        public IdTypeEnum IdType{get; set;}
	}
}
