/*
 * Each interface closes IBaseRepoAsync over one lookup model and declares no members of its own.
 * The distinct types exist so that AppRoot.Get can resolve each table's repository by interface.
 * Every interface here has a binding in RegelneefModule. A caller sees only the generic base calls
 * typed to its model.
 */
using SoltaZa;

namespace RegelneefShared
{
	/// <summary>
	/// Repositories of the simple lookup tables: each has only the five calls of IBaseRepoAsync,
	/// served by its XxxRepoWeb.
	/// </summary>
	public interface IAanvraagOpmerkSoortRepo : IBaseRepoAsync<AanvraagOpmerkSoortModel> { }
	/// <summary>
	/// A repository that needs more than the base calls gets its own interface with extra members
	/// instead of a line in this list.
	/// </summary>
	public interface IAanvraagStatusRepo : IBaseRepoAsync<AanvraagStatusModel> { }
	public interface IAccomNiveauRepo : IBaseRepoAsync<AccomNiveauModel> { }
	public interface IAdmRepo : IBaseRepoAsync<AdmModel> { }
	public interface IAutoKostenSoortRepo : IBaseRepoAsync<AutoKostenSoortModel> { }
	public interface IAutoVerhuurRepo : IBaseRepoAsync<AutoVerhuurModel> { }
	public interface IBankGiroRepo : IBaseRepoAsync<BankGiroModel> { }
	public interface IBeschikbaarRepo : IBaseRepoAsync<BeschikbaarModel> { }
	public interface IBrancheRepo : IBaseRepoAsync<BrancheModel> { }
	public interface IBtwRepo : IBaseRepoAsync<BtwModel> { }
	public interface IBvRepo : IBaseRepoAsync<BvModel> { }
	public interface ICertiKlantRepo : IBaseRepoAsync<CertiKlantModel> { }
	public interface ICertiUzbRepo : IBaseRepoAsync<CertiUzbModel> { }
	public interface ICommStatusRepo : IBaseRepoAsync<CommStatusModel> { }
	public interface IContactSoortRepo : IBaseRepoAsync<ContactSoortModel> { }
	public interface IEnergieLevRepo : IBaseRepoAsync<EnergieLevModel> { }
	public interface IEvalTypeGroepRepo : IBaseRepoAsync<EvalTypeGroepModel> { }
	public interface IFietsRepo : IBaseRepoAsync<FietsModel> { }
	public interface IFunctieGroepRepo : IBaseRepoAsync<FunctieGroepModel> { }
	public interface IKenmerkRepo : IBaseRepoAsync<KenmerkModel> { }
	public interface IKlantViaRepo : IBaseRepoAsync<KlantViaModel> { }
	public interface IPlaatsingEvalRepo : IBaseRepoAsync<PlaatsingEvalModel> { }
	public interface IQrDocInfoRepo : IBaseRepoAsync<QrDocInfoModel> { }
	public interface ITaalRepo : IBaseRepoAsync<TaalModel> { }
	public interface IUitleenGroepRepo : IBaseRepoAsync<UitleenGroepModel> { }
	public interface IUzkNiveauRepo : IBaseRepoAsync<UzkNiveauModel> { }
	public interface IVoorstelStatusRepo : IBaseRepoAsync<VoorstelStatusModel> { }
	public interface IWaterLevRepo : IBaseRepoAsync<WaterLevModel> { }
	public interface IWerktijdRepo : IBaseRepoAsync<WerktijdModel> { }
	/// <summary>
	/// A new lookup table follows the same one-line pattern and also needs a binding in
	/// RegelneefModule; without it, AppRoot.Get fails for that interface at runtime.
	/// </summary>
	public interface IZorgVerzRepo : IBaseRepoAsync<ZorgVerzModel> { }
}
