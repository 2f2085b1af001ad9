/*
 * Helpers for text messages: GetSmsPartInfo maps a message length to the number of parts needed
 * and the total capacity of that many parts, and CleanTelNumber strips a phone string down to
 * digits and plus signs.
 */
namespace SoltaZa
{
    public static class SmsHelper
    {
        // Volgens: https://nl.wikipedia.org/wiki/Sms
        public static SmsPartInfo GetSmsPartInfo(int msgLength)
        {
            SmsPartInfo smsPartInfo = new SmsPartInfo();

            // The first part holds 160 characters and each further part 153, giving caps 306, 459
            // and so on; length 400 gives 3 parts with max 459. Every length above 1224 reports 9
            // parts and 1377, however long it is, and zero or negative lengths give 1 part.
            if (msgLength <= 160)
            {
                smsPartInfo.SmsCount = 1;
                smsPartInfo.SmsCurrentMax = 160;
            }
            else if (msgLength <= 306)
            {
                smsPartInfo.SmsCount = 2;
                smsPartInfo.SmsCurrentMax = 306;
            }
            else if (msgLength <= 459)
            {
                smsPartInfo.SmsCount = 3;
                smsPartInfo.SmsCurrentMax = 459;
            }
            else if (msgLength <= 612)
            {
                smsPartInfo.SmsCount = 4;
                smsPartInfo.SmsCurrentMax = 612;
            }
            else if (msgLength <= 765)
            {
                smsPartInfo.SmsCount = 5;
                smsPartInfo.SmsCurrentMax = 765;
            }
            else if (msgLength <= 918)
            {
                smsPartInfo.SmsCount = 6;
                smsPartInfo.SmsCurrentMax = 918;
            }
            else if (msgLength <= 1071)
            {
                smsPartInfo.SmsCount = 7;
                smsPartInfo.SmsCurrentMax = 1071;
            }
            else if (msgLength <= 1224)
            {
                smsPartInfo.SmsCount = 8;
                smsPartInfo.SmsCurrentMax = 1224;
            }
            else
            {
                smsPartInfo.SmsCount = 9;
                smsPartInfo.SmsCurrentMax = 1377;
            }

            return (smsPartInfo);
        }

        /// <summary>
        /// Keeps '+' and anything char.IsDigit accepts, so "+31 (0)6-123" becomes "+3106123"; a
        /// null string throws when the loop starts.
        /// </summary>
        public static string CleanTelNumber(this string telNr)
        {

            string telNrNew = "";
            foreach (char c in telNr)
            {
                if (char.IsDigit(c) || c.Equals('+'))
                {
                    telNrNew += c.ToString();

                }
            }

            return (telNrNew);
        }
    }
}
