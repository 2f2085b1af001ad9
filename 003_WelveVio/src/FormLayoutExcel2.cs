/*
 * Edits a list of Excel merge mappings, where each row ties a sheet and cell to a field from the
 * tables of a report DataSet, plus a list action. The grid binds to the list the caller passed in
 * and edits it in place through a BindingSource, and DataHasBeenChanged tells the caller whether
 * anything changed. Row order lives in each model's decimal DisplayOrder, which the grid sorts on
 * ascending. Load renumbers the rows 1, 2, 3 and so on, rows committed with order 0 get values
 * from 1000 upward, and a dragged row gets a value between its new neighbours. Export validates
 * the list and writes it as JSON to an .exceldef file, and import reads such a file back and
 * replaces the list contents.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace WelveVio
{
    public class FormLayoutExcel2 : FormBase2
    {
        /// <summary>
        /// Replaced by the constructor argument. Its first table is treated as the main table when
        /// merge field names are built.
        /// </summary>
        DataSet dsReport = new DataSet();
        /// <summary>
        /// Get-only, so it is set once in the constructor. The same instance is bound to the grid
        /// and is cleared and refilled by import.
        /// </summary>
        private List<LayoutExcelCellModel> layoutExcelCellList { get; }
        /// <summary>
        /// Kept when the constructor's naam is blank. It is used in the form title and the default
        /// export file name.
        /// </summary>
        string layoutNaam = SoltaZaStrings.Nieuw;
        /// <summary>
        /// Starts at 1000 so rows added later sort after the rows numbered by load, as long as load
        /// numbered fewer than 1000 rows.
        /// </summary>
        decimal displayOrderCounter = 1000;
        /// <summary>
        /// Built in AddFieldLookup, and read again in grvLayoutExcel_CellValueChanged to find the
        /// table of a chosen field.
        /// </summary>
        LayoutExcelMergeFieldList mergeFieldList;
        /// <summary>
        /// Set only by a plain left press on a data row. It is cleared on every mouse down and once
        /// a drag starts, so a drag needs a fresh press.
        /// </summary>
        GridHitInfo downHitInfo;

        private IContainer components;
        private GridControl grdLayoutExcel;
        private GridView grvLayoutExcel;
        private DevExpress.XtraGrid.Columns.GridColumn collc_sheet;
        private DevExpress.XtraGrid.Columns.GridColumn collc_cell;
        private DevExpress.XtraGrid.Columns.GridColumn collc_field;
        private DevExpress.XtraGrid.Columns.GridColumn collc_listaction;
        private SimpleButton psbImport;
        private SimpleButton psbOk;
        private SimpleButton psbExport;
        private RepositoryItemTextEdit repositoryItemTextEditCell;
        private RepositoryItemTextEdit repositoryItemTextEditSheet;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayOrder;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colHandle;
        private RepositoryItemButtonEdit colHandleButtonEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;

        /// <summary>
        /// Set by a committed row edit, a delete, an import or a drag move. Load's renumbering does
        /// not set it.
        /// </summary>
        public bool DataHasBeenChanged { get; private set; }

        public FormLayoutExcel2(List<LayoutExcelCellModel> list, DataSet data, string naam)
        {
            InitializeComponent();
            layoutExcelCellList = list;
            dsReport = data;
            if (!naam.IsNullOrWhiteSpace())
            {
                layoutNaam = naam;
            }

            // The title is the localized definition text, a dash and the layout name, for example
            // "<text> - MyLayout".
            Text = WelveVioStrings.FormLayoutExcel_ExcelSamenvoegDef + " - " + layoutNaam;
        }

        /// <summary>
        /// The lookups are attached to their columns before the list is bound. Renumbering
        /// overwrites any stored DisplayOrder with list positions, so three rows get 1, 2, 3 and
        /// the grid shows them in list order.
        /// </summary>
        private void FormLayoutExcel_Load(object sender, EventArgs e)
        {
            AddFieldLookup();
            AddListActionLookup();

            decimal counter = 1;
            foreach (var i in layoutExcelCellList)
            {
                i.DisplayOrder = counter++;
            }

            var bs = new BindingSource();
            bs.DataSource = layoutExcelCellList;
            grdLayoutExcel.DataSource = bs;

            grdLayoutExcel.AllowDrop = true;
        }

        private void AddFieldLookup()
        {
            // Needs at least one table in dsReport. Fields of the first table are listed by plain
            // name, and fields of every other table get a "Table." prefix.
            mergeFieldList = new LayoutExcelMergeFieldList(dsReport.Tables[0].TableName);
            foreach (DataTable table in dsReport.Tables)
            {
                foreach (DataColumn column in table.Columns)
                {
                    // Columns whose name ends in "qrcode" are never offered as merge fields.
                    if (!column.ColumnName.EndsWith("qrcode"))
                    {
                        mergeFieldList.Add(column.ColumnName, table.TableName);
                    }
                }
            }


            var repItemLookUp = new RepositoryItemGridLookUpEdit();
            // DisplayName is both shown and stored, so a row's Field holds the prefixed name, for
            // example "Lines.Amount", for a field outside the main table.
            repItemLookUp.DisplayMember = "DisplayName";
            repItemLookUp.ValueMember = "DisplayName";
            repItemLookUp.PopupFilterMode = PopupFilterMode.Contains;
            repItemLookUp.ImmediatePopup = true;
            repItemLookUp.TextEditStyle = TextEditStyles.Standard;
            repItemLookUp.DataSource = mergeFieldList;
            repItemLookUp.View.OptionsView.ShowColumnHeaders = false;
            // PopulateViewColumns makes one popup column per model property. FieldName and Table
            // are hidden, so only DisplayName is visible.
            repItemLookUp.PopulateViewColumns();
            repItemLookUp.View.RowCellStyle += View_RowCellStyle;
            repItemLookUp.View.Columns["Table"].Visible = false;
            repItemLookUp.View.Columns["FieldName"].Visible = false;

            collc_field.ColumnEdit = repItemLookUp;
        }

        /// <summary>
        /// Colors prefixed names dark blue, which sets fields of non-main tables apart from fields
        /// of the main table.
        /// </summary>
        private void View_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.CellValue != null && ((string)e.CellValue).Contains("."))
            {
                e.Appearance.ForeColor = Color.DarkBlue;
            }
        }

        /// <summary>
        /// Two fixed choices are offered. Each Id is stored in the row's ListAction, and ActionDesc
        /// is what the user sees.
        /// </summary>
        private void AddListActionLookup()
        {
            var listActions = new List<LayoutExcelListActionModel>()
            {
                new LayoutExcelListActionModel() { Id=LayoutExcelListAction.Negeer, ActionDesc ="Geen"},
                new LayoutExcelListActionModel() { Id=LayoutExcelListAction.VerticaalVullen, ActionDesc ="Verticaal vullen"}
            };

            RepositoryItemLookUpEdit lookupActionEdit = new RepositoryItemLookUpEdit();
            lookupActionEdit.AutoHeight = false;
            // DisableTextEditor turns off typing, so the value can only be picked. Two drop-down
            // rows fit both entries without scrolling.
            lookupActionEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            lookupActionEdit.DataSource = listActions;
            lookupActionEdit.ValueMember = "Id";
            lookupActionEdit.DisplayMember = "ActionDesc";
            lookupActionEdit.PopupFormMinSize = new Size(10, 0);
            lookupActionEdit.PopupWidth = collc_listaction.Width;
            lookupActionEdit.DropDownRows = 2;
            lookupActionEdit.BestFitMode = BestFitMode.BestFitResizePopup;

            lookupActionEdit.ShowHeader= false;
            LookUpColumnInfo col = new LookUpColumnInfo("ActionDesc");
            lookupActionEdit.Columns.Add(col);

            collc_listaction.ColumnEdit = lookupActionEdit;
        }

        /// <summary>
        /// A committed row whose DisplayOrder is still 0 gets the next counter value, 1000, then
        /// 1001 and so on. The refresh re-applies the sort so the row moves to its place.
        /// </summary>
        private void grvExcelCell_RowUpdated(object sender, RowObjectEventArgs e)
        {
            DataHasBeenChanged = true;
            if (e.Row is LayoutExcelCellModel model)
            {
                if (model.DisplayOrder == 0)
                {
                    model.DisplayOrder = displayOrderCounter++;
                    grdLayoutExcel.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Checks every row and gathers all messages. One row can add two messages, one for its
        /// cell and one for its field. The messages are shown together in one box, and the method
        /// returns true only when there are none.
        /// </summary>
        private bool DoValidate()
        {
            List<string> errors = new List<string>();
            foreach (var row in layoutExcelCellList)
            {
                if (row.Cell.IsNullOrWhiteSpace())
                {
                    AddError(errors, row, WelveVioStrings.FormLayoutExcel_CelOntbreekt);
                }
                else if (!ExcelHelper.validcell(row.Cell))
                {
                    AddError(errors, row, string.Format(WelveVioStrings.FormLayoutExcel_Cel_0_IsOngeldig, row.Cell));
                }
                if (row.Field.IsNullOrWhiteSpace())
                {
                    AddError(errors, row, WelveVioStrings.FormLayoutExcel_VeldOntbreekt);
                }
            }
            if (!errors.IsNullOrEmpty())
            {
                OF.InfoBox("", string.Join("\r\n", errors));
            }
            return errors.IsNullOrEmpty();
        }

        private void AddError(List<string> errors, LayoutExcelCellModel row, string msg)
        {
            // The number is the row's list position plus one. Drag moves change only DisplayOrder,
            // so this can differ from the row's position on screen.
            int index = layoutExcelCellList.IndexOf(row) + 1;
            errors.Add($"{SoltaZaStrings.Rij} {index}: {msg}");
        }

        private void psbOk_Click(object sender, EventArgs e)
        {
            // Closes without validating. Edits already sit in the caller's list because the grid
            // edits it in place.
            Close();
        }

        private void psbExport_Click(object sender, EventArgs e)
        {
            if (DoValidate())
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = $"{layoutNaam}.exceldef";
                saveFileDialog1.Filter = WelveVioStrings.FormLayoutExcel_ExcelSamenvoegDef + " (*.exceldef)|*.exceldef";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = WelveVioStrings.FormLayoutExcel_ExcelSamenvoegDefExporteren;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is lowercased before saving.
                    string filename = saveFileDialog1.FileName.ToLower();
                    string json = JsonConvert.SerializeObject(LayoutHelper.CreateLayoutExcelExportModel(layoutExcelCellList));
                    OF.SaveStringToFile(filename, json);
                }
            }
        }

        private void psbImport_Click(object sender, EventArgs e)
        {
            var openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = WelveVioStrings.FormLayoutExcel_ExcelSamenvoegDef + " (*.exceldef)|*.exceldef";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = WelveVioStrings.FormLayoutExcel_OpenLayoutBestand;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                bool proceed = true;
                var m = OF.ReadFileToString(openFileDialog1.FileName);
                // If the file content deserialises to null, import stops and leaves the list
                // unchanged.
                var model = JsonConvert.DeserializeObject<LayoutExcelExportModel>(m);
                if (model == null)
                {
                    proceed = false;
                }
                // Asks for confirmation only when the list already has rows. Answering no leaves
                // the list untouched.
                if (proceed && !layoutExcelCellList.IsNullOrEmpty() && !OF.YesNoWarningBox(psbImport.Text, WelveVioStrings.FormLayoutExcel_BestaandeDefOverschrevenDoorgaan, true))
                {
                    proceed = false;
                }

                if (proceed)
                {
                    // The list is cleared and refilled in place, because the grid's BindingSource
                    // holds this same list instance. Imported rows are numbered 1, 2, 3… in file
                    // order.
                    layoutExcelCellList.Clear();
                    decimal importCounter = 1;
                    foreach (var excelCell in model.Cells)
                    {
                        layoutExcelCellList.Add(new LayoutExcelCellModel()
                        {
                            Cell = excelCell.Cell,
                            Field = excelCell.Field,
                            Sheet = excelCell.Sheet,
                            Table = excelCell.Table,
                            ListAction = (LayoutExcelListAction)excelCell.ListAction,
                            DisplayOrder = importCounter++,
                        });
                    }
                    // RefreshDataSource makes the grid reread the list after it was refilled in
                    // place.
                    grdLayoutExcel.RefreshDataSource();
                    DataHasBeenChanged = true;
                }
            }
        }

        /// <summary>
        /// Records where a drag may start. A press with any modifier key held, or a press outside a
        /// data row or on the new item row, leaves downHitInfo null.
        /// </summary>
        private void grvLayoutExcel_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            downHitInfo = null;

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.RowHandle != GridControl.NewItemRowHandle)
                downHitInfo = hitInfo;
        }

        private void grvLayoutExcel_MouseMove(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // A rectangle of the system drag size is centered on the press point. With a 4x4
                // size, the pointer must move more than 2 pixels on either axis before a drag
                // starts.
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2, downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // The hit info is the drag payload, which DragOver and DragDrop read back by
                    // type. downHitInfo is cleared after DoDragDrop returns, so a later move
                    // without a new press starts no drag.
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    downHitInfo = null;
                }
            }
        }

        /// <summary>
        /// Allows Move only over a data row other than the dragged one and other than the new item
        /// row. Everywhere else the drop is refused.
        /// </summary>
        private void grdLayoutExcel_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(GridHitInfo)))
            {
                GridHitInfo sourceHitInfo =
                    e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
                if (sourceHitInfo == null)
                    return;
                GridControl downGrid = sender as GridControl;
                GridHitInfo hitInfo = (downGrid.MainView as GridView).
                    CalcHitInfo(downGrid.PointToClient(new Point(e.X, e.Y)));
                if (hitInfo.InRow && hitInfo.RowHandle != sourceHitInfo.RowHandle && hitInfo.RowHandle != GridControl.NewItemRowHandle)
                    e.Effect = DragDropEffects.Move;
                else
                    e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Row handles from the press and the drop point are passed to MoveRow, which places the
        /// dragged row right after the drop row.
        /// </summary>
        private void grdLayoutExcel_DragDrop(object sender, DragEventArgs e)
        {
            GridControl treeList = sender as GridControl;
            GridView view = treeList.MainView as GridView;
            GridHitInfo sourceHitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
            GridHitInfo hitInfo = view.CalcHitInfo(treeList.PointToClient(new Point(e.X, e.Y)));
            int sourceRow = sourceHitInfo.RowHandle;
            int targetRow = hitInfo.RowHandle;

            MoveRow(sourceRow, targetRow);
        }


        /// <summary>
        /// Handles are positions in the sorted view. Nothing happens when the source is the target
        /// or already sits right after it. Otherwise the source takes the midpoint between the
        /// target and the next row. For example, with orders 2 and 3 the source gets 2.5.
        /// </summary>
        private void MoveRow(int sourceRow, int targetRow)
        {
            if (sourceRow == targetRow || sourceRow == targetRow + 1)
            {
                return;
            }
            var grdView = grvLayoutExcel;
            var model_first_target = grdView.GetRow(targetRow) as LayoutExcelCellModel;
            var model_second_target = grdView.GetRow(targetRow + 1) as LayoutExcelCellModel;
            var model_source = grdView.GetRow(sourceRow) as LayoutExcelCellModel;

            decimal first_order = model_first_target.DisplayOrder;
            // When no model follows the target, the target is the last row and the source goes one
            // past it. For example, 7 gives 8.
            if (model_second_target == null)
            {
                model_source.DisplayOrder = first_order + 1;
            }
            else
            {
                decimal second_order = model_second_target.DisplayOrder;
                model_source.DisplayOrder = ((first_order + second_order) / 2);
            }
            // Refreshing re-sorts on DisplayOrder so the moved row shows in its new place.
            grdLayoutExcel.RefreshDataSource();
            DataHasBeenChanged = true;
        }

        /// <summary>
        /// Keeps each row's Table in step with its Field. For "Lines.Amount" the part before the
        /// dot, "Lines", becomes the table. A plain name takes its table from the matching lookup
        /// entry. Names with more than one dot, and plain names not in the lookup, leave Table
        /// unchanged.
        /// </summary>
        private void grvLayoutExcel_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == collc_field && grvLayoutExcel.GetRow(e.RowHandle) is LayoutExcelCellModel row)
            {
                string newfield = (string)e.Value ?? string.Empty;
                if (newfield.Contains("."))
                {
                    var split = newfield.Split('.');
                    if (split.Count() == 2)
                    {
                        row.Table = split[0];
                    }
                }
                else
                {
                    var selected = mergeFieldList.Where(m => m.DisplayName == newfield).SingleOrDefault();
                    if(selected != null)
                    {
                        row.Table = selected.Table;
                    }
                }
            }

        }

        private void grvLayoutExcel_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            DataHasBeenChanged = true;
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
        /// Sets the grid to sort by colDisplayOrder ascending and turns off user sorting, filtering
        /// and grouping, so DisplayOrder alone sets the row order. New rows are entered at the
        /// bottom, and the row, mouse and drag handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormLayoutExcel2));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            grdLayoutExcel = new GridControl();
            grvLayoutExcel = new GridView();
            collc_sheet = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEditSheet = new RepositoryItemTextEdit();
            collc_cell = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEditCell = new RepositoryItemTextEdit();
            collc_field = new DevExpress.XtraGrid.Columns.GridColumn();
            collc_listaction = new DevExpress.XtraGrid.Columns.GridColumn();
            colDisplayOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            colHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            colHandleButtonEdit1 = new RepositoryItemButtonEdit();
            repositoryItemImageEdit1 = new RepositoryItemImageEdit();
            repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            psbImport = new SimpleButton();
            psbOk = new SimpleButton();
            psbExport = new SimpleButton();
            ((ISupportInitialize)grdLayoutExcel).BeginInit();
            ((ISupportInitialize)grvLayoutExcel).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditSheet).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditCell).BeginInit();
            ((ISupportInitialize)colHandleButtonEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemImageEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            SuspendLayout();
            // 
            // grdLayoutExcel
            // 
            resources.ApplyResources(grdLayoutExcel, "grdLayoutExcel");
            grdLayoutExcel.MainView = grvLayoutExcel;
            grdLayoutExcel.Name = "grdLayoutExcel";
            grdLayoutExcel.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemTextEditCell,
                repositoryItemTextEditSheet,
                repositoryItemImageEdit1,
                colHandleButtonEdit1,
                repositoryItemPictureEdit1});
            grdLayoutExcel.UseEmbeddedNavigator = true;
            grdLayoutExcel.ViewCollection.AddRange(new BaseView[] {
                grvLayoutExcel});
            grdLayoutExcel.DragDrop += grdLayoutExcel_DragDrop;
            grdLayoutExcel.DragOver += grdLayoutExcel_DragOver;
            // 
            // grvLayoutExcel
            // 
            grvLayoutExcel.Appearance.TopNewRow.BackColor = Color.FromArgb(255, 255, 192);
            grvLayoutExcel.Appearance.TopNewRow.Options.UseBackColor = true;
            grvLayoutExcel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                collc_sheet,
                collc_cell,
                collc_field,
                collc_listaction,
                colDisplayOrder,
                colHandle});
            grvLayoutExcel.GridControl = grdLayoutExcel;
            grvLayoutExcel.Name = "grvLayoutExcel";
            resources.ApplyResources(grvLayoutExcel, "grvLayoutExcel");
            grvLayoutExcel.OptionsCustomization.AllowFilter = false;
            grvLayoutExcel.OptionsCustomization.AllowGroup = false;
            grvLayoutExcel.OptionsCustomization.AllowSort = false;
            grvLayoutExcel.OptionsMenu.EnableColumnMenu = false;
            grvLayoutExcel.OptionsView.ColumnAutoWidth = false;
            grvLayoutExcel.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            grvLayoutExcel.OptionsView.ShowGroupPanel = false;
            grvLayoutExcel.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colDisplayOrder, DevExpress.Data.ColumnSortOrder.Ascending)});
            grvLayoutExcel.CellValueChanged += grvLayoutExcel_CellValueChanged;
            grvLayoutExcel.RowDeleted += grvLayoutExcel_RowDeleted;
            grvLayoutExcel.RowUpdated += grvExcelCell_RowUpdated;
            grvLayoutExcel.MouseDown += grvLayoutExcel_MouseDown;
            grvLayoutExcel.MouseMove += grvLayoutExcel_MouseMove;
            // 
            // collc_sheet
            // 
            collc_sheet.AppearanceCell.Options.UseTextOptions = true;
            collc_sheet.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(collc_sheet, "collc_sheet");
            collc_sheet.ColumnEdit = repositoryItemTextEditSheet;
            collc_sheet.FieldName = "Sheet";
            collc_sheet.Name = "collc_sheet";
            // 
            // repositoryItemTextEditSheet
            // 
            resources.ApplyResources(repositoryItemTextEditSheet, "repositoryItemTextEditSheet");
            repositoryItemTextEditSheet.Mask.EditMask = resources.GetString("repositoryItemTextEditSheet.Mask.EditMask");
            repositoryItemTextEditSheet.Mask.MaskType = (MaskType)resources.GetObject("repositoryItemTextEditSheet.Mask.MaskType");
            repositoryItemTextEditSheet.Name = "repositoryItemTextEditSheet";
            // 
            // collc_cell
            // 
            resources.ApplyResources(collc_cell, "collc_cell");
            collc_cell.ColumnEdit = repositoryItemTextEditCell;
            collc_cell.FieldName = "Cell";
            collc_cell.Name = "collc_cell";
            // 
            // repositoryItemTextEditCell
            // 
            resources.ApplyResources(repositoryItemTextEditCell, "repositoryItemTextEditCell");
            repositoryItemTextEditCell.CharacterCasing = CharacterCasing.Upper;
            repositoryItemTextEditCell.Mask.EditMask = resources.GetString("repositoryItemTextEditCell.Mask.EditMask");
            repositoryItemTextEditCell.Name = "repositoryItemTextEditCell";
            // 
            // collc_field
            // 
            resources.ApplyResources(collc_field, "collc_field");
            collc_field.FieldName = "Field";
            collc_field.Name = "collc_field";
            // 
            // collc_listaction
            // 
            resources.ApplyResources(collc_listaction, "collc_listaction");
            collc_listaction.FieldName = "ListAction";
            collc_listaction.Name = "collc_listaction";
            // 
            // colDisplayOrder
            // 
            resources.ApplyResources(colDisplayOrder, "colDisplayOrder");
            colDisplayOrder.FieldName = "DisplayOrder";
            colDisplayOrder.Name = "colDisplayOrder";
            // 
            // colHandle
            // 
            colHandle.ColumnEdit = colHandleButtonEdit1;
            colHandle.Name = "colHandle";
            colHandle.OptionsColumn.AllowEdit = false;
            colHandle.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            resources.ApplyResources(colHandle, "colHandle");
            // 
            // colHandleButtonEdit1
            // 
            resources.ApplyResources(colHandleButtonEdit1, "colHandleButtonEdit1");
            editorButtonImageOptions1.Image = WelveVio.Properties.Resources.draghandle;
            colHandleButtonEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(
                    (ButtonPredefines)resources.GetObject("colHandleButtonEdit1.Buttons"),
                    resources.GetString("colHandleButtonEdit1.Buttons1"),
                    (int)resources.GetObject("colHandleButtonEdit1.Buttons2"),
                    (bool)resources.GetObject("colHandleButtonEdit1.Buttons3"),
                    (bool)resources.GetObject("colHandleButtonEdit1.Buttons4"),
                    (bool)resources.GetObject("colHandleButtonEdit1.Buttons5"),
                    editorButtonImageOptions1,
                    new DevExpress.Utils.KeyShortcut(Keys.None),
                    serializableAppearanceObject1,
                    serializableAppearanceObject2,
                    serializableAppearanceObject3,
                    serializableAppearanceObject4,
                    resources.GetString("colHandleButtonEdit1.Buttons6"),
                    resources.GetObject("colHandleButtonEdit1.Buttons7"),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject("colHandleButtonEdit1.Buttons8"),
                    (DevExpress.Utils.ToolTipAnchor)resources.GetObject("colHandleButtonEdit1.Buttons9"))});
            colHandleButtonEdit1.ButtonsStyle = BorderStyles.NoBorder;
            colHandleButtonEdit1.Mask.EditMask = resources.GetString("colHandleButtonEdit1.Mask.EditMask");
            colHandleButtonEdit1.Name = "colHandleButtonEdit1";
            colHandleButtonEdit1.ReadOnly = true;
            colHandleButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // repositoryItemImageEdit1
            // 
            resources.ApplyResources(repositoryItemImageEdit1, "repositoryItemImageEdit1");
            repositoryItemImageEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageEdit1.Buttons"))});
            repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // psbImport
            // 
            resources.ApplyResources(psbImport, "psbImport");
            psbImport.Name = "psbImport";
            psbImport.Click += psbImport_Click;
            // 
            // psbOk
            // 
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Name = "psbOk";
            psbOk.Click += psbOk_Click;
            // 
            // psbExport
            // 
            resources.ApplyResources(psbExport, "psbExport");
            psbExport.Name = "psbExport";
            psbExport.Click += psbExport_Click;
            // 
            // FormLayoutExcel2
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(psbExport);
            Controls.Add(psbOk);
            Controls.Add(psbImport);
            Controls.Add(grdLayoutExcel);
            HelpTopic = "Layouts_excel.htm";
            Name = "FormLayoutExcel2";
            Load += FormLayoutExcel_Load;
            ((ISupportInitialize)grdLayoutExcel).EndInit();
            ((ISupportInitialize)grvLayoutExcel).EndInit();
            ((ISupportInitialize)repositoryItemTextEditSheet).EndInit();
            ((ISupportInitialize)repositoryItemTextEditCell).EndInit();
            ((ISupportInitialize)colHandleButtonEdit1).EndInit();
            ((ISupportInitialize)repositoryItemImageEdit1).EndInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// One entry of the list action lookup. Id is the stored value and ActionDesc is the shown
        /// text.
        /// </summary>
        private class LayoutExcelListActionModel
        {
            public LayoutExcelListAction Id { get; set; }

            public string ActionDesc { get; set; }
        }

        /// <summary>
        /// A field list that builds each entry's display name from the main table name it was
        /// created with.
        /// </summary>
        private class LayoutExcelMergeFieldList : List<LayoutExcelMergeFieldModel>
        {
            string mainTableName;

            public LayoutExcelMergeFieldList(string mainTable)
            {
                mainTableName = mainTable;
            }

            public void Add(string fieldName, string tableName)
            {
                // If the main table is "Report", field "Name" of "Report" is shown as "Name", and
                // field "Name" of "Lines" is shown as "Lines.Name". The table comparison is
                // case-sensitive.
                var displayName = tableName.Equals(mainTableName) ? fieldName : tableName + "." + fieldName;
                base.Add(new LayoutExcelMergeFieldModel() { FieldName = fieldName, Table = tableName, DisplayName = displayName });
            }
        }

        /// <summary>
        /// One merge field in the lookup. All three properties become popup columns, and only
        /// DisplayName stays visible.
        /// </summary>
        private class LayoutExcelMergeFieldModel
        {
            public string FieldName { get; set; }

            public string Table { get; set; }

            public string DisplayName { get; set; }
        }
    }
}
