using PetaPoco;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using SoltaZa;
using RegelneefShared;

namespace RegelneefShared
{
    public class RegelTransCheckModel
    {
        public bool FileExists { get; set; }
        public DateTime ExistingTimestamp { get; set; }
        public string Url { get; set; }
        public RegelTransType TransType { get; set; }
    }

    public class RegelTransModel
    {
        public RegelTransType TransportType { get; set; }
        public string AdminKey { get; set; }
        public byte[] DocImage { get; set; }
    }

    public class RelatedDbModel : ObservableObject
    {
        private int _rd_id;
        [Key]
        [Editable(false)]
        public int rd_id
        {
            get { return _rd_id; }
            set
            {
                if (_rd_id == value)
                {
                    return;
                }

                _rd_id = value;
                OnPropertyChanged(nameof(rd_id));
            }
        }

        private string _rd_desc;
        [StringLength(50)]
        public string rd_desc
        {
            get { return _rd_desc; }
            set
            {
                if (string.Equals(_rd_desc, value, StringComparison.Ordinal))
                {
                    return;
                }

                _rd_desc = value;
                OnPropertyChanged(nameof(rd_desc));
            }
        }

        public RelatedDbModel()
        {
            rd_desc = "";
            rd_apikey = "";
        }

        private string _rd_apikey;
        [StringLength(36)]
        public string rd_apikey
        {
            get { return _rd_apikey; }
            set
            {
                if (string.Equals(_rd_apikey, value, StringComparison.Ordinal))
                {
                    return;
                }

                _rd_apikey = value;
                OnPropertyChanged(nameof(rd_apikey));
            }
        }

    }

    public class RemindMinutesModel
    {
        public int rm_id { get; set; }
        public int rm_minutes { get; set; }
        public string rm_desc { get; set; }
    }

    public class RepEmailModel
    {
        public String EmailDisplay { get; set; }
        public String Email { get; set; }
        public String TableType { get; set; }
        public int TableId { get; set; }

        public RepEmailModel()
        {
            EmailDisplay = "";
            Email = "";
            TableType = "";
        }

    }

    public class AanvraagRepoGetExtListCriteria
    {
        public DateTime? Datum1 { get; set; }
        public DateTime? Datum2 { get; set; }
        public IList<int> KlantIds { get; set; }
        public IEnumerable<int> FiliaalIds { get; set; }
        public IEnumerable<int> FunctieIds { get; set; }
        public IEnumerable<int> StatusIds { get; set; }
        public String KlantNaam { get; set; }
        public String AanvraagOms { get; set; }
        public String Ordernr { get; set; }
        public String LangCode { get; set; }
    }

    public class AanvraagRepoGetPlanlijstVoorstelCriteria
    {
        public DateTime? Datum1 { get; set; }
        public DateTime? Datum2 { get; set; }
        public IList<int> FiliaalIds { get; set; }
        public bool InclInactiefVoorstel { get; set; }
        public bool InclInactiefAanvraag { get; set; }
        public bool LaatsteStatus { get; set; }
    }

    public class AanvraagRepoCopyCriteria
    {
        public int Av_idSource { get; set; }
        public int Us_id { get; set; }
        public String Av_oms { get; set; }
    }

    public class AbsentTypeRepoGetListCriteria
    {
        public bool InclSlapend { get; set; }
    }

    public class AccomRepoGetListMetGebruikCriteria
    {
        public DateTime GebruikDatum { get; set; }
        public Boolean InclSlapend { get; set; }
        public IList<int> FiliaalIds { get; set; }
        public string Naam { get; set; }
        public bool HeeftPlaatsingen { get; set; }
        public string LangCode { get; set; }
        public string Postcode { get; set; }
        public int PostcodeRange { get; set; }
    }

    public class ScanManCriteria
    {
        public List<int> filiaalIds { get; set; }
    }

    public class ActieRepoGetAlertListCriteria
    {
        public int us_id { get; set; }
        public string LangCode { get; set; }
    }

