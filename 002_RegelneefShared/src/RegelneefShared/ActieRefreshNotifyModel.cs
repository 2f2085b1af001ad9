/*
 * Carries an action id and count with nullable record and user ids, so absent links stay null
 * rather than 0; the empty constructor leaves every value at its default.
 */
namespace RegelneefShared
{
    public class ActieRefreshNotifyModel
    {
        public int ActieId { get; set; }
        public int? UzkId { get; set; }
        public int? KlantId { get; set; }
        public int? AccomId { get; set; }
        public int? AutoId { get; set; }
        public int? AanvraagId { get; set; }
        public int? BemiddelId { get; set; }
        public int ActieCount { get; set; }

        public int? UserIdActieNemer { get; set; }
        public int? UserIdActieNemerPrevious { get; set; }

        public ActieRefreshNotifyModel()
        {
                
        }
    }
}
