/*
 * Holds three fixed dates, 1 January of 2000, 2001 and 2050, named for password states. They are
 * static readonly because a DateTime cannot be declared const.
 */
using System;

namespace RegelneefShared
{
    public static class PasswordDateDefines
    {
        public static readonly DateTime Initial_2000 = new DateTime(2000, 1, 1);
        public static readonly DateTime WasReset_2001 = new DateTime(2001, 1, 1);
        public static readonly DateTime Forever_2050 = new DateTime(2050, 1, 1);
    }
}
