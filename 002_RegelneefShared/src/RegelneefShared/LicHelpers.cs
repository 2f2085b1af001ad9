/*
 * Converts a LicCheckInfoModel to and from a 37-character text. The text is a fixed "156" prefix,
 * two dd-MM-yyyy dates, a three-digit user count and single-digit flags, padded with zeros.
 * LicInfoToString writes this layout and StringToLicInfo reads it back at fixed offsets, so any
 * change to one method must be matched in the other.
 */
using System;
using System.Globalization;

namespace RegelneefShared
{
    public static class LicHelpers
    {
        public static string LicInfoToString(LicCheckInfoModel lic)
        {
            string smsString = "0";
            string designString = "0";
            string readOnlyString = "0";

            if (lic.sms)
            {
                smsString = "1";
            }
            if (lic.design)
            {
                designString = "1";
            }
            if (lic.read_only)
            {
                readOnlyString = "1";
            }

            // The "d3" format pads to three digits, so 7 becomes "007". A count above 999 gives
            // four digits and makes the whole string 38 characters, which StringToLicInfo then
            // rejects because of its length.
            string usersString = lic.users.ToString("d3");

            return "156" +
            lic.geldigtot.ToString("dd-MM-yyyy") + // 10 chars
            lic.lastchecked.ToString("dd-MM-yyyy") + // 10 chars
            usersString + // 3 chars
            "000" + smsString +
            designString +
            "0" +
            readOnlyString +
            "0000";
        }

        public static LicCheckInfoModel StringToLicInfo(string licString)
        {
            LicCheckInfoModel lic = new LicCheckInfoModel();
            CultureInfo nlCultureInfo = new CultureInfo("nl-NL");
            // Only a string of exactly 37 characters that starts with "156" is parsed. Any other
            // string gets the fallback record in the else branch, with users set to -1 and
            // read_only set to true.
            if (licString.Length == 37 && licString.Substring(0, 3) == "156")
            {
                try
                {
                    // The offsets match the writer: the dates start at 3 and 13, users at 23, sms
                    // at 29, design at 30 and read_only at 32. Positions 26 to 28, 31 and 33 to 36
                    // are not read.
                    lic.geldigtot = DateTime.Parse(licString.Substring(3, 10), nlCultureInfo, DateTimeStyles.NoCurrentDateDefault);
                    lic.lastchecked = DateTime.Parse(licString.Substring(13, 10), nlCultureInfo, DateTimeStyles.NoCurrentDateDefault);
                    lic.users = int.Parse(licString.Substring(23, 3));
                    lic.sms = (licString.Substring(29, 1) == "1");
                    lic.design = (licString.Substring(30, 1) == "1");
                    lic.read_only = (licString.Substring(32, 1) == "1");
                }
                catch
                {
                    // When a parse throws, only geldigtot is reset to 1 January 1900. Fields
                    // parsed before the failing step keep their parsed values, and the fields
                    // after it keep whatever a new LicCheckInfoModel holds.
                    lic.geldigtot = new DateTime(1900, 1, 1);
                }
            }
            else
            {
                // In this branch every field is set explicitly, unlike the catch path above.
                lic.geldigtot = new DateTime(1900, 1, 1);
                lic.lastchecked = new DateTime(1900, 1, 1);
                lic.users = -1;
                lic.sms = false;
                lic.design = false;
                lic.read_only = true;

            }

            return lic;
        }
    }
}