    public class ActieRepoGetSummaryCriteria
    {
        public int us_id { get; set; }
        public int us_idFrom { get; set; }
        public Boolean inclGereed { get; set; }
        public Boolean inclKlant { get; set; }
        public Boolean inclUzk { get; set; }
        public Boolean inclAccom { get; set; }
        public Boolean inclAuto { get; set; }
        public Boolean inclAanvraag { get; set; }
        public Boolean inclBemiddel { get; set; }
        public String LangCode { get; set; }
        public int ObjectFilterType { get; set; }
        public int ObjectFilterId { get; set; }

        public ActieRepoGetSummaryCriteria()
        {
            us_idFrom = -1;
            ObjectFilterType = -1;
            ObjectFilterId = -1;
        }
    }

    public class ActieRepoGetListCriteria
    {
        public ActieTypeEnum actieType { get; set; }
        public int actieRefId { get; set; }
    }

    public class ActieRepoGetActieCatListCriteria
    {
        public int ActieTypeId { get; set; }
    }

    public class AutoRepoGetListMetGebruikCriteria
    {
        public DateTime GebruikDatum { get; set; }
        public IList<int> FiliaalIds { get; set; }
        public string Kenteken { get; set; }
        public string Verhuurder { get; set; }
        public string AutoNummer { get; set; }
        public Boolean InclSlapend { get; set; }
        public Boolean AlleenVrij { get; set; }
        public string LangCode { get; set; }
    }


    public class AutoRepoGetAutoStandReportCriteria
    {
        public List<int> AutoIds { get; set; }
        public DateTime startDatum { get; set; }
        public DateTime eindDatum { get; set; }
    }

    public class BemiddelRepoGetListCriteria
    {
        public Boolean InclSlapend { get; set; }
    }

    public class CaoRepoGetListCriteria
    {
        public Boolean InclSlapend { get; set; }
        public IList<int> KlantIds { get; set; }
    }

    public class CertiRepoGetListCriteria
    {
        public Boolean InclSlapend { get; set; }
        public String Code { get; set; }
        public String Oms { get; set; }
    }


    public class GetInboxListCriteria
    {
        public GetInboxListCriteria()
        {
            CombineMessages = true;
        }

        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public IList<int> FiliaalIds { get; set; }
        public string OrderBy { get; set; }
        public int? RelatiebeheerderId { get; set; }
        public bool CombineMessages { get; set; }
        public bool IncludeHandled { get; set; }

    }

    public class GetInboxSummaryCriteria
    {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public IList<int> FiliaalIds { get; set; }
        public int? RelatiebeheerderId { get; set; }
    }

