/*
 * Checks email addresses and phone numbers against fixed patterns and strips formatting from phone
 * numbers. Email checking runs in two steps. First, DomainMapper converts the part after the first
 * @ to its ASCII form and reports failure through the static InvalidEmail flag. Then a pattern
 * check decides the result. If either regex times out, the address counts as invalid.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SelreBex.MiscUtilsXamarin
{
    public static class ValidationUtils
    {
        /// <summary>
        /// Written by DomainMapper during the Replace call and read right after it. It is reset at
        /// the start of each check.
        /// </summary>
        static bool InvalidEmail;

        public static bool IsValidEmail(string inputEmail)
        {
            InvalidEmail = false;

            if (String.IsNullOrEmpty(inputEmail))
                return false;

            try
            {
                // The match starts at the first @ and runs to the end, so group 1 is "@" and group
                // 2 is the whole rest of the string.
                inputEmail = Regex.Replace(inputEmail, @"(@)(.+)$", DomainMapper, RegexOptions.None, TimeSpan.FromMilliseconds(200));
            }
            catch (RegexMatchTimeoutException)
            {
                return false;
            }

            if (InvalidEmail)
                return false;

            try
            {
                // The local part is either a quoted string or characters that start and end with a
                // letter or digit, with no two dots in a row. The domain is either an IPv4 address
                // in brackets or dotted labels ending in a label of 2 to 24 characters.
                return Regex.IsMatch(inputEmail,
                       @"^(?(" + "\"" + @")(" + "\"" + @".+?(?<!\\)" + "\"" + @"@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))" +
                       @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$",
                       RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));
            }
            catch (RegexMatchTimeoutException)
            {
                return false;
            }
        }

        static string DomainMapper(Match match)
        {
            // IdnMapping class with default property values.
            IdnMapping idn = new IdnMapping();

            string domainName = match.Groups[2].Value;
            try
            {
                domainName = idn.GetAscii(domainName);
            }
            catch (ArgumentException)
            {
                InvalidEmail = true;
            }
            return match.Groups[1].Value + domainName;
        }

        public static bool IsValidPhoneNumber(string phoneNumber)
        {
            // Accepts ten-digit numbers with an optional leading 0 or 1, an area code starting 2–9
            // that may be in parentheses, and optional space, dot or hyphen separators. Examples
            // that match are "1-800-555-0199" and "(212) 555-1234".
            string REGEX_PATTERN = "^[01]?[- .]?(\\([2-9]\\d{2}\\)|[2-9]\\d{2})[- .]?\\d{3}[- .]?\\d{4}$";
            return !String.IsNullOrEmpty(phoneNumber) && Regex.IsMatch(phoneNumber, REGEX_PATTERN);
        }

        public static string CleanPhoneNumber(string phoneNumber)
        {
            // Removes every non-digit, so "(212) 555-1234" becomes "2125551234".
            Regex re = new Regex("[^\\d]");
            return re.Replace(phoneNumber, "");
        }
    }
}
