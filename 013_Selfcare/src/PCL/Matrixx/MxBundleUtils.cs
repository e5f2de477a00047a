/*
 * Classifies bundle catalog item ids into fixed groups and converts quota strings for display.
 * Each group is a hard-coded id list exposed as a static property, and each Is check tests
 * membership in one list. ShouldShowSpecificMessage combines all eight checks with OR. ToGB and
 * ToMinutes parse with the invariant culture and fall back to a caller-given value when parsing
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Selfcare.PCL.Models;
using Selfcare.Utils;
using Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels;


namespace Selfcare.PCL.Matrixx
{
    public class MxBundleUtils
    {
 

        /// <summary>
        /// Each getter builds a new list on every access, so changing a returned list affects no
        /// later call. Every Is check therefore allocates once and then scans the list linearly.
        /// </summary>
        public static List<long> MxSocialBundleIdList
        {
            get
            {
                return new List<long>() { 133 };
            }
        }
        public static List<long> MxMusicClubBundleIdList
        {
            get
            {
                return new List<long>() { 101 };
            }
        }
        public static List<long> MxVideoClubBundleIdList
        {
            get
            {
                return new List<long>() { 103 };
            }
        }
        public static List<long> MxSawalifBundleIdList
        {
            get
            {
                return new List<long>() { 130 };
            }
        }

        public static List<long> MxLocalBundleIdList
        {
            get
            {
                return new List<long>() { 190, 191, 192 };
            }
        }

        public static List<long> MxStreamOnBundleIdList
        {
            get
            {
                return new List<long>() { 241, 242 };
            }
        }

        public static List<long> MxGamingDataPackBundleIdList
        {
            get
            {
                return new List<long>() { 243, 244 };
            }
        }

        /// <summary>
        /// Covers the 34 contiguous ids from 140 through 173 inclusive.
        /// </summary>
        public static List<long> MxInternationalBundleIdList
        {
            get
            {
                return new List<long>() { 140,141,142,143,144,145,146,147,148,149,
                    150,151,152,153,154,155,156,157,158,159,160,161,162,163,164,165,166,167,168,169,170,171,172,173};
            }
        }


        public static bool IsSocialBundle(long catalogItemId)
        {
            return MxSocialBundleIdList.Contains(catalogItemId);
        }

        public static bool IsMusicBundle(long catalogItemId)
        {
            return MxMusicClubBundleIdList.Contains(catalogItemId);
        }

        public static bool IsVideoBundle(long catalogItemId)
        {
            return MxVideoClubBundleIdList.Contains(catalogItemId);
        }

        public static bool IsSawalifBundle(long catalogItemId)
        {
            return MxSawalifBundleIdList.Contains(catalogItemId);
        }

        public static bool IsStreamOnBundle(long catalogItemId)
        {
            return MxStreamOnBundleIdList.Contains(catalogItemId);

        }

        public static bool IsGamingDataBundle(long catalogItemId)
        {
            return MxGamingDataPackBundleIdList.Contains(catalogItemId);
        }

        public static bool IsLocalBundle(long catalogItemId)
        {
            return MxLocalBundleIdList.Contains(catalogItemId);
        }
        public static bool IsInternationalBundle(long catalogItemId)
        {
            return MxInternationalBundleIdList.Contains(catalogItemId);
        }
        /// <summary>
        /// Returns true when the id is in any of the eight groups. For example, 190 is a local
        /// bundle and returns true, while 174 is just past the international range and returns
        /// false.
        /// </summary>
        public static bool ShouldShowSpecificMessage(long catalogItemId)
        {
            return IsSocialBundle(catalogItemId) ||
            IsMusicBundle(catalogItemId) ||
            IsVideoBundle(catalogItemId) ||
            IsSawalifBundle(catalogItemId) ||
            IsInternationalBundle(catalogItemId) ||
            IsLocalBundle(catalogItemId) ||
            IsStreamOnBundle(catalogItemId) ||
            IsGamingDataBundle(catalogItemId);
            
        }            
        
        /// <summary>
        /// Parses megabytes and divides by 1024, so 2048 gives 2.0. NumberStyles.Any with the
        /// invariant culture also accepts a thousands comma, so 1,024 gives 1.0. Null or unparsable
        /// text returns ifCant.
        /// </summary>
        public static double ToGB(string mb, double ifCant = 0)
        {
           double result = 0;
            return double.TryParse(mb, NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result / 1024d : ifCant;
        }
        /// <summary>
        /// Drops any fraction by casting to int, which truncates toward zero, so 12.9 gives 12 and
        /// -3.5 gives -3. Failed parsing returns ifCant unchanged.
        /// </summary>
        public static string ToMinutes(string voiceGrant, string ifCant = "0")
        {
            double result = 0;
            return double.TryParse(voiceGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? ((int)result).ToString() : ifCant;
        }

    }
}
