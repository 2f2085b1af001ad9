/*
 * Plain data holder that pairs an IdList string with a Description string through get and set
 * properties, with no logic of its own.
 */
using DevExpress.XtraEditors;

namespace WelveVio
{
    public class IdListInfo
    {
        private string idList;
        private string description;

        public string IdList
        {
            get { return idList; }
            set { idList = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
