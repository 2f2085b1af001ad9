/*
 * Carries the outcome of a login attempt as status flags plus user ids, name and login, starting
 * at false, zero and empty strings rather than null.
 */
namespace RegelneefShared
{
    public class UserLoginModel
    {
        public bool loggedIn { get; set; } = false;
        public bool alreadyLoggedIn { get; set; } = false;
        public bool userCountExceeded { get; set; } = false;
        public int us_id { get; set; } = 0;
        public int us_ul_id { get; set; } = 0;
        public string us_naam { get; set; } = "";
        public string us_login { get; set; } = "";
    }
}
