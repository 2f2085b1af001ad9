/*
 * Lets the user tick statistics in a grid, choose a date range and get a Word document with one
 * table per ticked statistic. BeforeShow binds the grid to mainList, sets the range from seven
 * days ago to today and loads the statistics through GetData. The OK button writes the document to
 * the user's temp folder, then makes it read-only and opens it. mainList is shared by the grid,
 * the toggle link and the report writer, and its used flags decide which statistics are reported.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef;

public partial class FormStat : FormAppBase2
{
    /// <summary>
    /// The used flag is edited through the grid's "used" column, and only rows with it set are
    /// written to the report.
    /// </summary>
    private class StatUseModel : StatModel
    {
        // fields from StatModel - st_id, st_oms

        public bool used { get; set; }
    }

    List<StatUseModel> mainList;

    IDiversenRepo repo;

    public FormStat()
    {
        InitializeComponent();

        mainList = new List<StatUseModel>();
        repo = AppRoot.Get<IDiversenRepo>();

        AppClass.Instance.SetGridDefaults(grvMain);
        grvMain.OptionsBehavior.Editable = true;
    }

    private async Task BeforeShow(object sender, EventArgs e)
    {
        // Clear
        grdMain.DataSource = mainList;

        var startDate = DateTime.Now.Date;
        startDate = startDate.AddDays(-7);
        sleStart.DateTime = startDate;
        sleEind.DateTime = DateTime.Now.Date;

        // Initialiseer
        await GetData();
    }


    private async void psbOk_Click(object sender, EventArgs e)
    {
        bool hasSelected = mainList.Any(m => m.used == true);
        if (hasSelected == true)
        {

            DateTime dtStart = sleStart.DateTime;
            // The end date is at midnight, so adding 1439 minutes moves it to 23:59 of that day
            // and lets the last day's records fall inside the range.
            DateTime dtEind = sleEind.DateTime.AddMinutes(1439); // Tot 24 uur

            // The file goes in the temp folder under a unique name built from the report title
            // with a ".doc" extension.
            string fileName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, SoltaZaStrings.ManagementRapport + ".doc");
            using (new HourGlass())
            {
                // The using block stays open until WriteFile has finished, including every awaited
                // repository call.
                await WriteFile(fileName, dtStart, dtEind);
            }

            OF.MakeFileReadOnly(fileName);
            OF.LaunchFile(fileName);
        }
        else
        {
            // With nothing ticked, only a message is shown and no file is created.
            OF.InfoBox(Text, RegelneefStrings.FormStat_VinkGewenstAan);
            return;
        }
    }

    async private Task GetData()
    {
        // Each load rebuilds the rows with every statistic unticked.
        var newList = await repo.GetStatMainList();

        var convertedList = newList.Select(m => new StatUseModel()
        {
            st_id = m.st_id,
            st_oms = m.st_oms,
            used = false
        }).ToList();

        grdMain.RefreshFromNewList(grvMain, mainList, convertedList);

    }

    void psbCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }


    async private Task WriteFile(string targetFile, DateTime dtStart, DateTime dtEind)
    {
        // Open doc
        Aspose.Words.Document docTarget = new Aspose.Words.Document();

        Aspose.Words.DocumentBuilder builder = new Aspose.Words.DocumentBuilder(docTarget);
        builder.PageSetup.LeftMargin = 60;
        builder.PageSetup.RightMargin = 60;

        // Koptekst
        builder.Font.Name = "Tahoma";
        builder.Font.Size = 26;
        builder.Font.Color = System.Drawing.Color.DarkBlue;
        builder.ParagraphFormat.SpaceAfter = 3;

        builder.Writeln("Regelneef " + SoltaZaStrings.ManagementRapport);

        // ClearFormatting resets paragraph settings only, so the font colour has to be reset
        // separately.
        builder.ParagraphFormat.ClearFormatting();
        builder.Font.Color = System.Drawing.Color.Black;

        builder.Font.Bold = true;
        builder.Font.Size = 9;

        // The bottom border underlines the date-range line, and the ClearFormatting after it stops
        // later paragraphs from getting the same border.
        Aspose.Words.BorderCollection border = builder.ParagraphFormat.Borders;
        border.Bottom.LineStyle = Aspose.Words.LineStyle.Single;

        builder.Writeln(dtStart.ToString("dd-MM-yyyy") + " " + SoltaZaStrings.tm + " " + dtEind.ToString("dd-MM-yyyy"));

        builder.Font.Bold = false;

        builder.ParagraphFormat.ClearFormatting();

        builder.InsertParagraph();




        // Alle gewenste stats afgaan    
        foreach (StatUseModel statUsed in mainList.Where(m => m.used == true))
        {
            builder.ParagraphFormat.SpaceAfter = 3;
            builder.Font.Bold = true;
            builder.Font.Color = System.Drawing.Color.DarkBlue;
            builder.Writeln(statUsed.st_oms);
            builder.ParagraphFormat.ClearFormatting();
            builder.Font.Color = System.Drawing.Color.Black;

            builder.StartTable();
            Aspose.Words.BorderCollection borders = builder.CellFormat.Borders;
            borders.LineStyle = Aspose.Words.LineStyle.Single;
            borders.LineWidth = 1;
            borders.Color = System.Drawing.Color.LightGray;

            // Rows are fetched per statistic for its id and the chosen range, converted, and then
            // turned into a DataTable whose columns drive the table layout.
            var stats = await repo.GetStatList(statUsed.st_id, dtStart, dtEind);
            
            AppFunctions.ConvertJobjectListToExpandoList(stats);

            DataTable tblStat = DataHelper.ToDataTable(stats);

            // Header
            foreach (DataColumn dc in tblStat.Columns)
            {
                builder.InsertCell();
                builder.Write(dc.Caption);
            }
            builder.EndRow();


            builder.Font.Bold = false;
            foreach (DataRow dr in tblStat.Rows)
            {
                foreach (DataColumn dc in tblStat.Columns)
                {
                    builder.InsertCell();
                    // A missing value stored as DBNull prints as an empty string.
                    builder.Write(dr[dc.ColumnName].ToString());
                }
                builder.EndRow();
            }

            builder.EndTable();
            builder.InsertParagraph();



        }

        // Aspose.Words picks the save format from the ".doc" extension.
        docTarget.Save(targetFile);
    }

    private void grvMain_ShowingEditor(object sender, CancelEventArgs e)
    {
        // Captions are compared so that the description column never opens an editor and only the
        // used checkbox can be changed.
        string focus = grvMain.FocusedColumn.Caption;
        if (focus == colst_oms.Caption)
        {
            e.Cancel = true;
        }
    }

    private void linkToggleAll_LinkClicked(object sender, EventArgs e)
    {
        // Every row gets the opposite of the first row's value, so a mixed list becomes uniform.
        // For example, if the first row is ticked, all rows are cleared. An empty list leaves
        // nothing to change.
        bool firstColumnValue = false;
        bool newvalue = false;
        if (mainList.Count > 0)
            firstColumnValue = mainList[0].used;

        newvalue = !(firstColumnValue);
        foreach (StatUseModel f in mainList)
            f.used = newvalue;

        grdMain.RefreshDataSource();
    }
}
