/*
 * Lets the user choose an application skin from a grid, applying each focused choice at once, and
 * on OK saves it together with three grid display options. Load fills mainList from
 * GetSupportedSkins. The after-show handler then focuses the row of the skin saved before the form
 * opened, and only after that sets IsInitialised, so focus changes start applying skins. For
 * vector skins a palette gallery is shown, with some captions hidden per skin. OK saves the
 * look-and-feel that is in effect, and Cancel reapplies the value captured when the form was
 * created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace WelveVio
{
	public class FormSkin : FormBase
	{
		private IContainer components;

		private OurButton psbCancel;

		private OurButton psbOk;

		private OurXtraGrid grdMain;

		private GridView grvMain;

		private GridColumn colSkinName;

		private OurCheckBox chbGridIndicator;

		private OurCheckBox chbGridRowColours;

		private OurCheckBox chbGridHorzLines;

		private GroupControl grpGrid;

		private LabelControl labelControl1;

		private OurButton psbBack;

		private OurButton psbSkinList;

		private BarManager barManager1;

		private Bar barPalette;

		private SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private StandaloneBarDockControl standaloneBarDock;

		private GroupControl grpPalette;

		private GroupControl grpTheme;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

		public bool HideDarkThemes { get; set; }

		/// <summary>
		/// Combined skin-and-palette string read when the form is constructed; Cancel passes it
		/// back to ShowSkin to undo any skins applied in the meantime.
		/// </summary>
		private string skinNameAndPalettePrev = LibClass.Instance.SkinName;

		private List<SkinModel> mainList;

		private const string SkinName_Office2010Blue = "Office 2010 Blue";

		public const string SkinName_Bezier = "Bezier";

		public const string SkinName_Basic = "Basic";

		/// <summary>
		/// Stays false while the grid is filled and the first row is focused, so those focus
		/// changes do not apply skins; the after-show handler sets it.
		/// </summary>
		private bool IsInitialised;

		public FormSkin()
		{
			InitializeComponent();
			mainList = new List<SkinModel>();
			// Must follow InitializeComponent, because grvMain is created there.
			LibClass.Instance.SetGridDefaults(grvMain);
		}

		private void FormSkin_Load(object sender, EventArgs e)
		{
			base.Icon = LibClass.Instance.FormAppShellInstance.Icon;
			grdMain.DataSource = mainList;
			// Vector skins sort first, then by name, so Basic, Bezier, Office 2019 Colorful and
			// Office 2019 White lead the list. The grid is already bound to mainList, and a plain
			// List raises no change events, so RefreshData below is needed before the rows appear.
			mainList.AddRange(GetSupportedSkins(HideDarkThemes).OrderByDescending((SkinModel m) => m.IsVector).ThenBy((SkinModel m) => m.SkinName));
			grvMain.RefreshData();
			// Setting Checked raises CheckedChanged when the value changes, so the preview grid
			// takes on the saved options.
			chbGridHorzLines.Checked = LibClass.Instance.GridHorzLines;
			chbGridIndicator.Checked = LibClass.Instance.GridIndicator;
			chbGridRowColours.Checked = LibClass.Instance.GridRowColours;
			psbBack.Visible = LibClass.Instance.RunningOnDevPC;
			psbSkinList.Visible = LibClass.Instance.RunningOnDevPC;
		}

		private void FormSkin_OurAfterShow(object sender, EventArgs e)
		{
			// Only the skin part of the saved string picks the row; the palette is already active
			// in the look-and-feel and is not looked up here.
			string skinNamePrev = new SkinPalettePair(skinNameAndPalettePrev).SkinName;
			SkinModel skinModel = mainList.Where((SkinModel m) => m.SkinName == skinNamePrev).FirstOrDefault();
			// A saved skin that is not in the list leaves no row focused, and the palette group
			// keeps its designer state.
			if (skinModel != null)
			{
				grdMain.FocusRowByRowValue(skinModel);
				CheckPaletteControl();
			}
			IsInitialised = true;
		}

		private void grvMain_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (IsInitialised)
			{
				SkinModel focusedSkin = grdMain.GetFocusedObject(grvMain) as SkinModel;
				if (focusedSkin != null)
				{
					ShowSkin(focusedSkin.SkinName);
					CheckPaletteControl();
				}
			}
		}

		/// <summary>
		/// With no focused row, isVector stays false, so the palette group is disabled and its bar
		/// hidden.
		/// </summary>
		private void CheckPaletteControl()
		{
			bool isVector = false;
			SkinModel focusedSkin = grdMain.GetFocusedObject(grvMain) as SkinModel;
			if (focusedSkin != null)
			{
				isVector = focusedSkin.IsVector;
			}
			grpPalette.Enabled = isVector;
			standaloneBarDock.Visible = isVector;
			if (isVector)
			{
				if (focusedSkin.SkinName == "Bezier")
				{
					HidePaletteNamesandGroups(new string[19]
					{
						"Art House", "Twenty Gold", "Office Black", "Office Dark Gray", "VS Dark", "Fireball", "Crambe", "Cherry Ink", "Starshine", "Dark Turquoise",
						"Prometheus", "Ghost Shark", "Blue Velvet", "Milk Snake", "Mercury Ice", "Volcano", "Witch Rave", "Nebula", "High Contrast Black"
					}, new string[1] { "Dark" });
				}
				else if (focusedSkin.SkinName == "Basic")
				{
					HidePaletteNamesandGroups(new string[3] { "Blue Dark", "Pine Dark", "Violet Dark" }, new string[0]);
				}
			}
		}

		/// <summary>
		/// Captions are matched exactly and case-sensitively. The group check runs inside the item
		/// loop, so a group with no items is never hidden. A null skinsToHide skips item matching
		/// but still allows groups to be hidden.
		/// </summary>
		private void HidePaletteNamesandGroups(string[] skinsToHide, string[] groupsToHide)
		{
			GalleryDropDown dropdown = skinPaletteDropDownButtonItem.DropDownControl as GalleryDropDown;
			for (int i = 0; i < dropdown.Gallery.Groups.Count; i++)
			{
				GalleryItemGroup gallery = dropdown.Gallery.Groups[i];
				if (gallery == null)
				{
					continue;
				}
				for (int j = 0; j < gallery.Items.Count; j++)
				{
					if (groupsToHide.Contains(gallery.Caption))
					{
						gallery.Visible = false;
						continue;
					}
					GalleryItem galleryItem = gallery.Items[j];
					if (galleryItem == null || skinsToHide == null)
					{
						continue;
					}
					string[] array = skinsToHide;
					foreach (string skinName in array)
					{
						if (string.Equals(galleryItem.Caption, skinName))
						{
							galleryItem.Visible = false;
						}
					}
				}
			}
		}

		private void psbOk_Click(object sender, EventArgs e)
		{
			// The values come from the current look-and-feel, not from the row, so a palette
			// picked in the gallery is saved too. The grid options below are saved even when no
			// row is focused.
			if (grdMain.GetFocusedObject(grvMain) is SkinModel)
			{
				LibClass.Instance.SkinName = new SkinPalettePair
				{
					SkinName = WindowsFormsSettings.DefaultLookAndFeel.SkinName,
					PaletteName = WindowsFormsSettings.DefaultLookAndFeel.ActiveSvgPaletteName
				}.ToString();
			}
			LibClass.Instance.GridHorzLines = chbGridHorzLines.Checked;
			LibClass.Instance.GridIndicator = chbGridIndicator.Checked;
			LibClass.Instance.GridRowColours = chbGridRowColours.Checked;
			Close();
		}

		private void psbCancel_Click(object sender, EventArgs e)
		{
			ShowSkin(skinNameAndPalettePrev);
			Close();
		}

		/// <summary>
		/// Count ranges from 10 entries (dark themes hidden, not on the dev PC, at most 15
		/// registered skins) to 24 (4 vector + 1 dev-only + 6 + 2 dark + 8 extra + 3 extra dark).
		/// The second block is added only when SkinManager has more than 15 skins registered. Each
		/// entry carries the ARGB back colour that ShowSkin gives the shell.
		/// </summary>
		public static List<SkinModel> GetSupportedSkins(bool hideDarkThemes)
		{
			List<SkinModel> result = new List<SkinModel>
			{
				new SkinModel("Bezier", SysaLinDarkGray.ToArgb(), true),
				new SkinModel("Office 2019 Colorful", SysaLinDarkGray.ToArgb(), true),
				new SkinModel("Office 2019 White", SysaLinDarkGray.ToArgb(), true),
				new SkinModel("Basic", SysaLinDarkGray.ToArgb(), true)
			};
			if (LibClass.Instance.RunningOnDevPC)
			{
				result.Add(new SkinModel("The Bezier", SysaLinDarkGray.ToArgb(), true));
			}
			result.Add(new SkinModel("Office 2010 Blue", SysaLinBlue.ToArgb(), isVector: false));
			result.Add(new SkinModel("Office 2010 Silver", SysaLinDarkGray.ToArgb(), isVector: false));
			result.Add(new SkinModel("Office 2013", SysaLinBlue.ToArgb(), isVector: false));
			result.Add(new SkinModel("Office 2013 Dark Gray", SysaLinDarkGray.ToArgb(), isVector: false));
			result.Add(new SkinModel("Office 2013 Light Gray", SysaLinDarkGray.ToArgb(), isVector: false));
			result.Add(new SkinModel("Office 2016 Colorful", SysaLinDarkGray.ToArgb(), isVector: false));
			if (!hideDarkThemes)
			{
				result.Add(new SkinModel("DevExpress Dark Style", SysaLinDarkGray.ToArgb(), isVector: false));
				result.Add(new SkinModel("Office 2016 Dark", SysaLinDarkGray.ToArgb(), isVector: false));
			}
			if (SkinManager.Default.Skins.Count > 15)
			{
				result.Add(new SkinModel("Blue", SysaLinBlue.ToArgb(), isVector: false));
				result.Add(new SkinModel("Caramel", Color.FromArgb(197, 184, 152).ToArgb(), isVector: false));
				result.Add(new SkinModel("Office 2007 Blue", SysaLinBlue.ToArgb(), isVector: false));
				result.Add(new SkinModel("Office 2007 Green", Color.FromArgb(23, 87, 23).ToArgb(), isVector: false));
				result.Add(new SkinModel("Office 2007 Pink", Color.FromArgb(180, 139, 162).ToArgb(), isVector: false));
				result.Add(new SkinModel("Whiteprint", Color.WhiteSmoke.ToArgb(), isVector: false));
				result.Add(new SkinModel("Metropolis", Color.WhiteSmoke.ToArgb(), isVector: false));
				result.Add(new SkinModel("Foggy", Color.WhiteSmoke.ToArgb(), isVector: false));
				if (!hideDarkThemes)
				{
					result.Add(new SkinModel("Money Twins", SysaLinBlue.ToArgb(), isVector: false));
					result.Add(new SkinModel("Office 2007 Black", SysaLinDarkGray.ToArgb(), isVector: false));
					result.Add(new SkinModel("Office 2010 Black", SysaLinDarkGray.ToArgb(), isVector: false));
				}
			}
			return result;
		}

		public static Color SysaLinBlue => Color.FromArgb(74, 109, 165);

		public static Color SysaLinDarkGray => Color.FromArgb(97, 97, 97);

		/// <summary>
		/// Returns the string actually applied. For an unknown name such as "Foo", it applies
		/// "Office 2010 Blue" with no palette and returns that pair's string, so callers can store
		/// the corrected value.
		/// </summary>
		public static string ShowSkin(string nameAndPalette)
		{
			SkinPalettePair skinPair = new SkinPalettePair(nameAndPalette);
			// The list is always built with dark themes included, so a saved dark skin name is
			// found here like any other supported skin.
			List<SkinModel> allSkins = GetSupportedSkins(hideDarkThemes: false);
			SkinModel skin = allSkins.FirstOrDefault((SkinModel m) => m.SkinName == skinPair.SkinName);
			if (skin == null)
			{
				// Cannot return null, since "Office 2010 Blue" is added to the list
				// unconditionally. Its palette is cleared so that a palette meant for a different
				// skin is not applied to it.
				skin = allSkins.FirstOrDefault((SkinModel m) => m.SkinName == "Office 2010 Blue");
				skinPair.SkinName = skin.SkinName;
				skinPair.PaletteName = "";
			}
			// SetSkinStyle takes the palette overload only when the pair actually holds one.
			if (skinPair.HasPalette)
			{
				WindowsFormsSettings.DefaultLookAndFeel.SetSkinStyle(skinPair.SkinName, skinPair.PaletteName);
			}
			else
			{
				WindowsFormsSettings.DefaultLookAndFeel.SetSkinStyle(skinPair.SkinName);
			}
			// The stored ARGB int becomes the shell back colour, e.g. (97, 97, 97) for most
			// entries.
			Color colorSkin = Color.FromArgb(skin.BackColor);
			LibClass.Instance.FormAppShellInstance.SetBackColor(colorSkin);
			return skinPair.ToString();
		}

		/// <summary>
		/// These three handlers change only this form's grid, as a preview. The settings reach
		/// LibClass only through OK.
		/// </summary>
		private void chbIndicator_CheckedChanged(object sender, EventArgs e)
		{
			grvMain.OptionsView.ShowIndicator = chbGridIndicator.Checked;
		}

		private void chbGridRowColours_CheckedChanged(object sender, EventArgs e)
		{
			grvMain.OptionsView.EnableAppearanceEvenRow = chbGridRowColours.Checked;
		}

		private void chbGridHorzLines_CheckedChanged(object sender, EventArgs e)
		{
			grvMain.OptionsView.ShowHorizontalLines = (chbGridHorzLines.Checked ? DefaultBoolean.True : DefaultBoolean.False);
		}

		/// <summary>
		/// Visible only on the dev PC. It sets the shell back colour straight away; nothing here
		/// stores it, and the next ShowSkin call replaces it.
		/// </summary>
		private void psbBack_Click(object sender, EventArgs e)
		{
			ColorDialog dialogColor = new ColorDialog();
			dialogColor.AllowFullOpen = true;
			dialogColor.SolidColorOnly = false;
			dialogColor.Color = LibClass.Instance.FormAppShellInstance.BackColor;
			if (dialogColor.ShowDialog() == DialogResult.OK)
			{
				LibClass.Instance.FormAppShellInstance.SetBackColor(dialogColor.Color);
			}
		}

		private void psbSkinList_Click(object sender, EventArgs e)
		{
			StrBuilder dest = new StrBuilder();
			var skins = SkinManager.Default.Skins;
			// Lists every skin registered with SkinManager, one name per line, including skins
			// that GetSupportedSkins leaves out.
			for (int i = 0; i < skins.Count; i++)
			{
				dest += string.Format("{0}{1}", skins[i].SkinName, Environment.NewLine);
			}
			OF.InfoBoxScroll("Skinlist", dest.ToString());
		}

		/// <summary>
		/// Vector rows get the text editor that carries an SVG context image on the far side; other
		/// rows keep the default editor.
		/// </summary>
		private void grvMain_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			if (grvMain.GetRow(e.RowHandle) is SkinModel skin && skin.IsVector)
			{
				e.RepositoryItem = repositoryItemTextEdit1;
			}
		}

		/// <summary>
		/// Vector rows are drawn bold, adding a second marker alongside the editor image.
		/// </summary>
		private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			SkinModel skin = grvMain.GetRow(e.RowHandle) as SkinModel;
			if (skin != null && skin.IsVector)
			{
				e.Appearance.FontStyleDelta = FontStyle.Bold;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The palette button starts disabled and sits on a standalone bar docked inside
		/// grpPalette. CheckPaletteControl shows or hides it through grpPalette.Enabled and
		/// standaloneBarDock.Visible.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelveVio.FormSkin));
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			this.psbCancel = new WelveVio.OurButton();
			this.psbOk = new WelveVio.OurButton();
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSkinName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.chbGridIndicator = new WelveVio.OurCheckBox();
			this.chbGridRowColours = new WelveVio.OurCheckBox();
			this.chbGridHorzLines = new WelveVio.OurCheckBox();
			this.grpGrid = new DevExpress.XtraEditors.GroupControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.psbBack = new WelveVio.OurButton();
			this.psbSkinList = new WelveVio.OurButton();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barPalette = new DevExpress.XtraBars.Bar();
			this.skinPaletteDropDownButtonItem = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
			this.standaloneBarDock = new DevExpress.XtraBars.StandaloneBarDockControl();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.grpTheme = new DevExpress.XtraEditors.GroupControl();
			this.grpPalette = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbGridIndicator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbGridRowColours.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbGridHorzLines.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpGrid)).BeginInit();
			this.grpGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.psbBack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSkinList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTheme)).BeginInit();
			this.grpTheme.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpPalette)).BeginInit();
			this.grpPalette.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(this.psbCancel, "psbCancel");
			this.psbCancel.Name = "psbCancel";
			this.psbCancel.Click += new System.EventHandler(psbCancel_Click);
			resources.ApplyResources(this.psbOk, "psbOk");
			this.psbOk.Name = "psbOk";
			this.psbOk.Click += new System.EventHandler(psbOk_Click);
			this.grdMain.CustomSortColumnNames = null;
			resources.ApplyResources(this.grdMain, "grdMain");
			this.grdMain.MainView = this.grvMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[1] { this.repositoryItemTextEdit1 });
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { this.grvMain });
			this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[1] { this.colSkinName });
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.Name = "grvMain";
			this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(grvMain_RowCellStyle);
			this.grvMain.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(grvMain_CustomRowCellEdit);
			this.grvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvMain_FocusedRowChanged);
			resources.ApplyResources(this.colSkinName, "colSkinName");
			this.colSkinName.FieldName = "SkinName";
			this.colSkinName.Name = "colSkinName";
			this.colSkinName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colSkinName.OptionsFilter.AllowFilter = false;
			this.repositoryItemTextEdit1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
			this.repositoryItemTextEdit1.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
			this.repositoryItemTextEdit1.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemTextEdit1.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemTextEdit1.ContextImageOptions.SvgImage")));
			this.repositoryItemTextEdit1.ContextImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			this.chbGridIndicator.BindByName = true;
			resources.ApplyResources(this.chbGridIndicator, "chbGridIndicator");
			this.chbGridIndicator.Name = "chbGridIndicator";
			this.chbGridIndicator.Properties.Caption = resources.GetString("chbGridIndicator.Properties.Caption");
			this.chbGridIndicator.CheckedChanged += new System.EventHandler(chbIndicator_CheckedChanged);
			this.chbGridRowColours.BindByName = true;
			resources.ApplyResources(this.chbGridRowColours, "chbGridRowColours");
			this.chbGridRowColours.Name = "chbGridRowColours";
			this.chbGridRowColours.Properties.Caption = resources.GetString("chbGridRowColours.Properties.Caption");
			this.chbGridRowColours.CheckedChanged += new System.EventHandler(chbGridRowColours_CheckedChanged);
			this.chbGridHorzLines.BindByName = true;
			resources.ApplyResources(this.chbGridHorzLines, "chbGridHorzLines");
			this.chbGridHorzLines.Name = "chbGridHorzLines";
			this.chbGridHorzLines.Properties.Caption = resources.GetString("chbGridHorzLines.Properties.Caption");
			this.chbGridHorzLines.CheckedChanged += new System.EventHandler(chbGridHorzLines_CheckedChanged);
			this.grpGrid.Controls.Add(this.labelControl1);
			this.grpGrid.Controls.Add(this.chbGridIndicator);
			this.grpGrid.Controls.Add(this.chbGridHorzLines);
			this.grpGrid.Controls.Add(this.chbGridRowColours);
			resources.ApplyResources(this.grpGrid, "grpGrid");
			this.grpGrid.Name = "grpGrid";
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			resources.ApplyResources(this.psbBack, "psbBack");
			this.psbBack.Name = "psbBack";
			this.psbBack.Click += new System.EventHandler(psbBack_Click);
			resources.ApplyResources(this.psbSkinList, "psbSkinList");
			this.psbSkinList.Name = "psbSkinList";
			this.psbSkinList.Click += new System.EventHandler(psbSkinList_Click);
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[1] { this.barPalette });
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockControls.Add(this.standaloneBarDock);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[1] { this.skinPaletteDropDownButtonItem });
			this.barManager1.MaxItemId = 1;
			this.barPalette.BarName = "Palette";
			this.barPalette.DockCol = 0;
			this.barPalette.DockRow = 0;
			this.barPalette.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.barPalette.FloatLocation = new System.Drawing.Point(410, 373);
			this.barPalette.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[1] { new DevExpress.XtraBars.LinkPersistInfo(this.skinPaletteDropDownButtonItem) });
			this.barPalette.OptionsBar.AllowQuickCustomization = false;
			this.barPalette.OptionsBar.DisableClose = true;
			this.barPalette.OptionsBar.DisableCustomization = true;
			this.barPalette.OptionsBar.DrawBorder = false;
			this.barPalette.OptionsBar.DrawDragBorder = false;
			this.barPalette.OptionsBar.MinHeight = 40;
			this.barPalette.StandaloneBarDockControl = this.standaloneBarDock;
			resources.ApplyResources(this.barPalette, "barPalette");
			this.skinPaletteDropDownButtonItem.Enabled = false;
			this.skinPaletteDropDownButtonItem.Id = 0;
			this.skinPaletteDropDownButtonItem.Name = "skinPaletteDropDownButtonItem";
			this.skinPaletteDropDownButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			resources.ApplyResources(this.standaloneBarDock, "standaloneBarDock");
			this.standaloneBarDock.CausesValidation = false;
			this.standaloneBarDock.Manager = this.barManager1;
			this.standaloneBarDock.Name = "standaloneBarDock";
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barManager1;
			resources.ApplyResources(this.grpTheme, "grpTheme");
			this.grpTheme.Controls.Add(this.grdMain);
			this.grpTheme.Name = "grpTheme";
			this.grpPalette.Controls.Add(this.standaloneBarDock);
			resources.ApplyResources(buttonImageOptions1, "buttonImageOptions1");
			buttonImageOptions1.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
			buttonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
			this.grpPalette.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[1] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("grpPalette.CustomHeaderButtons"), ((bool)(resources.GetObject("grpPalette.CustomHeaderButtons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("grpPalette.CustomHeaderButtons2"))), resources.GetString("grpPalette.CustomHeaderButtons3"), ((int)(resources.GetObject("grpPalette.CustomHeaderButtons4"))), ((bool)(resources.GetObject("grpPalette.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("grpPalette.CustomHeaderButtons6"))), ((bool)(resources.GetObject("grpPalette.CustomHeaderButtons7"))), ((bool)(resources.GetObject("grpPalette.CustomHeaderButtons8"))), ((bool)(resources.GetObject("grpPalette.CustomHeaderButtons9"))), resources.GetObject("grpPalette.CustomHeaderButtons10"), ((int)(resources.GetObject("grpPalette.CustomHeaderButtons11")))) });
			resources.ApplyResources(this.grpPalette, "grpPalette");
			this.grpPalette.Name = "grpPalette";
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			base.Controls.Add(this.grpPalette);
			base.Controls.Add(this.grpTheme);
			base.Controls.Add(this.psbSkinList);
			base.Controls.Add(this.psbBack);
			base.Controls.Add(this.grpGrid);
			base.Controls.Add(this.psbOk);
			base.Controls.Add(this.psbCancel);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Name = "FormSkin";
			base.OurAfterShow += new WelveVio.FormBase.OurAfterShowEventHandler(FormSkin_OurAfterShow);
			base.Load += new System.EventHandler(FormSkin_Load);
			((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbGridIndicator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbGridRowColours.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbGridHorzLines.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpGrid)).EndInit();
			this.grpGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.psbBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSkinList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTheme)).EndInit();
			this.grpTheme.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpPalette)).EndInit();
			this.grpPalette.ResumeLayout(false);
			this.grpPalette.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
