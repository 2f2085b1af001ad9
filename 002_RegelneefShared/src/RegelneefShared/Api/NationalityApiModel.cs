/*
 * Holds the ID and name of a nationality returned by the API.
 */
namespace RegelneefShared.Api
{
	public class NationalityApiModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
	}
}
