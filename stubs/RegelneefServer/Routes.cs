// Stand-in for the Regelneef backend: the routes of each job that the generic handler cannot answer from the kept
// records (joined views, lists built from several collections). Each job keeps its own file, Routes.<Job>.cs.
using Microsoft.AspNetCore.SignalR;

static partial class Routes
{
	public static void Map(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub)
	{
		Uzk(api, store, hub);
		Klant(api, store, hub);
		Aanvraag(api, store, hub);
		Planning(api, store, hub);
		Uren(api, store, hub);
		Middelen(api, store, hub);
		Relaties(api, store, hub);
		Stamdata(api, store, hub);
		Docs(api, store, hub);
		Berichten(api, store, hub);
		Import(api, store, hub);
		Beheer(api, store, hub);
	}

	static partial void Uzk(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Klant(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Aanvraag(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Planning(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Uren(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Middelen(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Relaties(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Stamdata(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Docs(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Berichten(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Import(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
	static partial void Beheer(RouteGroupBuilder api, Store store, IHubContext<RegelneefHub> hub);
}
