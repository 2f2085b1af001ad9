/*
 * One user, with id and name, as listed by GetRepUsage.
 */
namespace SoltaZa
{
public class RepUserModel
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
    }
}
