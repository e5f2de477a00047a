/*
 * Business-side wrappers for inbox messages and promotions, built either from separate values or
 * from their DAL models.
 */
using System;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
	/// <summary>
	/// Subject and body are stored in English and Arabic; Id, EventTime and Type are set only by
	/// the constructors.
	/// </summary>
	public class OneInboxMessage
	{
		public long Id { get; private set; }
		string SubjectEn { get; set; }
		string SubjectAr { get; set; }
		string BodyEn { get; set; }
		string BodyAr { get; set; }
		public bool HasBeenViewed { get; set; }
		public long EventTime { get; private set; }
		public OneInboxMessageType Type { get; private set; }
		public System.Collections.Generic.IList<DAL.Models.ScParameter> Parameters { get; private set; }
		/// <summary>
		/// Arabic text is chosen only when the active language is ARABIC; any other language gets
		/// the English text.
		/// </summary>
		public string Subject => Globals.ActiveLanguage != Enum.Language.ARABIC ? SubjectEn : SubjectAr;
		public string Body => Globals.ActiveLanguage != Enum.Language.ARABIC ? BodyEn : BodyAr;
		
		/// <summary>
		/// Reads oibMessage without a null check, so a null argument throws NullReferenceException;
		/// Parameters shares the source list.
		/// </summary>
		public OneInboxMessage(DAL.Models.OneInboxMessage oibMessage)
		{
			Id = oibMessage.id;
			SubjectEn = oibMessage.subject;
			SubjectAr = oibMessage.subjectAr;
			BodyEn = oibMessage.body;
			BodyAr = oibMessage.bodyAr;
			HasBeenViewed = oibMessage.hasBeenViewed;
			EventTime = oibMessage.eventTime;
			Type = oibMessage.type;
			Parameters = oibMessage.parameters;
		}

		public OneInboxMessage(long id, string subjectEn, string subjectAr, string bodyEn, string bodyAr, bool hasBeenViewed, long eventTime, OneInboxMessageType type, System.Collections.Generic.IList<DAL.Models.ScParameter> parameters)
		{
			this.Id = id;
			this.SubjectEn = subjectEn;
			this.SubjectAr = subjectAr;
			this.BodyEn = bodyEn;
			this.BodyAr = bodyAr;
			this.HasBeenViewed = hasBeenViewed;
			this.EventTime = eventTime;
			this.Type = type;
			this.Parameters = parameters;
		}

		public override string ToString()
		{
			// Parameters is formatted with its own ToString, so its items are not listed; Subject
			// and Body follow the active language at call time.
			return string.Format("[OneInboxMessage: Id={0}, HasBeenViewed={1}, EventTime={2}, Type={3}, Parameters={4}, Subject={5}, Body={6}]", Id, HasBeenViewed, EventTime, Type, Parameters, Subject, Body);
		}
    }

	/// <summary>
	/// Promotion offer with its additional parameters, sort order and price.
	/// </summary>
	public class OneInboxPromotion
	{
		public long Id { get; set; }
		public String Message { get; set; }
		public String Short_message { get; set; }
		public String Message_lang { get; set; }
		public String Message_encoding { get; set; }
		public String Expiry_time { get; set; }
		public String Offer_type { get; set; }
		public String Category { get; set; }
		public OneInboxAdditionalParams Additional_params { get; set; }
		public int Order { get; set; }
		public double Price { get; set; }
		public DAL.Models.AdditionalMessages AdditionalMessages { get; set; }

		/// <summary>
		/// Leaves AdditionalMessages null; only the DAL constructor sets it.
		/// </summary>
		public OneInboxPromotion(long id, string message, string short_message, string message_lang, string message_encoding, string expiry_time, string offer_type, string category, OneInboxAdditionalParams additional_params, int order, double price)
		{
			this.Id = id;
			this.Message = message;
			this.Short_message = short_message;
			this.Message_lang = message_lang;
			this.Message_encoding = message_encoding;
			this.Expiry_time = expiry_time;
			this.Offer_type = offer_type;
			this.Category = category;
			this.Additional_params = additional_params;
			this.Order = order;
			this.Price = price;
		}

		public OneInboxPromotion(DAL.Models.OneInboxPromotion oibPromotion)
		{
			this.Id = oibPromotion.id;
			this.Message = oibPromotion.message;
			this.Short_message = oibPromotion.short_message;
			this.Message_lang = oibPromotion.message_lang;
			this.Message_encoding = oibPromotion.message_encoding;
			this.Expiry_time = oibPromotion.expiry_time;
			this.Offer_type = oibPromotion.offer_type;
			this.Category = oibPromotion.category;
			// Always creates a wrapper, so Additional_params is non-null here even when the source
			// has none; its fields are then all null.
			this.Additional_params = new OneInboxAdditionalParams(oibPromotion.additional_params); 
			this.Order = oibPromotion.order;
			this.Price = oibPromotion.price;
			this.AdditionalMessages = oibPromotion.AdditionalMessages;
		}

		/// <summary>
		/// Parameterless form for object initializers and serializers that fill properties
		/// afterwards.
		/// </summary>
		public OneInboxPromotion()
		{ }
    }

	/// <summary>
	/// Subset of a promotion's fields with no constructor, filled by setting properties.
	/// </summary>
	public class SelectedOneInboxPromotion
	{
		public long Id { get; set; }
		public String Message { get; set; }
		public String Short_message { get; set; }
		public String Message_lang { get; set; }
		public OneInboxAdditionalParams Additional_params { get; set; }
		public DAL.Models.AdditionalMessages AdditionalMessages { get; set; }
		
	}
}
