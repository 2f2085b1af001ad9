/*
 * Shows a button that collects short messages and, when clicked, lists them in a pop-out panel
 * with a pointer toward the button. The grid inside the panel is bound once to an in-memory
 * collection, AddItem appends to it and ShowFlyout refreshes the binding before opening the panel.
 * Each time the panel opens, the grid's height is fitted to its rows, and the panel's form is
 * moved on resize so its right and bottom edges stay in place. The rest of the file adds helpers
 * that turn lists or dynamic sequences into DataTables, an export of a DataSet to one worksheet
 * per table, string constant holders and a form painter.
 */
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WelveVio
{
 
   /// <summary>
   /// definieer hier de standaard eigenschappen van een popupbutton
   /// </summary>
   public partial class FlyoutButtonControl : UserControl
    {
        /// <summary>
        /// Last known size of the flyout's form, used to turn a resize into a shift. Example: width
        /// 200 growing to 260 moves the form 60 pixels left.
        /// </summary>
        private Size prevSize;
        /// <summary>
        /// Rows of the message grid; the grid is bound to this one instance, so it must be changed
        /// in place, never replaced.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<FlyoutButtonMessage> Items = new System.Collections.ObjectModel.ObservableCollection<FlyoutButtonMessage>();
        public FlyoutButtonControl()
        {
            InitializeComponent();

            this.grdMessages.DataSource = this.Items;

            // SizeChanged event handler must be added after the Form is initialized.
            this.flyoutPanel.Shown += FlyoutPanel_Shown;
        }
        /// <summary>
        /// Removing before adding keeps the handler attached once if the same form is shown again.
        /// </summary>
        private void FlyoutPanel_Shown(object sender, DevExpress.Utils.FlyoutPanelEventArgs e)
        {
            this.flyoutPanel.FlyoutPanelState.Form.SizeChanged -= Form_SizeChanged;
            this.flyoutPanel.FlyoutPanelState.Form.SizeChanged += Form_SizeChanged;
            // Baseline for the first resize after the panel opens.
            prevSize = flyoutPanel.FlyoutPanelState.Form.Size;
            UpdateGridSize(this.grvMessage);
        }
        private void Form_SizeChanged(object sender, System.EventArgs e)
        {
            // The new location is the old one minus the growth, so the right edge stays at X plus
            // the old width.
            Form form = sender as Form;
            // Maintain the flyout window's position by correcting its location.
            form.Location = new Point(form.Location.X + (prevSize.Width - form.Size.Width),
                form.Location.Y + (prevSize.Height - form.Size.Height));
            // Later resizes are measured from this size, not from the size at opening.
            prevSize = form.Size;
        }
        private void button_Click(object sender, System.EventArgs e) => ShowFlyout();
        /// <summary>
        /// Button text is the count only from two messages on: one message leaves the text empty,
        /// three shows "3".
        /// </summary>
        public void AddItem(FlyoutButtonMessage item)
        {
            Items.Add(item);
            if (this.Items.Count > 1)
            {
                this.button.Text = this.Items.Count.ToString();
            }else
            {
                this.button.Text = "";
            }
            // The grid is refitted so the auto-sizing panel (grow and shrink) matches the new row
            // count.
            UpdateGridSize(this.grvMessage);
        }
        /// <summary>
        /// The icon is kept square; the getter reports only its height.
        /// </summary>
        public int OurImageSize
        {
            get
            {
                return button.ImageOptions.SvgImageSize.Height;
            }
            set
            {
                // default 30
                button.ImageOptions.SvgImageSize  = new Size(value, value);
            }
        }
        public void ShowFlyout()
        {
            // Refreshing first makes rows added since the last opening appear in the grid.
            this.grdMessages.RefreshDataSource();
            flyoutPanel.ShowBeakForm();
        }
        public int ItemCount => this.Items.Count;
        public bool HasItems => this.Items.Count > 0;
        /// <summary>
        /// Sets both the panel background and the pointer border to one color; the pointer's own
        /// background keeps its designer value.
        /// </summary>
        public Color OurBorderColor
        {
            get
            {
                return flyoutPanel.Appearance.BackColor;
            }
            set
            {
                this.flyoutPanel.Appearance.BackColor = value;
                this.flyoutPanel.Appearance.Options.UseBackColor = true;
                this.flyoutPanel.OptionsBeakPanel.BorderColor = value;
            }
        }
        /// <summary>
        /// Fits the grid's height to its rows. ForceInitialize ensures view info exists, and the
        /// private scrollInfo field is read by reflection to add scrollbar sizes. Any exception,
        /// such as that field being absent, leaves the size as it was.
        /// </summary>
        private void UpdateGridSize(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            view.GridControl.ForceInitialize();
            try
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)view.GetViewInfo();
                DevExpress.XtraGrid.Scrolling.ScrollInfo scroll = (DevExpress.XtraGrid.Scrolling.ScrollInfo)typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetField("scrollInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
                // Runs only once columns have been laid out.
                if (info.ColumnsInfo.Count > 0)
                {
                    int width = info.ViewRects.IndicatorWidth, height;
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.VisibleColumns)
                    {
                        // For each visible column whose left edge lies inside the column panel,
                        // the horizontal scroll position is set to the width summed before it.
                        if (info.GetColumnLeftCoord(column) < info.ViewRects.ColumnPanelWidth)
                        {
                            view.LeftCoord = width;
                        }
                        width += info.ColumnsInfo[column].Bounds.Width;
                    }
                    if (scroll.VScrollVisible) width += scroll.VScrollSize;
                    // Row heights come from a 1000 by 1000 layout; with automatic row height and
                    // wrapped memo cells, long messages yield taller rows.
                    height = info.CalcRealViewHeight(new Rectangle(0, 0, 1000, 1000), true);
                    if (scroll.HScrollVisible) height += scroll.HScrollSize;
                    // The summed width is discarded here, so only the height follows the content.
                    width = this.grdMessages.Size.Width;
                    this.grdMessages.Size = new Size(width, height);
                }
            }
            catch (Exception)
            {
                // do nothing
            }
        }
    }
    /// <summary>
    /// Message is shown through the grid column whose field name is "Message".
    /// </summary>
    public class FlyoutButtonMessage
    {
        public string Message { get; set; }
    }

    public static class DataHelper
    {
        /// <summary>
        /// Builds one column per property that TypeDescriptor reports for the static type T, so
        /// extra properties of derived items are left out. Nullable types are unwrapped (int?
        /// becomes an int column) and null values are stored as DBNull.
        /// </summary>
        public static DataTable ConvertToDataTable<T>(this IList<T> data)
        {
            System.ComponentModel.PropertyDescriptorCollection properties =
                        System.ComponentModel.TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (System.ComponentModel.PropertyDescriptor prop in properties)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (System.ComponentModel.PropertyDescriptor prop in properties)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Hands the work to ObjectShredder with no target table and no load option.
        /// </summary>
        public static DataTable CopyToDataTableSB<T>(this IEnumerable<T> source)
        {
            return new ObjectShredder<T>().Shred(source, null, null);
        }

        /// <summary>
        /// Same as the overload above, but fills the given table using the optional LoadOption.
        /// </summary>
        public static DataTable CopyToDataTableSB<T>(this IEnumerable<T> source, DataTable table, LoadOption? options = null)
        {
            return new ObjectShredder<T>().Shred(source, table, options);
        }
        /// <summary>
        /// Each item must be castable to IDictionary&lt;string, object&gt;. Columns come from the
        /// first item's keys and use the default DataColumn type, string. Values are placed by
        /// position, so every item needs the same key order. An empty sequence returns null.
        /// </summary>
        public static DataTable ToDataTable(this IEnumerable<dynamic> items)
        {
            var data = items.ToArray();
            if (data.Count() == 0) return null;
            var dt = new DataTable();
            foreach (var key in ((IDictionary<string, object>)data[0]).Keys)
            {
                dt.Columns.Add(key);
            }
            foreach (var d in data)
            {
                dt.Rows.Add(((IDictionary<string, object>)d).Values.ToArray());
            }

            return dt;
        }
        /// <summary>
        /// Columns come from the runtime properties of the first item. Each row reads those names
        /// again from the item's own type, so later items must have the same property names. A null
        /// or missing first item returns null.
        /// </summary>
        public static DataTable LinqQueryToDataTable(this IEnumerable<dynamic> v)
        {
            dynamic first = v.FirstOrDefault();
            if (first == null)
            {
                return null;
            }
            System.Reflection.PropertyInfo[] Props = first.GetType().GetProperties();
            DataTable dt = new DataTable();
            foreach (System.Reflection.PropertyInfo info in Props)
            {
                Type type = info.PropertyType;
                // A DataColumn cannot have a Nullable type, so the underlying type is used.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    dt.Columns.Add(info.Name, Nullable.GetUnderlyingType(type));
                }
                else
                {
                    dt.Columns.Add(info.Name, info.PropertyType);
                }
            }

            foreach (dynamic item in v)
            {
                DataRow row = dt.NewRow();
                object source = item;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    row[i] = source.GetType().GetProperty(dt.Columns[i].ColumnName).GetValue(source, null) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }

            // Marks all added rows as unchanged, so the table has no pending changes.
            dt.AcceptChanges();
            return dt;
        }
    }
    /// <summary>
    /// hier worden de overzichten met een druk op de knop in Excel gegenereerd
    /// per rep dus een tabblad met dataregels 
    /// </summary>
    public class DatasetToExcel
    {
        // deze kan gebruikt worden op de herhalingsoverzichten

        public void Start(DataSet ds, string fileName)
        {

            // Set before the workbook is created.
            Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
            Syncfusion.XlsIO.ExcelEngine excelEngine = new Syncfusion.XlsIO.ExcelEngine();
            // Creates one worksheet per table, indexed like the tables.
            Syncfusion.XlsIO.IWorkbook workbook = Syncfusion.XlsIO.ExcelUtils.CreateWorkbook(ds.Tables.Count);
            workbook.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;
            for (int j = 0; j < ds.Tables.Count; j++)
            {
                // hier een pagina maken per in de dataset zittend overzicht
                DataTable t = ds.Tables[j];
                CustomRepFields mCustomRepFields = new CustomRepFields();
                foreach (DataColumn column in t.Columns)
                {
                    string col_type = "";
                    // Only string, int, DateTime and decimal columns get a type name; a bool or
                    // double column is left out of the sheet entirely.
                    if (column.DataType == System.Type.GetType("System.String"))
                    {
                        col_type = "VARCHAR";
                    }
                    else if (column.DataType == System.Type.GetType("System.Int32"))
                    {
                        col_type = "INT";
                    }
                    else if (column.DataType == System.Type.GetType("System.DateTime"))
                    {
                        col_type = "DATETIME";
                    }
                    else if (column.DataType == System.Type.GetType("System.Decimal"))
                    {
                        col_type = "DECIMAL";
                    }

                    if (col_type.Length > 0)
                    {
                        mCustomRepFields.AddRow(column.ColumnName, col_type, column.ColumnName, "", -1);
                    }
                }

                Syncfusion.XlsIO.IWorksheet worksheet = workbook.Worksheets[j];
                worksheet.Name = t.TableName;
                int column_nr = 0;
                // The mapped columns are written through this object, numbered from 1 in table
                // order, with the table, the row count and the field name passed along.
                Rep mRep = new Rep(0, RepTypeEnum.Excel, false);

                int Aantal_rat = t.Rows.Count;
                foreach (RepFieldModel column in mCustomRepFields.List)
                {
                    column_nr++;
                    mRep.RepExcelColumn(column, worksheet, column_nr, t, 1, Aantal_rat, column.bf_fieldname);
                }

                // Colors row 1 yellow across the used width.
                worksheet.Range[1, 1, 1, worksheet.UsedRange.Columns.Length].CellStyle.ColorIndex = Syncfusion.XlsIO.ExcelKnownColors.Yellow;
                // Freezing at A2 keeps row 1 visible while scrolling.
                worksheet.Range["A2"].FreezePanes();
                worksheet.UsedRange.AutofitColumns();
            }

            // Closing and disposing sit in finally so the workbook and engine are released even
            // when saving throws.
            try
            {
                workbook.SaveAs(fileName);
            }
            finally
            {
                workbook.Close();
                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                excelEngine.Dispose();
            }

        }
    }
    class PermStringLib
    {
        public const string EMPTY = "";
        public const string FORMREP = "FORMREP";
    }
    // gebruik om te weten of het form dat herlaad moet worden een layout of herhaling moet zijn
    class RefreshString
    {
        public const string Empty = "";
        public const string Layout = "LAYOUT";
        public const string LayoutNew = "LAYOUTNEW";
        public const string LayoutGroep = "LAYOUTGROEP";
        public const string Rep = "REP";
    }

    class FormBaseHelper
    {
        /// <summary>
        /// Public, static and writable, so one value is shared by every user; it starts at 1.
        /// </summary>
        public static int CenterCorrection = 1;
    }

    /// <summary>
    /// Paints skinned form title bars.
    /// </summary>
    public class MyFormPainter : FormPainter
    {
        public MyFormPainter(Control owner, ISkinProvider provider)
            : base(owner, provider)
        {

        }

        /// <summary>
        /// toont de help-knop (vraagteken) alleen als het form daarom vraagt,
        /// SB wil niks hebben van standaard windows
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        protected override bool ShouldAddHelpButton(Form form)
        {
            // The help button appears only when the form sets HelpButton.
            return form.HelpButton;
        }
    }
}
