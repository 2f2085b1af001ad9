/*
 * Main configures WinForms rendering, hands a RegelneefModule to AppRoot.Wire and then runs two
 * message loops in turn: first the login form, then, only if that form reports success, the shell
 * window. Wire runs before either form is constructed, so everything they resolve through AppRoot
 * is already bound. The module maps each service and repository interface to one concrete class.
 * The first five bindings are singletons shared for the whole process; all later ones are
 * transient, so each request builds a new object.
 */
using Ninject.Modules;
using RegelneefShared;
using SoltaZa;
using System;
using System.Windows.Forms;

namespace Regelneef
{
    static class Program
    {
        /// <summary>
        /// The start: wires the services, signs in through FormLogin24 and then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppRoot.Wire(new RegelneefModule());

            // Application.Run blocks until the login form closes, so IsSuccess is read only after
            // the user has finished with it.
            FormLogin24 formLogin = new FormLogin24();
            Application.Run(formLogin);
            // When IsSuccess is false, Main returns and the process ends without showing the
            // shell.
            if (formLogin.IsSuccess)
                Application.Run(FormAppShell.Instance);
        }
    }

    /// <summary>
    /// Binds every interface that AppRoot.Get asks for to its implementation; the repositories go to
    /// the backend through their RepoWeb classes.
    /// </summary>
    public class RegelneefModule : NinjectModule
    {
        /// <summary>
        /// Ninject calls Load when the module is loaded into the kernel. Each interface is bound
        /// once here; binding one twice would make a single-instance request ambiguous and make
        /// Ninject throw.
        /// </summary>
        public override void Load()
        {
            // InSingletonScope gives one instance for the kernel's lifetime, so any state held by
            // the dialog, auth, settings, hub and photo cache services is shared by every
            // consumer.
            Bind<IDialogService>().To<DialogService>().InSingletonScope();
            Bind<IRegelneefDataWebSettings>().To<RegelneefDataWebSettings>().InSingletonScope();
            Bind<IAuthService>().To<AuthService>().InSingletonScope();
            Bind<IHubHandler>().To<HubHandler>().InSingletonScope();
            Bind<IUzkFotoCache>().To<UzkFotoCache>().InSingletonScope();
            // No scope is given from here on, so Ninject's default transient scope applies: every
            // request constructs a new object and no state carries from one request to the next.
            Bind<ISmsGateway>().To<SmsGatewayWeb>();
            Bind<ICounterRepo>().To<CounterRepoWeb>();
            Bind<ILibLayoutRepo>().To<LibLayoutRepoWeb>();
            Bind<IRepRepo>().To<RepRepoWeb>();
            // The remaining repository bindings run alphabetically. An interface without a binding
            // compiles fine but fails at runtime when it is first requested, so a new repository
            // needs a line here.
            Bind<IAanvraagOpmerkSoortRepo>().To<AanvraagOpmerkSoortRepoWeb>();
            Bind<IAanvraagRepo>().To<AanvraagRepoWeb>();
            Bind<IAanvraagStatusRepo>().To<AanvraagStatusRepoWeb>();
            Bind<IAbsentTypeRepo>().To<AbsentTypeRepoWeb>();
            Bind<IAccomNiveauRepo>().To<AccomNiveauRepoWeb>();
            Bind<IAccomRepo>().To<AccomRepoWeb>();
            Bind<IActieRepo>().To<ActieRepoWeb>();
            Bind<IAdmRepo>().To<AdmRepoWeb>();
            Bind<IAutoKostenSoortRepo>().To<AutoKostenSoortRepoWeb>();
            Bind<IAutoRepo>().To<AutoRepoWeb>();
            Bind<IAutoVerhuurRepo>().To<AutoVerhuurRepoWeb>();
            Bind<IBankGiroRepo>().To<BankGiroRepoWeb>();
            Bind<IBemiddelRepo>().To<BemiddelRepoWeb>();
            Bind<IBeschikbaarRepo>().To<BeschikbaarRepoWeb>();
            Bind<IBrancheRepo>().To<BrancheRepoWeb>();
            Bind<IBtwRepo>().To<BtwRepoWeb>();
            Bind<IBureauRepo>().To<BureauRepoWeb>();
            Bind<IBvRepo>().To<BvRepoWeb>();
            Bind<ICaoRepo>().To<CaoRepoWeb>();
            Bind<ICertiKlantRepo>().To<CertiKlantRepoWeb>();
            Bind<ICertiRepo>().To<CertiRepoWeb>();
            Bind<ICertiUzbRepo>().To<CertiUzbRepoWeb>();
            Bind<ICheckDateRepo>().To<CheckDateRepoWeb>();
            Bind<ICommStatusRepo>().To<CommStatusRepoWeb>();
            Bind<IConnectRepo>().To<ConnectRepoWeb>();
            Bind<IContactSoortRepo>().To<ContactSoortRepoWeb>();
            Bind<IDiversenRepo>().To<DiversenRepoWeb>();
            Bind<IDocRepo>().To<DocRepoWeb>();
            Bind<IDossierLocRepo>().To<DossierLocRepoWeb>();
            Bind<IEnergieLevRepo>().To<EnergieLevRepoWeb>();
            Bind<IEvalRepo>().To<EvalRepoWeb>();
            Bind<IEvalTypeGroepRepo>().To<EvalTypeGroepRepoWeb>();
            Bind<IFietsRepo>().To<FietsRepoWeb>();
            Bind<IFiliaalRepo>().To<FiliaalRepoWeb>();
            Bind<IFolderRepo>().To<FolderRepoWeb>();
            Bind<IFunctieGroepRepo>().To<FunctieGroepRepoWeb>();
            Bind<IFunctieRepo>().To<FunctieRepoWeb>();
            Bind<IGoedRepo>().To<GoedRepoWeb>();
            Bind<IGoedSoortRepo>().To<GoedSoortRepoWeb>();
            Bind<IInschrijfRedenRepo>().To<InschrijfRedenRepoWeb>();
            Bind<IKenmerkRepo>().To<KenmerkRepoWeb>();
            Bind<IKlantGroepFinRepo>().To<KlantGroepFinRepoWeb>();
            Bind<IKlantNiveauRepo>().To<KlantNiveauRepoWeb>();
            Bind<IKlantRepo>().To<KlantRepoWeb>();
            Bind<IKlantViaRepo>().To<KlantViaRepoWeb>();
            Bind<ILandRepo>().To<LandRepoWeb>();
            Bind<ILayoutRepo>().To<LayoutRepoWeb>();
            Bind<ILoonCompRepo>().To<LoonCompRepoWeb>();
            Bind<INatioRepo>().To<NatioRepoWeb>();
            Bind<IOpleidRepo>().To<OpleidRepoWeb>();
            Bind<IPlaatsingEvalRepo>().To<PlaatsingEvalRepoWeb>();
            Bind<IQrDocInfoRepo>().To<QrDocInfoRepoWeb>();
            Bind<IRegelneefApiKeyRepo>().To<RegelneefApiKeyRepoWeb>();
            Bind<ISignRequestRepo>().To<SignRequestRepoWeb>();
            Bind<ISmsRepo>().To<SmsRepoWeb>();
            Bind<ITaalRepo>().To<TaalRepoWeb>();
            Bind<IUitleenGroepRepo>().To<UitleenGroepRepoWeb>();
            Bind<IUitleenRepo>().To<UitleenRepoWeb>();
            Bind<IUrenRepo>().To<UrenRepoWeb>();
            Bind<IUserLevelRepo>().To<UserLevelRepoWeb>();
            Bind<IUserLogRepo>().To<UserLogRepoWeb>();
            Bind<IUserRepo>().To<UserRepoWeb>();
            Bind<IUzkAbsentRepo>().To<UzkAbsentRepoWeb>();
            Bind<IUzkAccomRepo>().To<UzkAccomRepoWeb>();
            Bind<IUzkAutoRepo>().To<UzkAutoRepoWeb>();
            Bind<IUzkFietsRepo>().To<UzkFietsRepoWeb>();
            Bind<IUzkGoedRepo>().To<UzkGoedRepoWeb>();
            Bind<IUzkNiveauRepo>().To<UzkNiveauRepoWeb>();
            Bind<IUzkPlaatsingRepo>().To<UzkPlaatsingRepoWeb>();
            // The general IUzkRepo binding sits after its specialised Uzk repositories, following
            // the alphabetical order; the order of bindings has no effect on resolution.
            Bind<IUzkRepo>().To<UzkRepoWeb>();
            Bind<IVerloopRepo>().To<VerloopRepoWeb>();
            Bind<IVoorstelStatusRepo>().To<VoorstelStatusRepoWeb>();
            Bind<IWabRepo>().To<WabRepoWeb>();
            Bind<IWaterLevRepo>().To<WaterLevRepoWeb>();
            Bind<IWerktijdRepo>().To<WerktijdRepoWeb>();
            Bind<IZorgVerzRepo>().To<ZorgVerzRepoWeb>();
        }
    }
}
