/*
 * Groups general backend calls: the version check, image URLs and downloads, inbox messages and
 * counts, the badge count and promotion offers. Most methods append a route to the empty
 * EntityRelativeUrl and post a model through the inherited JSON helpers, which return a typed
 * result. DownloadExternalImage works differently: it fetches an absolute URL with its own
 * HttpClient and turns a timeout into RequestError. DownloadImageWithGUID reports every failure as
 * a null result, so callers must treat null as no image.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.BL.Models;
using Selfcare.PCL.Models;

namespace Selfcare.DAL.Brokerage
{
    public class CommonBroker : BaseEntityBroker
    {
        protected override string BaseURL
        {
            get
            {
                return GetHttpsBaseURL();
            }
        }

        protected override BrokerEntity BrokerEntity
        {
            get
            {
                return BrokerEntity.Common;
            }
        }

        protected override string EntityRelativeUrl
        {
            get
            {
                return "";
            }
        }

        public async Task<VersionInformation> GetVersionInfo()
        {
            var url = EntityRelativeUrl + "versionChecker";
            // Sends a bare new object as the body, so no request fields are posted.
            var versionInformation = await this.PostWithJSON<object, VersionInformation>(url, new object());
            return versionInformation;
        }

        public string GetBaseUrlForImageView(string imageName)
        {
            // Built by plain concatenation with no encoding, so imageName "a.png" yields BaseURL
            // followed by "images/view/a.png". A slash or space in the name passes through
            // unchanged.
            return BaseURL + "images/view/" + imageName;
        }

        public async Task<byte[]> DownloadExternalImage(string url)
        {
            // Creates a fresh client on each call with a 30-second timeout, and uses the URL as
            // given instead of joining it to BaseURL.
            var httpClient = new HttpClient()
            {
                Timeout = new TimeSpan(0, 0, 30)
            };

            try
            {
                var httpResponseMessge = await httpClient.GetAsync(url);

                // The body is read whatever the status code, so the bytes of an error response are
                // returned as well.
                var httpResponseData = await httpResponseMessge.Content.ReadAsByteArrayAsync();

                return httpResponseData;
            }
            catch(TaskCanceledException bex){
                throw new RequestError(DAL.Brokerage.Base.BrokerEntity.Common, url, "408", bex.Message);
            }
        }

        public async Task<byte[]> DownloadImageWithGUID(string GUID)
        {
            // A null or empty GUID returns null without making a request.
            if (string.IsNullOrEmpty(GUID))
            {
                return null;
            }

            try
            {
                var url = EntityRelativeUrl + "images/download/" + GUID;
                return await GetImageByteArray(url);
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        public async Task<int> InboxGetUnreadMessageCount(BaseModel model)
        {
            var url = this.EntityRelativeUrl + "user/account/oib/unread/message/count";

            return await this.PostWithJSON<BaseModel, int>(url, model);
        }
        public async Task<int> GetBadgeCount(BaseModel model)
        {
            var url = this.EntityRelativeUrl + "gamification/badgeCount";

            return await this.PostWithJSON<BaseModel, int>(url, model);
        }
        public async Task<Models.OneInboxMessage> InboxGetMessageById(MessageIdModel model)
        {
            var url = this.EntityRelativeUrl + "user/account/oib/get/message";

            return await this.PostWithJSON<MessageIdModel, Models.OneInboxMessage>(url, model);
        }


        public async Task<List<DAL.Models.OneInboxMessage>> InboxGetMessages(OneInboxMessageRequest model)
        {
            var url = this.EntityRelativeUrl + "user/account/oib/messages";

            return await this.PostWithJSON<OneInboxMessageRequest, List<Models.OneInboxMessage>>(url, model);
        }


        public async Task<List<DAL.Models.OneInboxPromotion>> InboxGetPrmotions(BaseModel baseModel)
        {
            // This route has no EntityRelativeUrl prefix, which gives the same path because that
            // prefix is empty.
            var url = "flytxt/getOffersByMsisdn";
            return await this.PostWithJSON<BaseModel, List<DAL.Models.OneInboxPromotion>>(url, baseModel);
        }


        public async Task<string> InboxAcceptRejectPromotion(OneInboxAcceptRejectRequest model)
        {
            var url = "flytxt/acceptOrRejectOffer";
            return await this.PostWithJSON<OneInboxAcceptRejectRequest, string>(url, model);
        }


        public async Task<int> InboxExecuteAction(OneInboxActionRequest model)
        {
            var url = this.EntityRelativeUrl + "user/account/oib/messages/action";
            return await this.PostWithJSON<OneInboxActionRequest, int>(url, model);
        }

    }
}
