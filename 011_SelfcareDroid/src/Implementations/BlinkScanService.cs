using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Util;
using GarteMex.Droid.Services;
using IO.Veltezo.Sdk.Core;
using IO.Veltezo.Sdk.Core.Domain.Model;
using Selfcare.DAL.Brokerage;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.XamarinUtils.Interfaces;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// Scans an identity card or passport with the document SDK's enrollment flow, started on the
    /// current activity: the backend gives the session token, the flow looks up the document type
    /// the screen asked for, and the signed result it hands back (a JWT) is read by the backend
    /// into the document's fields. A cancelled or failed scan answers null.
    /// </summary>
    public class BlinkScanService : IMyBlinkScanService
    {
        /// <summary>The extra of the flow's result intent that holds the signed result.</summary>
        public const string ResultExtra = "data";
        const string Tag = "BlinkScanService";

        /// <summary>
        /// The screen texts have no place in the flow (it shows its own), so only the document type
        /// configures it.
        /// </summary>
        public async void StartBlinkScan(BlinkLanguageTitles resources, BlinkIdTypeEnum cardTypeEnum, EventHandler<BlinkData> callback)
        {
            var activity = AppCompatActivityBase.CurrentActivity;
            var token = await Matrixx20OnBoardingManager.GetTokenFromVeltezo();
            if (activity == null || !token.HasSuccess || token.Result == null)
            {
                Log.Info(Tag, "no scan session: " + (activity == null ? "no activity" : token.ErrorMessage));
                callback?.Invoke(this, null);
                return;
            }
            var enrollment = new VeltezoBuilder.Enrollment();
            enrollment.SetToken(token.Result.AccessToken);
            enrollment.EnableLookup(DocumentTypeOf(cardTypeEnum));
            var intent = enrollment.Build(activity);
            if (intent == null)
            {
                Log.Info(Tag, "the document SDK built no scan flow");
                callback?.Invoke(this, null);
                return;
            }
            ActivityResultFragment.Start(activity, intent, async (result, data) =>
            {
                var jwt = result == Result.Ok ? data?.GetStringExtra(ResultExtra) : null;
                callback?.Invoke(this, jwt == null ? null : await ReadDocument(jwt, token.Result.AccessToken, cardTypeEnum));
            });
        }

        static DocumentType DocumentTypeOf(BlinkIdTypeEnum type) => type switch
        {
            BlinkIdTypeEnum.OMANI_CIVIL_ID => DocumentType.OmnIdNational,
            BlinkIdTypeEnum.OMANI_RESIDENT_CARD => DocumentType.OmnIdResident,
            BlinkIdTypeEnum.PASSPORT => DocumentType.Passport,
            _ => DocumentType.OmnId
        };

        /// <summary>
        /// The fields in the shape the screens read: first name apart, the other names together in
        /// the last name; an Omani card is issued by OMN; the card's pictures are downloaded by the
        /// ids the backend gives.
        /// </summary>
        async Task<BlinkData> ReadDocument(string jwt, string accessToken, BlinkIdTypeEnum cardType)
        {
            var read = await Matrixx20OnBoardingManager.GetJWTResultFromVeltezo(jwt, accessToken);
            if (!read.HasSuccess || read.Result == null)
            {
                Log.Info(Tag, "scan result not read: " + read.ErrorMessage);
                return null;
            }
            var r = read.Result;
            var images = new CommonBroker();
            var otherNames = string.Join(" ", new[] { r.MidleName, r.OtherName, r.LastName }.Where(n => !string.IsNullOrWhiteSpace(n)));
            return new BlinkData
            {
                _Name = new Name { FirstName = r.FirstName, LastName = otherNames.Length > 0 || !string.IsNullOrEmpty(r.FirstName) ? otherNames : r.FullName },
                CardNumber = r.DocumentNumber,
                Gender = r.Gender,
                Nationality = r.Nationality,
                BirthDate = DateOf(r.DateOfBirth),
                CardExpiryDate = DateOf(r.DateOfExpiry),
                BlinkTypeEnum = cardType,
                DocumentType = cardType == BlinkIdTypeEnum.PASSPORT ? "Passport" : cardType.ToString(),
                Issuer = cardType == BlinkIdTypeEnum.PASSPORT ? string.Empty : "OMN",
                FrontImage = await images.DownloadImageWithGUID(r.FrontImageId),
                BackImage = await images.DownloadImageWithGUID(r.BackImageId)
            };
        }

        /// <summary>DateTime.MinValue (shown as "-") when the date was not read.</summary>
        static DateTime DateOf(string date) =>
            DateTime.TryParseExact(date, "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.MinValue;
    }
}
