/*
 * Lists file infos and names to delete; the constructor creates both lists empty, so neither is
 * null.
 */
using SoltaZa;
using System.Collections.Generic;

namespace SoltaZa
{
    public class WebUpdateInfoModel
    {
        public List<WebUpdateFileInfoModel> FileList { get; set; }
        public List<string> DeleteList { get; set; }

        public WebUpdateInfoModel()
        {
            FileList = new List<WebUpdateFileInfoModel>();
            DeleteList = new List<string>();
        }

    }
   
}
