/*
 * Defines a form that edits placement records through one editor control per field, a placement
 * grid, a message grid, a wage-component grid and several tab pages. The constructor builds the
 * controls, creates MainDataTable and hands it to the base class as MainLibDataTable, then tunes
 * the three grid views and sets the permission key. The form's state lives in fields: mutMode sets
 * the edit or insert mode, and flags record whether changes were saved and whether wage components
 * changed. GetPreferredSize widens the contact-person dropdown to fit its longest entry. Dispose
 * releases the components and unregisters the form from the Messenger.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Data.Filtering;
using Formatting = Newtonsoft.Json.Formatting;
using System.Net.Http;
using System.Security.Authentication;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Linq;

#endregion using

namespace Regelneef
{
	public partial class FormUzkPlaatsingMultiEdit : FormAppBase
	{
		#region private vars

		/// <summary>
		/// Created in the constructor; the base class reaches the same object through
		/// MainLibDataTable.
		/// </summary>
		private OurDataTable MainDataTable;
		private OurButton psbOk;
		private OurDateEdit slePl_start;
		private OurDateEdit slePl_eind;
		private OurButtonEdit slbKl_naam;
		private OurButtonEdit slbFu_oms;
		private OurTextEditNum slePl_kostprijs;
		private OurTextEditNum slePl_uurloon;
		private OurTextEditNum slePl_tarief;
		private OurComboBoxEdit cmbPl_contactpersoon;
		private OurButtonEdit slbUi_naam;
		private OurButtonEdit slbBm_naam;
		private OurTextEditNum slePl_eigenbijdrage;
		private OurComboBoxEdit cmbPl_locatie;
		private OurTextEdit slePl_werk;
		private OurTextEditNum slePl_toeslagloon;
		private OurTextEditNum slePl_kmverg;
		private OurTextEditNum slePl_afstandwoonwerk;
		private OurTextEditNum slePl_eigtrans;
		private OurTextEditNum slePl_eigaccom;
		private OurTextEditNum slePl_eigpbm;
		private OurComboBoxEdit cmbPl_evaluatie;
		private OurXtraGrid grdPlaatsing;
		/// <summary>
		/// The grid data tables are form fields, separate from MainDataTable.
		/// </summary>
		private DataTable plaatsing;
		private LabelControl txtPl_start;
		private LabelControl txtPl_eind;
		private LabelControl label17;
		private OurTextEdit sleMultiValueColor;
		private OurTextEdit sleColumnWillChangeColor;
		private GridColumn coluzknaam;
		private GridColumn colpl_start;
		private GridColumn colpl_eind;
		private GridColumn colkl_naam;
		private GridColumn colpl_contactpersoon;
		private GridColumn colpl_locatie;
		private GridColumn colfu_oms;
		private GridColumn colpl_werk;
		private GridColumn colpl_evaluatie;
		private GridColumn colbm_naam;
		private GridColumn colui_naam;
		private GridColumn colpl_uurloon;
		private GridColumn colpl_toeslagloon;
		private GridColumn colpl_kostprijs;
		private GridColumn colpl_tarief;
		private GridColumn colpl_eigtrans;
		private GridColumn colpl_eigaccom;
		private GridColumn colpl_eigpbm;
		private GridColumn colpl_eigenbijdrage;
		private GridColumn colpl_afstandwoonwerk;
		private GridColumn colpl_kmverg;
		private GridView grvPlaatsing;
		private DataTable plaatsingmsg;
		private GridView gridViewPlaatsingMsg;
		private GridColumn gridColumn2;
		private LabelControl txtMultiValueColor;
		private LabelControl txtGridCaption;
		private OurButton psbDelete;
		private OurTextEdit slePl_ordernr;
		private GridColumn colpl_werktijden;
		private GridColumn colpl_ordernr;
		private LabelControl txtKl_naam;
		private LabelControl txtFu_oms;
		private LabelControl txtPl_locatie;
		private LabelControl txtPl_kostprijs;
		private LabelControl txtPl_uurloon;
		private LabelControl txtPl_contactpersoon;
		private LabelControl txtUi_naam;
		private LabelControl txtBm_naam;
		private LabelControl txtPl_eigtrans;
		private LabelControl txtPl_werk;
		private LabelControl txtPl_evaluatie;
		private LabelControl txtPl_eigenbijdrage;
		private LabelControl txtPl_eigpbm;
		private LabelControl txtPl_eigaccom;
		private LabelControl txtPl_kmverg;
		private LabelControl txtPl_afstandwoonwerk;
		private LabelControl txtPl_toeslagloon;
		private LabelControl txtPl_werktijden;
		private LabelControl txtPl_ordernr;
		private OurComboBoxEdit cmbPl_werktijden;
		private OurButton psbNew;
		private OurTextEditNum slePl_nettoverg;
		private LabelControl txtPl_nettoverg;
		private GridColumn colpl_nettoverg;
		private HyperlinkLabelControl lnkFillFieldsFromPlaatsing;
		private OurButtonEdit slbBv_oms;
		private LabelControl txtBv_oms;
		private OurButtonEdit slbBt_oms;
		private LabelControl txtBt_oms;
		private GridColumn colbt_oms;
		private GridColumn colbv_oms;
		private OurButton psbKlantTarSelect;
		private LabelControl txtPl_tarief;
		private XtraTabControl tabControl;
		private XtraTabPage tabAlg;
		private XtraTabPage tabLoonTarief;
		private XtraTabPage tabPerc;
		private XtraTabPage tabLoonComp;
		private GroupControl grbPlaatsingPercOverwerk;
		private CtrlPlaatsingPerc ctrlPlaatsingPercOverwerk;
		private GroupControl grbPlaatsingPercToeslag;
		private CtrlPlaatsingPerc ctrlPlaatsingPercToeslag;
		/// <summary>
		/// Holds the wage-component rows for grdPlaatsingLoonComp; rows with pc_deleted set stay
		/// here but are hidden by the column filter set in the constructor.
		/// </summary>
		private DataTable plaatsinglooncomp;
		private OurButton psbLoonCompDelete;
		private OurButton psbLoonCompNew;
		private OurXtraGrid grdPlaatsingLoonComp;
		private GridView grvPlaatsingLoonComp;
		private GridColumn collc_code;
		private GridColumn colpc_factbedrag;
		private RepositoryItemTextEdit repositoryItemTextEdit2;
		private GridColumn colpc_loonbedrag;
		private GridColumn colpc_eenheidoms;
		private RepositoryItemTextEdit repositoryItemTextEditEenheidOms;
		private GridColumn collc_oms;
		private GridColumn collp_oms;
		private RepositoryItemComboBox repositoryItemComboBox;
		private GridColumn colpc_deleted;
		private OurCheckBox chbPl_uitzendbevesttek;
		private OurCheckBox chbPl_opdrachttek;
		private GridColumn colpl_opdrachttek;
		private GridColumn colpl_uitzendbevesttek;
		private GridColumn colpc_aantalauto;
		private OurSpinEdit slePl_periodiek;
		private OurSpinEdit slePl_functiegroep;
		private OurSpinEdit slePl_functiegroep_c;
		private OurSpinEdit slePl_functiegroep_b;
		private OurSpinEdit slePl_functiegroep_a;
		private LabelControl lblPl_periodiek;
		private LabelControl lblPl_functiegroep;
		private LabelControl lblPl_functiegroep_abc;
		private OurLookUpEdit cmbPl_ft_id;
		private LabelControl lblPl_ft_id;
		private GridColumn colft_oms;
		private GridColumn colpl_functiegroep_a;
		private GridColumn colpl_functiegroep_b;
		private GridColumn colpl_functiegroep_c;
		private GridColumn colpl_functiegroep;
		private GridColumn colpl_periodiek;
		private LabelControl txtPl_opmerk;
		private OurTextEdit slePl_opmerk;
		private GridColumn colpl_opmerk;
		private LabelControl txtPl_reisurenverg;
		private OurTextEditNum slePl_reisurenverg;
		private GridColumn colpl_reisurenverg;
		private HyperlinkLabelControl lnkEditKlant;
		private OurCheckBox chbPl_aanvangscontrole;
		private GridColumn colpl_aanvangscontrole;
		private LabelControl txtAv_oms;
		private OurButtonEdit slbAv_oms;
		private HyperlinkLabelControl lnkEditAanvraag;
		private GridColumn colav_oms;
		private LabelControl txtPl_caouren;
		private OurCheckBox chbPl_caoinlener;
		private GridColumn colpl_caoinlener;
		private GridColumn colpl_caouren;
		private GridColumn colleeftijd;
		private OurCheckBox chbUurloonPerRegel;
		private RepositoryItemTextEdit repositoryItemTextEditBedrag;
		private OurButton psbPl_eindPlus;
		private XtraTabPage tabDagPlanning;
		private CtrlDagPlanning ctrlDagPlanning;
		private OurButton psbEdit;
		private LabelControl txtPl_uurlooncao;
		private OurTextEditNum slePl_uurlooncao;
		private LabelControl txtCa_oms;
		private OurButtonEdit slbCa_oms;
		private GridColumn colca_oms;
		private GridColumn colpl_uurlooncao;
		private OurTextEditNum slePl_caouren;
		private OurCheckBox chbPl_zzp;
		private GridColumn colpl_zzp;
		private LabelControl txtSummary;
		private OurButton psbUserLog;
		private OurButton psbCancel;
		private CtrlDocLinkButton psbDocLink_Alg;
		private DataColumn dataColumn73;
		private OurButton psbUitleenTariefSelect;
		private RepositoryItemButtonEdit repositoryItemButtonEdit_pl_uurloon;
		private OurDateEdit slePl_AanvangsControleDat;
		private OurDateEdit slePl_UitzendBevestTekDat;
		private OurDateEdit slePl_OpdrachtTekDat;
		private DataColumn dataColumn74;
		private DataColumn dataColumn75;
		private DataColumn dataColumn76;
		private GridColumn colpl_OpdrachtTekDat;
		private GridColumn colpl_UitzendBevestTekDat;
		private GridColumn colpl_AanvangsControleDat;
		private LabelControl txtPl_fee;
		private OurTextEditNum slePl_fee;
		private DataColumn dataColumn77;
		private GridColumn colpl_fee;
		private LabelControl txtPl_basisOvkDat;
		private OurDateEdit slePl_basisOvkDat;
		private DataColumn dataColumn78;
		private GridColumn colPl_basisOvkDat;

		#region overrides
		// This is the right event to use
		// if the control has to have a variable size depending on the content
		public override Size GetPreferredSize(Size proposedSize)
		{
			// 20 is the minimum popup width, so an empty contact-person list still gets a usable
			// dropdown.
			int w = 20;
			foreach (var item in cmbPl_contactpersoon.Properties.Items)
			{
				// The widest measured item wins; for items measuring 80 and 120 in the combo's
				// font, w ends at 120.
				w = Math.Max(w, WelveVio.OurStringFunctions.StringWidth(item.ToString(), cmbPl_contactpersoon.Font));
			}

			// Padding and margin are each counted twice; with padding 4 and margin 6 horizontally,
			// w of 120 becomes 120 + 8 + 12 = 140.
			w += 2 * cmbPl_contactpersoon.Padding.Horizontal + 2 * cmbPl_contactpersoon.Margin.Horizontal;
			// Only the popup width changes here; the size returned to the layout engine is
			// whatever the base class computes.
			cmbPl_contactpersoon.Properties.PopupWidth = w;
			return base.GetPreferredSize(proposedSize);
		}
		#endregion overrides

		/// <summary>
		/// Resolved by the field initializer, so the repository is fetched before the constructor
		/// body and InitializeComponent run.
		/// </summary>
		private IUzkPlaatsingRepo repo = AppRoot.Get<IUzkPlaatsingRepo>();

		public enum FormUzkPlaatsingMultiEdit_MutMode
		{
			/// <summary>
			/// Unknown is 0, the default value of any unset field of this enum type.
			/// </summary>
			Unknown = 0,
			Edit,
			Insert,
			Closed
		}

		/// <summary>
		/// Both IsEditMode and IsInsertMode are false until mutMode is set to Edit or Insert.
		/// </summary>
		private FormUzkPlaatsingMultiEdit_MutMode mutMode = FormUzkPlaatsingMultiEdit_MutMode.Unknown;
		/// <summary>
		/// Starts false for each new form instance.
		/// </summary>
		private bool changesAreSaved = false;
		private List<PlaatsingColumn> plaatsingColumnList = new List<PlaatsingColumn>();
		/// <summary>
		/// MinValue together with MaxValue on the next line sets an open-ended default range for
		/// the day planning until real dates are assigned.
		/// </summary>
		private DateTime dagPlanning_pl_start = DateTime.MinValue;
		private DateTime dagPlanning_pl_eind = DateTime.MaxValue;
		/// <summary>
		/// Starts as a new, empty summary object for each form instance.
		/// </summary>
		private PlaatsingSummary summary = new PlaatsingSummary();
		/// <summary>
		/// Dispose checks this field for null before disposing it.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// Starts false; nothing in this class body sets it.
		/// </summary>
		private bool LoonCompHasChanged = false;

		#endregion private vars

		public FormUzkPlaatsingMultiEdit()
		{
			// Must run before the grid setup below, because the grid views and columns configured
			// there are created by this call; moving the setup above it would dereference null
			// fields.
			InitializeComponent();
			MainDataTable = new OurDataTable();

			// The base class and this form share one table instance, so rows added through either
			// reference are the same rows.
			MainLibDataTable = MainDataTable as DataTable;
			// InitAlgemeen
			AppClass.Instance.SetGridDefaults(grvPlaatsing);
			// Set after SetGridDefaults so this value overrides whatever the defaults chose;
			// reversing the order would let the defaults win.
			grvPlaatsing.OptionsBehavior.Editable = true;
			// Inverts how the selected row is highlighted; the same option is set on the
			// wage-component grid further down.
			grvPlaatsing.OptionsSelection.InvertSelection = true;

			// InitPlaatsingMessagegrid
			AppClass.Instance.SetGridDefaults(gridViewPlaatsingMsg);
			// The message grid is shown as a plain list: no headers, grid lines or row indicator.
			gridViewPlaatsingMsg.OptionsView.ShowColumnHeaders = false;
			gridViewPlaatsingMsg.OptionsBehavior.Editable = true;
			// Rows keep a fixed height instead of growing to fit multi-line text.
			gridViewPlaatsingMsg.OptionsView.RowAutoHeight = false;
			gridViewPlaatsingMsg.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			gridViewPlaatsingMsg.OptionsView.ShowIndicator = false;
			gridViewPlaatsingMsg.OptionsView.ShowVerticalLines = DefaultBoolean.False;
			// Not hidden
			gridViewPlaatsingMsg.Appearance.HideSelectionRow.Assign(gridViewPlaatsingMsg.PaintAppearance.Row);

			// LoonComps
			// InitLoonCompmGrid
			AppClass.Instance.SetGridDefaults(grvPlaatsingLoonComp);
			// As with the placement grid, this overrides the value applied by SetGridDefaults just
			// above.
			grvPlaatsingLoonComp.OptionsBehavior.Editable = true;

			// With the embedded navigator off, wage components are added and removed through
			// psbLoonCompNew and psbLoonCompDelete rather than the grid's own navigator.
			grvPlaatsingLoonComp.GridControl.UseEmbeddedNavigator = false;
			grvPlaatsingLoonComp.OptionsBehavior.AutoSelectAllInEditor = true;
			// The cell editor opens on mouse-up, and AutoSelectAllInEditor selects its content, so
			// typing replaces the old value.
			grvPlaatsingLoonComp.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
			// Enter and Tab move between cells inside the grid instead of leaving it, which allows
			// row-by-row keyboard entry.
			grvPlaatsingLoonComp.OptionsNavigation.EnterMoveNextColumn = true;
			grvPlaatsingLoonComp.OptionsNavigation.UseTabKey = true;
			// Incremental search is off, so typing in a cell edits it rather than searching the
			// column.
			grvPlaatsingLoonComp.OptionsBehavior.AllowIncrementalSearch = false;
			// Filters on pc_deleted being false, so a component marked deleted disappears from
			// view but stays in plaatsinglooncomp.
			colpc_deleted.FilterInfo = new ColumnFilterInfo("[pc_deleted] = false");
			grvPlaatsingLoonComp.OptionsSelection.InvertSelection = true;

			// Sets the inherited UserPermString to this form's permission key.
			UserPermString = "FORMUZKPLAATSING";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Messenger.Default.Unregister runs only inside this check, so it happens only
				// when components is non-null.
				if (components != null)
				{
					components.Dispose();
					Messenger.Default.Unregister(this); // Unregister FormUzkPlaatsingMultiEdit from the Messenger
				}
			}

			// Called in every case, whether or not disposing is true, so the base class always
			// gets to release its own resources.
			base.Dispose(disposing);
		}

		#region Private functions
		/// <summary>
		/// Derived from mutMode on each read, so both this and IsInsertMode are false while the
		/// mode is Unknown or Closed.
		/// </summary>
		private bool IsEditMode { get { return mutMode == FormUzkPlaatsingMultiEdit_MutMode.Edit; } }
		private bool IsInsertMode { get { return mutMode == FormUzkPlaatsingMultiEdit_MutMode.Insert; } }
		#endregion
	}
}
