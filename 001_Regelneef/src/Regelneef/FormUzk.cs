/*
 * A searchable list window built on FormAppBase2: the constructor builds the controls under an
 * HourGlass, fills the fixed combo box choices, resolves the IUzkRepo repository and prepares the
 * main grid view. Dispose later releases the designer components and unregisters the form from
 * Messenger.Default. The many id lists, the latest criteria and the tooltip fields hold state that
 * the form's other members share while it is open. InitializeComponent must run before any control
 * field is touched, because it is what assigns those fields.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Regelneef.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// ===========================
    /// Formulier met UZK DM_MDI knop Uitzendkrachten
    /// ===========================
    /// </summary>
    public partial class FormUzk : FormAppBase2
    {
        /// <summary>
        /// Holds the rows shown in the form; the constructor sets it to a new empty list.
        /// </summary>
        List<object> mainList;

        // ==============================================================
        //  De Uitzendkrachten Repository
        // ==============================================================
        IUzkRepo repo;

        // ==============================================================
        //  De criteria-instance
        // ==============================================================
        UzkRepoGetListCriteria latestCriteria = null;

        /// <summary>
        /// These id lists start empty, so a new form has no chosen ids in any of these categories
        /// until code elsewhere fills them.
        /// </summary>
        List<int> kenmerkIdList = new List<int>();
        List<int> functieIdList = new List<int>();
        List<int> opleidIdList = new List<int>();
        List<int> certiIdList = new List<int>();
        List<int> uitleenIdList = new List<int>();
        List<int> niveauIdList = new List<int>();
        List<int> relatiebeheerderIdList = new List<int>();
        List<int> natioIdList = new List<int>();
        List<int> beschikbaarIdList = new List<int>();
        List<int> inschrijfredenIdList = new List<int>();
        List<int> dossierlocatieIdList = new List<int>();

        /// <summary>
        /// De naam van de selecteer-tab1
        /// </summary>
        string selectTab1_Text = SoltaZaStrings.Selectie + " 1";

        /// <summary>
        /// De naam van de selecteer-tab2
        /// </summary>
        string selectTab2_Text = SoltaZaStrings.Selectie + " 2";

        /// <summary>
        /// Markering voor een gevulde selecteer-tab
        /// </summary>
        string selectTab_FilledMarker = "*";

        // ==============================================================
        // Rep voor rapporten
        // ==============================================================
        Rep rep;

        // GrpBeschikbaarExtra - moeten instance-variabelen blijven!
        DateTime groepBeschikbaarDatum1;
        DateTime groepBeschikbaarDatum2;

        /// <summary>
        /// Created by the field initializer, so it exists before the constructor body runs.
        /// </summary>
        TaalInfo taalInfo = new TaalInfo();

        /// <summary>
        /// Both colors are copied from AppClass.Instance when the form is constructed, so a later
        /// change to the application colors does not reach a form that is already open.
        /// </summary>
        Color uzkActiveColor = AppClass.Instance.UzkActiveColor;
        Color uzkPassiveColor = AppClass.Instance.UzkPassiveColor;

        /// <summary>
        /// The control fields below are null until InitializeComponent assigns them, so constructor
        /// code that uses them has to come after that call.
        /// </summary>
        GridView grvMain;
        OurXtraGrid grdMain;
        OurButton psbEdit;
        OurButton psbNew;
        OurButton psbDelete;
        OurButton psbClose;
        DataColumn dataColumn1;
        OurButton psbSelect;
        OurButtonEdit slbFuncties;
        SearchButton psbSearch;
        OurTextEdit sleKlantnaam;
        OurTextEdit sleNaam;
        OurTextEdit slePersnr;
        OurDateEdit sleUk_laatstcontact;
        OurComboBoxEdit cmbLaatstContact;
        OurDateEdit sleBeschikbaar;
        OurCheckBox chbFunctiesComb;
        OurCheckBox chbExcludeSlapend;
        OurComboBoxEdit cmbUk_eigenvervoer;
        OurCheckBox chbSelectAll;
        OurButton psbEmail;
        CtrlFiliaal CtrlFiliaal;
        OurCheckBox chbExcludeInleners;
        OurCheckBox chbOpleidingenComb;
        OurButtonEdit slbOpleidingen;
        OurButton psbSms;
        OurCheckBox chbUk_rbw_de;
        OurCheckBox chbUk_rbw_ce;
        OurCheckBox chbUk_rbw_be;
        OurCheckBox chbUk_rbw_d;
        OurCheckBox chbUk_rbw_c;
        OurCheckBox chbUk_rbw_b;
        XtraTabControl tabControlSelect;
        XtraTabPage tabSelect1;
        XtraTabPage tabSelect2;
        OurButtonEdit slbTalen;
        OurComboBoxEdit cmbGeslacht;
        OurTextEdit sleLeeftijdMax;
        OurTextEdit sleLeeftijdMin;
        GridColumn colDummy;
        OurDateEdit sleUk_inschrijfdat;
        OurButtonEdit slbCert;
        OurCheckBox chbCertComb;
        OurDateEdit sleUk_inschrijfdat2;
        OurButton psbPlaatsen;
        OurButtonEdit slbNiveaus;
        OurButton psbDocs;
        OurButton psbExport;
        ToolTip toolTip;
        ContextMenu mnuPlaatsen;
        MenuItem mniPlaatsenKlant;
        MenuItem mniPlaatsenAccom;
        LabelControl label17;
        OurDateEdit sleUk_geboorte;
        OurButtonEdit slbNatio;
        OurButtonEdit slbBeschikbaar;
        OurButton psbCV;
        OurButtonEdit slbInschrijfreden;
        OurTextEdit sleTelefoon;
        OurDateEdit sleBasisDatum;
        OurButton psbBeschikbaarAlsBasisDatum;
        OurCheckBox chbMergeResult;
        OurTextEdit sleReknr;
        GroupControl grpExclusief;
        OurCheckBox chbExcludeBlok;
        OurButtonEdit slbUitleen;
        OurCheckBox chbExcludeAbsent;
        OurCheckBox chbGroepAbsent;
        OurCheckBox chbGroepBlok;
        OurCheckBox chbGroepActive;
        OurCheckBox chbGroepSlapend;
        OurCheckBox chbGroepInleners;
        OurButton psbUzkMultiFiles;
        OurComboBoxEdit cmbLaatstePlaatsing;
        OurDateEdit sleLaatstePlaatsing;
        ctrlRepController ctrlRepController;
        OurTextEdit sleRoepnaam;
        OurCheckBox chbUk_rbw_a;
        OurCheckBox chbGroepNietInAuto;
        OurCheckBox chbGroepInAuto;
        OurCheckBox chbGroepNietInAccom;
        OurCheckBox chbGroepInAccom;
        OurCheckBox chbGroepNotActive;
        CtrlFoto ctrlFoto;
        Panel pnlPicNormal;
        MenuItem mniPlaatsenAuto;
        MenuItem mniPlaatsenAbsent;
        MenuItem mniPlaatsenGoed;
        OurCheckBox chbGroepNietInsChecked;
        OurCheckBox chbGroepNietIdChecked;
        OurCheckBox chbGroepInsChecked;
        OurCheckBox chbGroepIdChecked;
        OurTextEdit sleEmail;
        OurComboBoxEdit cmbPostCodeStraal;
        OurTextEdit slePostcode;
        OurTextEdit sleWoonplaats;
        OurButtonEdit slbDossierlocatie;
        OurCheckBox chbGroepBesPerDag;
        OurCheckBox chbGroepBeschikbaar;
        OurButtonEdit slbKenmerk;
        DropDownButton psbEditMulti;
        ContextMenu mnuPsbEditMulti;
        MenuItem mniUzkOpmerkInsert;
        OurTextEdit sleLand;
        OurCheckBox chbGroepInschrijvers;
        OurCheckBox chbUk_rbw_t;
        OurButtonEdit slbRelatieBeheerders;
        OurButton psbConnect;
        ToolTipController toolTipController;
        MenuItem mniActieInsert;
        RepositoryItemTextEdit repositoryItemTextEditWarning;
        ctrlRepExcel ctrlRepExcel;

        /// <summary>
        /// Stays null unless InitializeComponent sets it, and Dispose checks for that before
        /// disposing it.
        /// </summary>
        IContainer components = null;

        /// <summary>
        /// A value of -1 means no row handle has been stored yet; this field, the indicator flag
        /// and the info object hold tooltip state between calls.
        /// </summary>
        int toolTipController_lastRowHandle = -1;
        bool toolTipController_wasIndicator = false;
        ToolTipControlInfo toolTipControllerInfo = null;

        /// <summary>
        /// De Constructor is de Constructor
        /// Hier stoppen we wat standaardzaken
        /// </summary>
        public FormUzk()
        {
            // The HourGlass object only lives for the InitializeComponent call, and the using
            // block disposes it even if initialization throws.
            using (new HourGlass())
            {
                InitializeComponent();
            }

            // The leading blank item gives a third choice besides the two answers, while the
            // contact and placement combos below offer only their two items.
            cmbUk_eigenvervoer.Properties.Items.AddRange(new object[] { "", SoltaZaStrings.Ja, SoltaZaStrings.Nee });
            cmbGeslacht.Properties.Items.AddRange(new object[] { "", SoltaZaStrings.Man, SoltaZaStrings.Vrouw });
            // FirstCharToLower is applied to the shared strings, so these items show in lower
            // case.
            cmbLaatstContact.Properties.Items.AddRange(new object[] { SoltaZaStrings.Voor.FirstCharToLower(), SoltaZaStrings.Na.FirstCharToLower() });
            cmbLaatstePlaatsing.Properties.Items.AddRange(new object[] { SoltaZaStrings.Voor.FirstCharToLower(), SoltaZaStrings.Na.FirstCharToLower() });


            // Clears the date after InitializeComponent, so the availability date starts out
            // empty.
            sleBeschikbaar.EditValue = null;
            mainList = new List<object>();
            // The repository is fetched from AppRoot by its interface, so this form does not pick
            // the concrete implementation.
            repo = AppRoot.Get<IUzkRepo>();
            // XtraGrid stuff
            AppClass.Instance.SetGridDefaults(grvMain);
            // The application grid defaults are applied before grvMain is handed to the base class
            // through GridViewForSelection, so the base class receives the view after it has been
            // set up.
            this.GridViewForSelection = grvMain;

            // Sets the permission key that the base class reads through UserPermString.
            this.UserPermString = "FORMUZK";
        }
        /// <summary>
        /// Releases the designer components when disposing is true, and only in that case
        /// unregisters the form from Messenger.Default; base.Dispose runs for both true and false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();

                    // Removes this form's registrations from the default messenger inside the same
                    // null check as the components.
                    Messenger.Default.Unregister(this);
                }
            }
            // Called outside both checks, so the base class always gets to release its own
            // resources.
            base.Dispose(disposing);
        }





    }
}
