/*
 * Wraps a DAL reserve number for selection, reading it null-safely, and converts it into an
 * onboarding number.
 */
using Selfcare.Matrixx.DAL;

namespace Selfcare.Matrixx.BL
{
    public class ReserveNumber
    {
        #region Properties
        public bool IsSelected { get; set; }

        public int VanityTypeId { get; private set; }

        public double Price { get; private set; }

        public string Number { get; private set; }

        public string VanityTypeDesc { get; private set; }
        #endregion

        /// <summary>
        /// A null source yields a null Number and description, with price and vanity type id both
        /// 0; IsSelected always starts false.
        /// </summary>
        public ReserveNumber(DAL.ReserveNumber reserveNumber)
        {
            Number = reserveNumber?.Number;
            Price = reserveNumber?.Price ?? 0;
            VanityTypeId = reserveNumber?.VanityTypeID ?? 0;
            VanityTypeDesc = reserveNumber?.VanityTypeDesc;
            IsSelected = false;
        }
    }

    public static class ReserveNumberExtensions
    {
        public static OnBoardingYourNumber ToPoco(this ReserveNumber number)
        {
            // Unlike the MatrixReservedNumber overload, this one also passes the vanity type id
            // and description.
            return new OnBoardingYourNumber(number.Number, number.VanityTypeId, number.VanityTypeDesc, number.Price, false);
        }
    }
}
