/*
 * Keeps an optional ETC amount in a lazily created shared instance and reports whether a positive
 * amount remains to be paid.
 */
using System;

namespace Selfcare.PCL.CymevikCore.Managers
{
    public class BaseInfoDataManager
    {
        #region Singleton
        private static BaseInfoDataManager instance;

        public static BaseInfoDataManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new BaseInfoDataManager();
                }
                return instance;
            }
        }
        #endregion

        public Double? ETCAmountValue { get; set; }

        public bool HasEtcAmountToPay
        {
            get
            {
                // Null, zero and negative amounts all count as nothing to pay, while 12.5 gives
                // true.
                if (!ETCAmountValue.HasValue) return false;
                return ETCAmountValue.Value > 0;
            }
        }
    }
}
