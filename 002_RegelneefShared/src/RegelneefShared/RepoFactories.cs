/*
 * Supplies one factory class per repository interface, so a caller holding only an I…RepoFact can
 * get a repository without naming the web class. Each Create call builds a new instance and passes
 * settings and dialogService straight to its constructor. Nothing is cached, checked or shared
 * between calls, so two calls give two separate objects.
 */
namespace RegelneefShared
{
    /// <summary>
    /// Each Create in this file has the same shape, with no null check on settings or
    /// dialogService; both reach the repository unchanged.
    /// </summary>
    public class AanvraagRepoFact : IAanvraagRepoFact
    {
        /// <summary>
        /// dialogService is typed with the full SoltaZa namespace because this file has no using
        /// directives.
        /// </summary>
        public IAanvraagRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new AanvraagRepoWeb(settings, dialogService);
        }
    }
    public class AccomRepoFact : IAccomRepoFact
    {
        public IAccomRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new AccomRepoWeb(settings, dialogService);
        }
    }
    public class ActieRepoFact : IActieRepoFact
    {
        public IActieRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new ActieRepoWeb(settings, dialogService);
        }
    }
    public class AutoRepoFact : IAutoRepoFact
    {
        public IAutoRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new AutoRepoWeb(settings, dialogService);
        }
    }
    public class DiversenRepoFact : IDiversenRepoFact
    {
        public IDiversenRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new DiversenRepoWeb(settings, dialogService);
        }
    }
    public class DocRepoFact : IDocRepoFact
    {
        public IDocRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new DocRepoWeb(settings, dialogService);
        }
    }
    public class FiliaalRepoFact : IFiliaalRepoFact
    {
        public IFiliaalRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new FiliaalRepoWeb(settings, dialogService);
        }
    }
    public class FolderRepoFact : IFolderRepoFact
    {
        public IFolderRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new FolderRepoWeb(settings, dialogService);
        }
    }
    /// <summary>
    /// Create returns IKlantRepo, so the concrete KlantRepoWeb type stays hidden from the caller.
    /// </summary>
    public class KlantRepoFact : IKlantRepoFact
    {
        public IKlantRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new KlantRepoWeb(settings, dialogService);
        }
    }
    /// <summary>
    /// Unlike its neighbours, this factory returns an ISmsGateway built from SmsGatewayWeb rather
    /// than a repository type; its Create takes the same two arguments.
    /// </summary>
    public class SmsGatewayFact : ISmsGatewayFact
    {
        public ISmsGateway Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new SmsGatewayWeb(settings, dialogService);
        }
    }
    public class UrenRepoFact : IUrenRepoFact
    {
        public IUrenRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new UrenRepoWeb(settings, dialogService);
        }
    }
    /// <summary>
    /// UzkRepoFact and the UzkAbsent, UzkAccom, UzkAuto and UzkPlaatsing factories below each build
    /// their own web class; none reuses another's instance.
    /// </summary>
    public class UzkRepoFact : IUzkRepoFact
    {
        public IUzkRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new UzkRepoWeb(settings, dialogService);
        }
    }
    public class UzkAbsentRepoFact : IUzkAbsentRepoFact
    {
        public IUzkAbsentRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new UzkAbsentRepoWeb(settings, dialogService);
        }
    }
    public class UzkAccomRepoFact : IUzkAccomRepoFact
    {
        public IUzkAccomRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new UzkAccomRepoWeb(settings, dialogService);
        }
    }
    public class UzkAutoRepoFact : IUzkAutoRepoFact
    {
        public IUzkAutoRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new UzkAutoRepoWeb(settings, dialogService);
        }
    }
    public class UzkPlaatsingRepoFact : IUzkPlaatsingRepoFact
    {
        public IUzkPlaatsingRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new UzkPlaatsingRepoWeb(settings, dialogService);
        }
    }
    public class WabRepoFact : IWabRepoFact
    {
        public IWabRepo Create(IRegelneefDataWebSettings settings, SoltaZa.IDialogService dialogService)
        {
            return new WabRepoWeb(settings, dialogService);
        }
    }
}
