/*
 * Set of permission flags. ViewOrEdit is true when either View or Edit is set, CopyFrom overwrites
 * all five flags from another item, and CreateReadOnly yields Enabled and View true with Edit,
 * Delete and Insert false.
 */
namespace SoltaZa
{
    public class UserPermItem
    {
        public bool Enabled { get; set; }
        public bool Edit { get; set; }
        public bool View { get; set; }
        public bool Delete { get; set; }
        public bool Insert { get; set; }

        public bool ViewOrEdit
        {
            get
            {
                return View || Edit;
            }
        }
        public void CopyFrom(UserPermItem itemFrom)
        {
            this.Enabled = itemFrom.Enabled;
            this.Edit = itemFrom.Edit;
            this.View = itemFrom.View;
            this.Delete = itemFrom.Delete;
            this.Insert = itemFrom.Insert;
        }

        public static UserPermItem CreateReadOnly()
        {
            return new UserPermItem()
            {
                Enabled = true,
                Edit = false, View = true,
                Delete = false, Insert = false
            };
        }
    }
}
