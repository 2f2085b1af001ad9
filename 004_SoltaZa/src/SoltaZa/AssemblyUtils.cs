/*
 * Turns an assembly version into a build timestamp: Build is added as days to a start-of-2000 base
 * and Revision as two-second steps, so revision 1800 adds one hour.
 */
using System;
using System.Reflection;

namespace SoltaZa
{
    public static class AssemblyUtils
    {
        public static DateTime GetBuildDate(Assembly assembly)
        {
            DateTime buildDate = DateTime.Parse("1/1/2000");
            Version version = assembly.GetName().Version;
            buildDate = buildDate.AddDays(version.Build);
            buildDate = buildDate.AddSeconds((version.Revision * 2));

            return buildDate;
        }
    }
}
