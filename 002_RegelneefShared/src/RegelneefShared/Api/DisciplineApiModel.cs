/*
 * Holds a discipline's ID and name along with its group name.
 */
namespace RegelneefShared.Api
{
	public class DisciplineApiModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string GroupName { get; set; }
	}
}
