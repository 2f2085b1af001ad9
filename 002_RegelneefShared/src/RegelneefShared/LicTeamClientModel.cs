/*
 * Pairs a team name with a team GUID, both stored as strings.
 */
namespace RegelneefShared
{
    public class LicTeamClientModel
    {
        public string tm_name { get; set; }
        public string tm_guid { get; set; }
    }
}
