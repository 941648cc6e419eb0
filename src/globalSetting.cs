using System;
using System.Configuration;

namespace GARROLIO
{
    /// <summary>
    /// Settings from App.config.
    /// </summary>
    public static class globalSetting
    {
        // Edit masks of the quantity and money editors.
        public static String sothapphanSL = ConfigurationManager.AppSettings["sothapphanSL"] ?? "n0";
        public static String sothapphanST = ConfigurationManager.AppSettings["sothapphanST"] ?? "n0";
        // Whether the VAT and discount rates may be changed.
        public static Boolean sdVAT = ConfigurationManager.AppSettings["sdVAT"] != "false";
        public static Boolean sdCK = ConfigurationManager.AppSettings["sdCK"] != "false";
    }
}
