/*
 * Checks an e-mail address by parsing it with MailAddress and adding simple character rules; parse
 * errors, including null input, yield false instead of throwing.
 */
using System;
using System.Net.Mail;

namespace SoltaZa
{
    public static class EmailUtils
    {
        public static bool EmailIsValid(string email)
        {
            bool success = false;
            try
            {
                var address = new MailAddress(email);
                // The parsed address must equal the whole input, so forms with a display name or
                // angle brackets are rejected.
                success = address.Address == email;
                if (success)
                {
                    // Also requires a dot somewhere and no '@' or '.' at either end.
                    if (!email.Contains("@") || !email.Contains(".") || email.StartsWith(".") || email.EndsWith(".") || email.StartsWith("@") || email.EndsWith("@"))
                    {
                        success = false;
                    }
                }
            }
            catch (FormatException)
            {
                // disregard
            }
            catch (ArgumentException)
            {
                // disregard
            }
            return success;
        }
    }
}
