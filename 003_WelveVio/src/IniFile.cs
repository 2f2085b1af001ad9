/*
 * Wraps the Windows private-profile API for one INI file path given at construction; each read and
 * write goes straight to that file.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace WelveVio
{
    public class IniFile
    {
        private string path;

        [DllImport("kernel32")]
        static extern long WritePrivateProfileString(string section, string key, string val, string filePath);        
        [DllImport("kernel32")]
        static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal,int size, string filePath);

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void WriteString(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, path);
        }

        public string ReadString(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            // Reads into a 255-character buffer with an empty default, so a missing section or key
            // yields an empty string and longer values come back truncated.
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
            return temp.ToString();
        }

    }
}
