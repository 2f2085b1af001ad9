/*
 * Reads the machine name, the process session id and the operating system description, turning any
 * failure into a fallback value instead of an exception. MachineName falls back to "UNKNOWN" and
 * the other two fall back to an empty string.
 */
using System;
using System.Diagnostics;
using System.Management;

namespace SoltaZa {
    public static class EnvironmentUtils {
        public static string MachineName {
            get {
                try {
                    // Upper-cased, so callers get the name in capitals.
                    return Environment.MachineName.ToUpper();
                }
                catch (Exception ex) {
                    return "UNKNOWN";
                }
            }
        }

        public static string ProcessSessionId {
            get {
                string s = "";
                try {
                    s = Process.GetCurrentProcess().SessionId.ToString();
                }
                catch (Exception ex) {
                }
                return s;
            }
        }

        public static string OSVersion {
            get {
                string s = "";
                try {
                    // Queries WMI; an exception anywhere in the block leaves s at its last
                    // assigned value.
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem")) {
                        ManagementObjectCollection moc = searcher.Get();
                        if (moc != null) {
                            foreach (ManagementObject mo in moc) {
                                // If several rows come back, the last one wins. The text is the
                                // caption, then " - ", then the architecture string.
                                s = mo["Caption"].ToString() + " - " + mo["OSArchitecture"].ToString();
                            }
                        }
                    }
                }
                catch (Exception ex) {
                }
                return s;
            }
        }

    }
}
