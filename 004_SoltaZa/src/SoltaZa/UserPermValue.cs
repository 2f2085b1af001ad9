/*
 * Permission kinds numbered 1 to 6; zero matches none, and values are not combinable flags.
 */
namespace SoltaZa
{
    public enum UserPermValue
    {
        Enabled = 1,
        Edit = 2,
        View = 3,
        Delete = 4,
        Insert = 5,
        ViewOrEdit = 6
    }

}
