/*
 * Holds product-type codes as static string fields, so code that compares or sends a product type
 * can use one shared literal instead of repeating it.
 */
using System;

namespace Selfcare.BL.Enum
{
    public static class ProductType
    {
        public static string THREE_G = "3G";
        public static string RA = "RA";
        public static string SR = "SR";
        public static string EE = "EE";
        public static string WEEKEND_ADDON = "WEEKEND_ADDON";
        public static string FIXEDLTE = "FIXED_LTE";
        /// <summary>
        /// FIXEDFTTH holds "FIXED", not a value built from its name, so code matching this product
        /// type must use "FIXED".
        /// </summary>
        public static string FIXEDFTTH = "FIXED";
        public static string FIVE_G = "5G";
        public static string STREAM_ON_LTE = "STREAM_ON_LTE";
        public static string STREAM_ON_5G = "STREAM_ON_5G";
        public static string UNLIMITED_5G = "UNLIMITED_5G";
        public static string DATA_CARRIED_OVER = "DATA_CARRIED_OVER";
    }
}