    public class DiversenRepoGetContactListCriteria: INotifyPropertyChanged
    {
        private DateTime _Datum1;
        public DateTime Datum1
        {
            set
            {
                if (DateTime.Equals(_Datum1, value))
                {
                    return;
                }


                _Datum1 = value;


                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Datum1)));
            }
            get
            {
                return _Datum1;
            }
        }

        private DateTime _Datum2;
        public DateTime Datum2
        {
            set
            {
                if (DateTime.Equals(_Datum2, value))
                {
                    return;
                }


                _Datum2 = value;


                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Datum2)));
            }
            get
            {
                return _Datum2;
            }
        }

        private IList<int> _FiliaalIds;
        public IList<int> FiliaalIds
        {
            set
            {
                if (object.Equals(FiliaalIds, value))
                {
                    return;
                }


                _FiliaalIds = value;


                OnPropertyChanged(new PropertyChangedEventArgs(nameof(FiliaalIds)));
            }
            get
            {
                return _FiliaalIds;
            }
        }

        private Boolean _ExclSms;
        public Boolean ExclSms
        {
            set
            {
                if (_ExclSms == value)
                {
                    return;
                }


                _ExclSms = value;


                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ExclSms)));
            }
            get
            {
                return _ExclSms;
            }
        }

        //by fody
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        //added by fody
        [GeneratedCode("PropertyChanged.Fody", "3.2.8.0")]
        [DebuggerNonUserCode]
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, eventArgs);
            }
        }
    }

    public class DiversenRepoGetLogListCriteria
    {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public string Message { get; set; }
        public string Type { get; set; }
    }

    public class DocRepoGetDocsCriteria
    {
        public IList<int> DocIds { get; set; }
        public IList<int> RootFolderIds { get; set; }
        public bool IncludeBin { get; set; }
        public int? FolderSpecialId { get; set; }
    }

    public class GetAllFoldersAndDocsFromRootCriteria
    {
        public int IdRoot { get; set; }
        public bool IncludeBin { get; set; }
    }

    public class GetFoldersAndDocsFromRootForDoctypeCriteria
    {
        public int RootId { get; set; }
        public bool IncludeBin { get; set; }

        public string DocTypeCode { get; set; }

        public int? Uzk_id { get; set; }

        public int? Plaatsing_id { get; set; }

        public int? UzkCerti_id { get; set; }

        public int? Uitleen_id { get; set; }
        public int? Bemiddel_id { get; set; }
        public int? AutoSchade_id { get; set; }
        public bool GetAllDocs { get; set; }
    }

    public class CountDocsInFoldersCriteria
    {
        public List<int> FolderIds { get; set; }
        public bool IncludeBin { get; set; }
    }

    public class DossierLocRepoGetListCriteria
    {
        public Boolean InclSlapend { get; set; }
    }

    public class EvalRepoGetDetaillijstCriteria
    {
        public IList<int> FiliaalIds { get; set; }
        public IList<int> PlaatsingIds { get; set; }
        public int EvalTypeGroepId { get; set; }
        public int UzkId { get; set; }
        public bool AlleenLeeg { get; set; }
        public DateTime? InvoerDatum1 { get; set; }
        public DateTime? InvoerDatum2 { get; set; }
    }

    public class EvalRepoUpdateCriteria
    {
        public int ev_id { get; set; }
        public DateTime? ev_dat { get; set; }
        public String ev_beoordelaar { get; set; }
        public int? ev_kl_id { get; set; }
        public int? ev_fu_id { get; set; }
        public String ev_locatie { get; set; }
        public List<EvalDetailModel> evalDetailList { get; set; }
    }

    public class GetAndCreateFolderByPathCriteria
    {
        public int fo_idroot { get; set; }
        public String fo_path { get; set; }
    }

    public class FunctieRepoGetListCriteria
    {
        public String Naam { get; set; }
        public Boolean InclSlapend { get; set; }
        public IList<int> FunctieGroepIds { get; set; }
        public IList<int> UzkIds { get; set; }
    }

    public class GoedRepoGetListMetGebruikCriteria
    {
        public DateTime GebruikDatum { get; set; }
        public int GoedSoortId { get; set; }
        public Boolean InclSlapend { get; set; }
        public string LangCode { get; set; }
    }

    public class GoedSoortRepoGetListCriteria
    {
        public Boolean InclSlapend { get; set; }
    }

    public class InschrijfRedenRepoGetListCriteria
    {
        public Boolean InclSlapend { get; set; }
    }

    public class KlantNiveauRepoGetListCriteria
    {
        public Boolean InclSlapend { get; set; }
    }

    public class KlantRepoGetListCriteria
    {
        public IList<int> FiliaalIds { get; set; }
        public IList<int> BrancheIds { get; set; }
        public IList<int> NiveauIds { get; set; }
        public IList<int> KlantGroepIds { get; set; }
        public IList<int> FunctieIds { get; set; }
        public String Naam { get; set; }
        public String Debnr { get; set; }
        public String Plaats { get; set; }
        public String Telefoon { get; set; }
        public String Kvk { get; set; }
        public String NaamContactpersoon { get; set; }
        public Boolean Type_Klant { get; set; }
        public Boolean Type_Prospect { get; set; }
        public Boolean Type_Overig { get; set; }
        public Boolean? HeeftContact { get; set; }
        public int HeeftContact_dagen { get; set; }
        public Boolean? HeeftPlaatsing { get; set; }
        public int HeeftPlaatsing_dagen { get; set; }
        public string Postcode { get; set; }
        public int PostcodeRange { get; set; }
        public Boolean InclSlapend { get; set; }
        public DateTime? ChangedSince { get; set; }
        public Boolean? NotSynced { get; set; }
    }

    public class KlantRepoGetEmailCriteria
    {
        public List<int> KlantIds { get; set; }
        public KlantRepoGetEmailListType listType { get; set; }
    }

    public class LayoutRepoCriteria
    {
        public List<int> Ids { get; set; }
        public int userId { get; set; }
        public Boolean isNBBU { get; set; }
        public DateTime periodeDatum1 { get; set; }
        public DateTime periodeDatum2 { get; set; }

        public String LangCode { get; set; }
    }

    public class LoonCompRepoGetListCriteria
    {
        public Boolean InclSlapend { get; set; }
    }

    public class OpleidRepoGetListCriteria
    {
        public String Naam { get; set; }
    }

    public class SmsRepoGetListCriteria
    {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
    }

    public class SmsReportCriteria
    {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public int Lc_id { get; set; }
    }

    public class UitleenRepoGetListCriteria
    {
        public Boolean InclSlapend { get; set; }
        public String Naam { get; set; }
        public String ContactNaam { get; set; }
        public IList<int> FiliaalIds { get; set; }
    }


    public class GetUitleenTariefSelectListCrit
    {
        public IList<int> UitleenIds { get; set; }
    }

    public class UrenRepoGetWerkBriefExtCriteria
    {
        public DateTime StartDat { get; set; }
        public DateTime EindDat { get; set; }
        public List<int> FiliaalIds { get; set; }
        public Boolean FiliaalKlant { get; set; }
        public Boolean FiliaalKlantPlusEigen { get; set; }
        public string KlantNaam { get; set; }
        public string UzkNaam { get; set; }
        public int KlantId { get; set; }
        public int UzkId { get; set; }
        public String LangCode { get; set; }

    }

    public class UserLogRepoGetReportListCriteria
    {
        public String TableName { get; set; }
        public int TableId { get; set; }
        public String ChangeTableName { get; set; }
        public int ChangeTableId { get; set; }

        public DateTime Date1 { get; set; }
        public DateTime Date2 { get; set; }
        public Boolean English { get; set; }
        public int UserId { get; set; }
        public IList<int> FiliaalIds { get; set; }
    }

    public class UserRepoGetListCriteria
    {
        public Boolean AlleenActief { get; set; }
        public IList<int> UserIds { get; set; }
        public String LoginNaam { get; set; }
    }

    public class UserRepoUserLoginCriteria
    {
        public String userName { get; set; }
        public String userPw { get; set; }
        public int maxUsers { get; set; }
    }

    public class UserRepoResetPasswordCriteria
    {
        public int us_id { get; set; }
        public String oldPw { get; set; }
        public String newPw { get; set; }
    }

    public class UzkAbsentRepoGetPlanlijstCriteria
    {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public DateTime DatumOverig { get; set; }
        public IList<int> FiliaalIds { get; set; }
        public IList<int> UzkIds { get; set; }
        public Boolean AlleenActieven { get; set; }
        public String LangCode { get; set; }
    }

    public class UzkAbsentRepoGetUzkAbsentIdsCriteria
    {
        public DateTime date { get; set; }
        public List<int> uzkIds { get; set; }
    }

    public class UzkAbsentRepoGetUzkAbsentSimpleListCriteria
    {
        public List<int> dates { get; set; }
        public int uk_id { get; set; }
    }

    public class UzkAccomRepoGetPlanlijstCriteria
    {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public DateTime DatumOverig { get; set; }
        public IList<int> FiliaalIds { get; set; }
        public IList<int> AccomIds { get; set; }
        public String LangCode { get; set; }
    }
}
