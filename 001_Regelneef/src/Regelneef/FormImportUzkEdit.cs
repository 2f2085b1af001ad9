/*
 * Backs a DevExpress edit form for one imported record, laid out over tab pages that hold
 * single-value editors and several grids with their columns and action buttons. The constructor
 * first builds the controls through InitializeComponent. It then applies grid defaults, overrides
 * a few view options, fetches a repository from AppRoot and assigns the two identifier strings.
 * The model comes in through a write-only property, so callers push it in and only this class
 * reads it back. Dispose releases the components container, when one was assigned, before passing
 * control to the base form.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Drawing;
using System.Windows.Forms;
using Font = System.Drawing.Font;

namespace Regelneef {
    public partial class FormImportUzkEdit : FormAppBase2 {
        /// <summary>
        /// Assigned in the constructor from AppRoot, so it is set for any member that runs after
        /// construction.
        /// </summary>
        RegelneefShared.IDiversenRepo diversenRepo;
        /// <summary>
        /// Setter only: outside code can assign the model but cannot read it back through this
        /// property, and the class works with the backing field below.
        /// </summary>
        public ImportUzkModel Model { set { model = value; } }
        ImportUzkModel model;

        public string SetFiliaalNaam { get; set; }

        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it before calling
        /// Dispose on it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each text, date, button, numeric and memo editor below is public, so code outside the
        /// form can read and set its value directly. The buttons, labels, look-up edit, check box,
        /// tabs, grids, columns, status links and repository items stay private.
        /// </summary>
        private OurButton psbOk;
        public OurTextEdit sleIm_toev;
        public OurTextEdit sleIm_huisnr;
        public OurTextEdit sleIm_tussen;
        private LabelControl lblLand;
        public OurDateEdit sleIm_geboorte;
        private LabelControl lblGeboorteDatPlaats;
        public OurTextEdit sleIm_telefoon3;
        public OurTextEdit sleIm_telefoon2;
        public OurTextEdit sleIm_init;
        public OurTextEdit sleIm_voornaam;
        public OurTextEdit sleIm_sofinr;
        public OurTextEdit sleIm_paspoort;
        public OurTextEdit sleIm_telefoon1;
        public OurTextEdit sleIm_persnr;
        public OurTextEdit sleIm_plaats;
        public OurTextEdit sleIm_postcode;
        public OurTextEdit sleIm_naam;
        private LabelControl lblNaam;
        private LabelControl lblBsn;
        private LabelControl lblPaspoortnummer;
        private LabelControl lblTelefoon;
        private LabelControl lblPersoneelsnummer;
        private LabelControl lblNationaliteit;
        private LabelControl lblFiliaal;
        private LabelControl lblPostcodePlaats;
        private LabelControl lblAdres;
        private LabelControl lblRoepnaam;
        private LabelControl lblGeslacht;
        public OurTextEdit sleIm_geslachtchar;
        private OurCheckBox chbFiliaal;
        private OurLookUpEdit cmbIm_filiaal;
        public OurTextEdit sleIm_geboorteplaats;
        public OurTextEdit sleIm_email;
        private LabelControl lblEmail;
        public OurDateEdit sleIm_inschrijfdat;
        private LabelControl lblInschrijfdatum;
        public OurDateEdit sleIm_paspoortdat;
        private LabelControl lblGeldigtot1;
        private XtraTabControl tabControl;
        private XtraTabPage tabAlg;
        private XtraTabPage tabFiles;
        private OurXtraGrid grdBestanden;
        private GridView grvBestanden;
        public OurTextEdit sleIm_map;
        private OurButton psbFileDelete;
        private OurButton psbFileRename;
        private OurButton psbFileOpen;
        private LabelControl lblIm_map;
        private GridColumn colnaamdef;
        private LabelControl lblGeboorteLand;
        private XtraTabPage tabCerti;
        private OurXtraGrid grdCertificaten;
        private GridView grvCertificaten;
        private GridColumn colcr_oms;
        private GridColumn colnr;
        private GridColumn colgeldigtot;
        private LabelControl lblUitleen;
        public OurButtonEdit slbIm_Natiooms;
        public OurButtonEdit slbIm_geboorteland;
        private GroupControl grpStatus;
        private LabelControl lblStatusInfo;
        private HyperlinkLabelControl lnkStatusCancelSelection;
        private HyperlinkLabelControl lnkStatusSelectUzk;
        private HyperlinkLabelControl lnkStatusOpenUzk;
        private HyperlinkLabelControl lnkStatusIgnoreMatch;
        public OurButtonEdit slbIm_landoms;
        public OurButtonEdit slbIm_uitlener;
        public OurTextEdit sleIm_waarschuwen;
        private LabelControl lblWaarschuwen;
        private LabelControl lblNiveau;
        public OurButtonEdit slbIm_landomsafw;
        public OurTextEdit sleIm_toevafw;
        public OurTextEdit sleIm_huisnrafw;
        private LabelControl lblLandAfw;
        public OurTextEdit sleIm_plaatsafw;
        public OurTextEdit sleIm_postcodeafw;
        private LabelControl lblPostcodePlaatsAfw;
        private LabelControl lblAdresAfw;
        public OurTextEdit sleIm_bic;
        public OurTextEdit sleIm_betalingplaats;
        public OurTextEdit sleIm_betalingnaam;
        public OurTextEdit sleIm_iban;
        private LabelControl lblBetalingPlaats;
        private LabelControl lblBetalingTnv;
        private LabelControl lblIbanBic;
        public OurTextEdit sleIm_zorgpolis;
        public OurButtonEdit slbIm_zorgverz;
        private LabelControl lblBrutoloon;
        private LabelControl lblVerzekeraarPolis;
        public OurDateEdit sleIm_rbwgeldig;
        private LabelControl lblGeldigtot3;
        private LabelControl lblRijbewijsnummer;
        public OurTextEdit sleIm_rbwnr;
        public OurDateEdit sleIm_verblijfsverggeldig;
        private LabelControl lblGeldigtot2;
        private LabelControl lblVerblijfsvergunning;
        public OurTextEdit sleIm_verblijfsverg;
        public OurTextEditNum sleIm_uurloon;
        private XtraTabPage tabContact;
        public OurMemoEdit mleIm_contactmemo;
        public OurButtonEdit slbIm_bemiddel;
        private LabelControl lblBemiddel;
        private LabelControl lblEigenvervoer;
        public OurTextEdit sleIm_eigenvervoer;
        private LabelControl lblRbwDE;
        public OurTextEdit sleIm_rbw_de;
        private LabelControl lblRbwCE;
        public OurTextEdit sleIm_rbw_ce;
        private LabelControl lblRbwBE;
        public OurTextEdit sleIm_rbw_be;
        private LabelControl lblRbwD;
        public OurTextEdit sleIm_rbw_d;
        private LabelControl lblRbwC;
        public OurTextEdit sleIm_rbw_c;
        private LabelControl lblRbwB;
        public OurTextEdit sleIm_rbw_b;
        private LabelControl lblRbwA;
        public OurTextEdit sleIm_rbw_a;
        private LabelControl lblRbwT;
        public OurTextEdit sleIm_rbw_t;
        private XtraTabPage tabFuncties;
        private OurXtraGrid grdFuncties;
        private GridView grvFuncties;
        private GridColumn colFu_oms;
        private OurButton psbFunctieDelete;
        private OurButton psbFunctieRename;
        private OurButton psbCertDelete;
        private OurButton psbCertRename;
        public OurButtonEdit slbIm_adres;
        public OurButtonEdit slbIm_adresafw;
        private XtraTabPage tabOpleid;
        private XtraTabPage tabErvaring;
        private OurXtraGrid grdOpleid;
        private GridView grvOpleid;
        private GridColumn colOpleidNaam;
        /// <summary>
        /// In DevExpress, repository items are editor definitions that grid columns use for in-cell
        /// editing, not standalone controls on the form.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colInstituut;
        private GridColumn colPeriode;
        private GridColumn colVoltooid;
        private GridColumn colOpleidIdDisplay;
        private OurXtraGrid grdErvaring;
        private GridView grvErvaring;
        private GridColumn colue_bedrijf;
        private GridColumn colue_plaats;
        private GridColumn colue_periode;
        private GridColumn colfunctie;
        private GridColumn gridColumn1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn coldoctype;
        private GridColumn coldocsubtype;
        public OurButtonEdit slbIm_niveau;

        /// <summary>
        /// Order matters here: the grid views are dereferenced right after InitializeComponent, so
        /// they must exist by then, or these calls throw a NullReferenceException.
        /// </summary>
        public FormImportUzkEdit() {
            InitializeComponent();

            // These two grids take their defaults from the form's own SetGridDefaults, while the
            // files grid below goes through AppClass.Instance instead.
            SetGridDefaults(grvOpleid);
            SetGridDefaults(grvErvaring);
            // Assigned after the defaults, so this value replaces whatever SetGridDefaults may
            // have set, and rows in this grid grow taller to fit their content.
            grvErvaring.OptionsView.RowAutoHeight = true;


            AppClass.Instance.SetGridDefaults(grvBestanden);
            // Also assigned after the shared defaults, so the files grid stays editable even if
            // those defaults turned editing off.
            grvBestanden.OptionsBehavior.Editable = true;

            // Looked up by interface type, so the concrete repository is whatever AppRoot returns
            // for IDiversenRepo.
            diversenRepo = AppRoot.Get<IDiversenRepo>();

            // Both strings are fixed during construction, so any code that reads them once the
            // form exists sees these values.
            UserPermString = "FORMIMPORTUZK";
            BroadcastString = "IMPORTUZK";

        }


        /// <summary>
        /// Follows the standard Dispose(bool) pattern: owned managed resources are released only
        /// when disposing is true, that is, on an explicit Dispose call and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Covers the case where no components container was ever assigned, so disposing a
                // form without one does not throw.
                if (components != null) {
                    components.Dispose();
                }
            }
            // Runs on both paths, with disposing true or false, so the base form always gets to
            // release its own resources.
            base.Dispose(disposing);
        }

    }
}
