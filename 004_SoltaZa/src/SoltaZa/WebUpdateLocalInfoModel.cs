/*
 * Holds local and target version strings, a client code and a list of file infos; the constructor
 * sets each to an empty value, so none starts null.
 */
using SoltaZa;
using System.Collections.Generic;

namespace SoltaZa
{
    public class WebUpdateLocalInfoModel
    {
        public string localVersion { get; set; }
        public string targetVersion { get; set; }
        public string clientCode { get; set; }
        public List<WebUpdateFileInfoModel> FileList { get; set; }

        public WebUpdateLocalInfoModel()
        {
            localVersion = "";
            targetVersion = "";
            clientCode = "";
            FileList = new List<WebUpdateFileInfoModel>();
        }

    }
    
}
