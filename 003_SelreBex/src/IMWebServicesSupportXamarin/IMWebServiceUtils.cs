/*
 * Small helpers that give web requests a hyphenated locale, e.g. en_US becomes en-US, and a fixed
 * platform name.
 */
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.IMWebServicesSupportXamarin
{
    public static class IMWebServiceUtils
    {
        public static string GetLocale()
        {
            return MiscUtils.GetLocale().Replace('_', '-');
        }

        public static string GetPlatform()
        {
            return "Android";
        }
    }
}
