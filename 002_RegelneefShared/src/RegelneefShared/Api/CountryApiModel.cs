/*
 * Holds the ID and name of a country returned by the API.
 */
namespace RegelneefShared.Api
{
	public class CountryApiModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
	}
}
