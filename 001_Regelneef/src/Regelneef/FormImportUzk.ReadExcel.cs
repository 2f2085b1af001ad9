/*
 * Reads a spreadsheet of people into the import grid. ReadExcel opens the workbook with Syncfusion
 * XlsIO and picks a sheet. It matches the header cells in row 1 to import fields by the names set
 * in SetSupportedExcelColumnNames, then reads each data row into those fields by type (text, date,
 * decimal, function, certificate). Each filled field set goes to AddRecordToMainList. The menu
 * handlers share one pattern: a file dialog that starts in the saved import folder, then a
 * confirmation and DeleteAll when rows already exist, then the matching reader; three of them save
 * the folder when none is stored yet. GetCertiList loads the certificate list once and keeps it in
 * _certiList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.BandedGrid;
using Syncfusion.XlsIO;
using RegelneefShared;
using WelveVio;
using System.Threading.Tasks;
using System.ServiceModel.Security;
using SoltaZa;
using Ninject;
using System.Xml.Serialization;
using System.Net.Http;

namespace Regelneef
{
  public partial class FormImportUzk : FormAppBase2
  {
		#region Excel

		#region ReadExcel

		/// <summary>
		/// Lees Excel file en importeer in xml grid
		/// </summary>
		/// <param name="fileName"></param>
		/// 
		public async Task ReadExcel(string fileName)
		{
			// Gates each stage of the import: it is cleared when opening fails or the required
			// headers are missing, so every later block is skipped.
			bool proceed = true;
			IWorkbook workBook = null;
			IWorksheet workSheet = null;
			ImportFields impFields = null;
			// Open excel file
			string unmatchedColumns = "";
			// Help hint appended to each message box this method shows about unrecognised or
			// missing columns.
			string zieHelp = RegelneefStrings.FormImportKlant_ZieHelp;

			// Only opening the file and selecting the sheet are guarded; the error is shown with
			// the file name and the method then ends without touching the grid.
			try
			{
				//Read the template excel file using Excel Engine
				var excelEngine = new ExcelEngine();
				IApplication application = excelEngine.Excel;

				// Automatic open type lets the library detect the file format itself, so both .xls
				// and .xlsx from the dialog filter can be opened.
				workBook = excelEngine.Excel.Workbooks.Open(fileName, ExcelOpenType.Automatic);

				// Zorg dat er geen datums/tijden gefilterd worden
				workBook.DetectDateTimeInValue = false;

				// GetExcelWorkSheet returns a zero-based sheet index, falling back to the first
				// sheet.
				workSheet = workBook.Worksheets[GetExcelWorkSheet(workBook)];
			}
			catch (Exception ex)
			{
				OF.InfoBox(this.Text, string.Format(SoltaZaStrings.BijOpenenVan_0_TradFout_1_Op, fileName, ex.Message));
				proceed = false;
			}

			if (proceed)
			{
				// Cleared before mapping so gray columns from a previous import do not carry over;
				// the list is filled again once the headers are matched.
				GrayColumns.Clear();
				CheckGrayColumns();

				// Import Columnnames
				string caption = mniExcel.Text;
				// Fresh field set per import; a ColumnPos of -1 marks a field with no sheet
				// column, which the rest of this method relies on.
				impFields = await CreateImportFields();
				string importFiliaal = "";
				if (cmbImportFiliaal.EditValue != null)
					importFiliaal = cmbImportFiliaal.EditValue.ToString();

				// Instellen met welke veldnamen/kolomnamen we mogelijk te maken hebben
				SetSupportedExcelColumnNames(impFields);
				
				// Alle kolommen bij langs gaan
				int colNr = 1;
				// Range indexes here are 1-based (row, column), so the header loop runs from
				// column 1 to the last used column inclusive.
				int colNrMax = workSheet.UsedRange.LastColumn;
				while (colNr <= colNrMax)
				{
					// Headers are trimmed and blank header cells skipped, so a header " Postcode "
					// still matches "Postcode" and gaps between columns are ignored.
					string colNameExcel = workSheet.Range[1, colNr].Value.Trim();
					if (colNameExcel.Length > 0)
					{
						// FindColumnName gives the field index or -1; a match stores the 1-based
						// sheet column, a miss is collected on its own line for the report shown
						// at the end.
						var fieldPos = impFields.FindColumnName(colNameExcel);

						if (fieldPos > -1)
							impFields[fieldPos].ColumnPos = colNr;
						else
						{
							unmatchedColumns = unmatchedColumns + "\n" + colNameExcel;
						}
					}
					colNr++;
				}

				// Two hard stops: no header matched at all, or no column for the surname field,
				// which must be mapped because the row loop ends at the first row whose surname is
				// blank.
				if (!impFields.HasMatchingColumns)
				{
					OF.InfoBox(Text, RegelneefStrings.FormImportKlant_BevatGeenHerkendeKolommen + "\n" + zieHelp);
					proceed = false;
				}
				else if (impFields[impField_NAAM].ColumnPos == -1)
				{
					OF.InfoBox(Text, RegelneefStrings.FormImportUzk_Excel_GeenColVoorAchternaam + "\n" + zieHelp);
					proceed = false;
				}
			}

			if (proceed)
			{
				// De grijze kolommen koppelen aan ImportFields
				foreach (ImportField impf in impFields.Fields.Where(m => m.ColumnPos == -1))
					if (impf.GridColumn != null)
						GrayColumns.Add(impf.GridColumn);

				// After every unmapped field with a grid column has been added to GrayColumns,
				// CheckGrayColumns runs again; unmapped certificate fields are then removed from
				// impFields before any row is read.
				CheckGrayColumns();

				// Remove lege certificaten uit details uit ingelezen lijst
				impFields.Fields.RemoveAll(m => (m.FieldName.EndsWith(certNrPostfix) || m.FieldName.EndsWith(certGeldigPostfix)) && m.ColumnPos == -1);

				//Inlezen van de excel file
				using (new HourGlass())
				{
					// Alle tekstvelden doorlopend inlezen
					// NB = uit dit array worden de tekstvelden ontdaan van de niet-numerieke tekens, naam/tussenv/init worden juist gelaten
					string[] impFieldNamesNormal = GetExcelImpFieldNamesNormal();
					// Alle datumvelden doorlopend inlezen
					string[] impFieldNamesDate = GetExcelImpFieldNamesDate();
					// Alle getalvelden doorlopend inlezen
					string[] impFieldNamesDecimal = GetExcelImpFieldNamesDecimal();
					// De functievelden, die hebben geen kolV11 ColumnName nodig in de grid, we lezen ze bij de eerste in in ImportValue
					string[] impFieldNamesFunctie = GetExcelImpFieldNamesFunctie();

					// We gaan de rijen langs
					int lastRow = workSheet.UsedRange.LastRow;
					// Row 1 holds the headers, so data starts at row 2 and runs up to the last
					// used row.
					int rowCounter = 2;
					while (rowCounter <= lastRow)
					{
						// Loop through availble Columns
						// normale velden
						foreach (var fieldName in impFieldNamesNormal)
						{
							// The indexer looks a field up by name, so every name in these arrays
							// must exist in the set built by CreateImportFields.
							ImportField importField = impFields[fieldName];
							if (importField.ColumnPos > -1)
								importField.StringValue = ReadExcelString(workSheet, rowCounter, importField.ColumnPos);
						}

						// Geen lege namen toestaan,  we willen namelijk wel data hebbeb
						if (impFields[impField_NAAM].StringValue.IsNullOrWhiteSpace())
						{
							// Reading stops at the first row with a blank surname, so any rows
							// after that gap are not imported even if they hold data.
							break;
						}

						// Vestiging
						{
							// Branch name is handled apart from the normal text fields: without a
							// sheet column, every row takes the text currently shown in the branch
							// filter combo box.
							var importField = impFields[impField_FILIAAL];
							if (importField.ColumnPos > -1)
								importField.StringValue = ReadExcelString(workSheet, rowCounter, importField.ColumnPos);
							else
								// Geen vestiging gevonden in excel, neem dan de default uit het filter
								importField.StringValue = cmbImportFiliaal.Text;
						}

						// Datum-tijd velden
						foreach (var fieldName in impFieldNamesDate)
						{
							// Called even for unmapped date fields, because ImportExcelDate first
							// resets the value to DateTime.MinValue and so no date from an earlier
							// row is left behind.
							ImportField importField = impFields[fieldName];
							ImportExcelDate(workSheet, rowCounter, importField);
						}

						// kommagetallen
						foreach (var fieldName in impFieldNamesDecimal)
						{
							// ConvertToDecimal receives the raw cell Value string; unmapped
							// decimal fields are not touched.
							ImportField importField = impFields[fieldName];
							if (importField.ColumnPos > -1)
								importField.DecimalValue = OF.ConvertToDecimal(workSheet.Range[rowCounter, importField.ColumnPos].Value);
						}

						// Presentatiefuncties
						foreach (var fieldName in impFieldNamesFunctie)
						{
							ImportField importField = impFields[fieldName];
							if (importField.ColumnPos > -1)
								importField.StringValue = ReadExcelString(workSheet, rowCounter, importField.ColumnPos);
						}

						// Certificaten
						foreach (var importFieldCert in impFields.Fields.Where(m => m.ColumnPos > -1))
						{
							// Walks every mapped field and picks out certificate fields by their
							// postfix: numbers are read as text, validity dates through
							// ImportExcelDate.
							if (importFieldCert.FieldName.EndsWith(certNrPostfix))
							{
								importFieldCert.StringValue = ReadExcelString(workSheet, rowCounter, importFieldCert.ColumnPos);
							}
							else if (importFieldCert.FieldName.EndsWith(certGeldigPostfix))
							{
								ImportExcelDate(workSheet, rowCounter, importFieldCert);
							}
						}

						// Toevoegen in grid
						await AddRecordToMainList(impFields);

						// The same impFields instance is reused for every row; each mapped value
						// is overwritten before AddRecordToMainList is awaited for that row.
						rowCounter++;
					}
				}

				// Closed once all rows are read; then field lengths are checked and validation is
				// run by calling the validate button handler directly with null sender and
				// arguments.
				workBook.Close();

				CheckFieldLengths();

				psbValidate_Click(null, null);


				// Unrecognised headers do not block the import; they are reported only after the
				// grid has been filled and validated.
				if (unmatchedColumns.Length > 0)
				{
					// Message layout: the "not all columns recognised" text and the help hint, a
					// blank line, the "not read" heading, then one unmatched header per line.
					string msg = RegelneefStrings.FormImportKlant_NietAlleKolHerkend + " " + zieHelp + "\n\n" + RegelneefStrings.FormImportKlant_NietGelezenZijn + ":\n" + unmatchedColumns;
					OF.InfoBox(RegelneefStrings.FormImportKlant_NietGelezenKolommen, msg);
				}
			}
		}


		/// <summary>
		/// Check welke werkblaad in werkbook uit excel moet worden gelezen
		/// </summary>
		/// <param name="workBook"></param>
		/// <returns></returns>
		private int GetExcelWorkSheet(IWorkbook workBook)
		{
			// Sheet 0 is used unless the workbook has more than one sheet and one is named
			// "regelneef" in any casing; the first such match wins, e.g. sheets "Blad1",
			// "Regelneef" give index 1.
			int returnValue = 0;
			if (workBook.Worksheets.Count > 1)
				for (int i = 0; i < workBook.Worksheets.Count; i++)
					if (workBook.Worksheets[i].Name.Equals("regelneef", StringComparison.InvariantCultureIgnoreCase))
					{
						returnValue = i;
						break;
					}

			return returnValue;
		}

		/// <summary>
		/// Lees een cell uit een sheetobject
		/// </summary>
		private string ReadExcelString(IWorksheet workSheet, int rowCounter, int columnPos)
		{
			string result = "";
			// Plain cells return their Value text; cells with a formula use the computed result
			// instead of the formula text.
			if (!workSheet.Range[rowCounter, columnPos].HasFormula)
				result = workSheet.Range[rowCounter, columnPos].Value;
			else
			{
				// Het veld heeft een functie, haal de waarde uit de functie
				result = workSheet.Range[rowCounter, columnPos].FormulaStringValue;
				// When the computed string is null, a numeric result is used if present; a result
				// of 0 stays empty, e.g. 42 becomes "42" but 0 becomes "".
				if (result == null)
				{
					// Bij sommiger concat-formules heeft deze null-waarde
					if (workSheet.Range[rowCounter, columnPos].HasFormulaNumberValue)
					{
						var fieldValue = workSheet.Range[rowCounter, columnPos].FormulaNumberValue;
						if (!fieldValue.Equals(0))
						{
							result = fieldValue.ToString();
						}
					}
				}
			}
			// Never returns null, so callers can test or trim the result directly.
			if (result == null) result = "";
			return result;
		}

		/// <summary>
		/// Fills DateTimeValue from a cell, trying a typed date first, then a formula date, then
		/// text parsed as day-month-year; DateTime.MinValue stands for an empty date throughout.
		/// </summary>
		private void ImportExcelDate(IWorksheet workSheet, int rowCounter, ImportField importField)
		{
			// Datum-tijd-veld verwerken
			importField.DateTimeValue = DateTime.MinValue; // Null lukt niet
			// Unmapped fields keep DateTime.MinValue from the reset above.
			if (importField.ColumnPos > -1)
			{
				var cell = workSheet.Range[rowCounter, importField.ColumnPos];
				if (cell.HasDateTime)
					importField.DateTimeValue = cell.DateTime;
				else if (cell.HasFormulaDateTime)
					importField.DateTimeValue = cell.FormulaDateTime;
				else
				{
          // Ook leesbare datums uit Excel omzetten naar formaat
          if (cell.HasString || cell.HasFormulaStringValue)
          {
            // Text dates go through ReadExcelString, so formula results that are strings are
            // parsed as well.
            string val = ReadExcelString(workSheet, rowCounter, importField.ColumnPos);
            if (!val.IsNullOrWhiteSpace())
            {
              // Haal uit de datum eventueel alle tijd informatie
              DateTime dt = OF.ParseDateString_DD_MM_YYYY(val);
              // MinValue from the parser means the text could not be read as a date, so the field
              // stays empty; .Date strips any time part.
              if (dt != DateTime.MinValue)
                importField.DateTimeValue = dt.Date;
            }
          }
        }
				// Als de datum 31-12-1899 is (=0 in excel standaard) dan maken we er een lege datum van
				if (importField.DateTimeValue.Year == 1899 && 
          importField.DateTimeValue.Month == 12 && 
          importField.DateTimeValue.Day == 31)
				{
					// This check runs after all three branches, so typed, formula and parsed dates
					// all get the same treatment.
					importField.DateTimeValue = DateTime.MinValue;
				}
			}
		}


		/// <summary>
		/// Instelen welke Excel-kolomnamen mogelijk zijn voor iedere importveld:
		/// Gebruik hiervoor de veldnaam in het formaat: SetSuppportedExcelColumnNames(impFields["Naam"]
		/// </summary>
		/// <param name="impFields"></param>
		private static void SetSupportedExcelColumnNames(ImportFields impFields)
		{
			// Sets the header text expected for each field; many headers equal the field-name
			// constant, others use the xml field names or literal text such as "Personeelsnr" and
			// "Brutoloon". Each lookup requires the field to exist in impFields.
			impFields["BSN"].ColumnName = "BSN";
			impFields[impField_PERSNR].ColumnName = "Personeelsnr";
			impFields[impField_FILIAAL].ColumnName = impField_FILIAAL;
			impFields[impField_VOORNAAM].ColumnName = xmlField_Roepnaam;
			impFields[impField_GESLACHTCHAR].ColumnName = xmlField_Geslacht;
			impFields[impField_INIT].ColumnName = xmlField_Voorletters;
			impFields[impField_TUSSEN].ColumnName = xmlField_Tussenvoegsel;
			impFields[impField_NAAM].ColumnName = xmlField_Achternaam;
			impFields[impField_ADRES].ColumnName = xmlField_Straat;
			impFields[impField_HUISNR].ColumnName = impField_HUISNR;
			impFields[impField_TOEV].ColumnName = impField_TOEV;
			impFields["Postcode"].ColumnName = "Postcode";
			impFields["Plaats"].ColumnName = "Plaats";
			impFields[impField_NATIOOMS].ColumnName = xmlField_Nationaliteit;
			impFields[impField_LANDOMS].ColumnName = xmlField_Land;
			impFields[impField_INSCHRIJFDAT].ColumnName = xmlField_Inschrijfdatum;
			impFields[impField_GEBOORTE].ColumnName = xmlField_Geboortedatum;
			impFields["Geboorteplaats"].ColumnName = "Geboorteplaats";
			impFields["Geboorteland"].ColumnName = "Geboorteland";
			impFields[impField_TELEFOON1].ColumnName = impField_TELEFOON1;
			impFields["Telefoon2"].ColumnName = "Telefoon2";
			impFields["Telefoon3"].ColumnName = "Telefoon3";
			impFields["Email"].ColumnName = "Email";
			impFields["Paspoort"].ColumnName = xmlField_IdentNr;
			impFields[impField_PASPOORTDAT].ColumnName = xmlField_IdentGeldig;
			impFields[impField_BEMIDDEL].ColumnName = impField_BEMIDDEL;
			impFields["Uitlener"].ColumnName = "Uitlener";
			impFields[impField_NIVEAU].ColumnName = impField_NIVEAU;
			impFields[impField_WAARSCHUWEN].ColumnName = impField_WAARSCHUWEN;
			impFields[impField_STRAATAFW].ColumnName = impField_STRAATAFW;
			impFields[impField_HUISNRAFW].ColumnName = impField_HUISNRAFW;
			impFields[impField_TOEVAFW].ColumnName = impField_TOEVAFW;
			impFields[impField_POSTCODEAFW].ColumnName = impField_POSTCODEAFW;
			impFields[impField_PLAATSAFW].ColumnName = impField_PLAATSAFW;
			impFields[impField_LANDAFW].ColumnName = impField_LANDAFW;
			impFields[impField_IBAN].ColumnName = impField_IBAN;
			impFields[impField_BIC].ColumnName = impField_BIC;
			impFields[impField_BETALINGNAAM].ColumnName = impField_BETALINGNAAM;
			impFields[impField_BETALINGPLAATS].ColumnName = impField_BETALINGPLAATS;
			impFields[impField_VERBLIJFSVERG].ColumnName = "VerblijfsvergunningNr";
			impFields[impField_VERBLIJFSVERGGELDIG].ColumnName = "VerblijfsvergunningGeldig";
			impFields[impField_RBWNR].ColumnName = xmlField_RijbewijsNr;
			impFields[impField_RBWGELDIG].ColumnName = xmlField_RijbewijsGeldig;
			impFields[impField_RBW_A].ColumnName = xmlField_Rijbewijs_A;
			impFields[impField_RBW_B].ColumnName = xmlField_Rijbewijs_B;
			impFields[impField_RBW_BE].ColumnName = xmlField_Rijbewijs_BE;
			impFields[impField_RBW_C].ColumnName = xmlField_Rijbewijs_C;
			impFields[impField_RBW_CE].ColumnName = xmlField_Rijbewijs_CE;
			impFields[impField_RBW_D].ColumnName = xmlField_Rijbewijs_D;
			impFields[impField_RBW_DE].ColumnName = xmlField_Rijbewijs_DE;
			impFields[impField_RBW_T].ColumnName = xmlField_Rijbewijs_T;
			impFields[impField_EIGENVERVOER].ColumnName = xmlField_Eigenvervoer;
			impFields[impField_ZORGVERZ].ColumnName = "ZorgVerzekeraar";
			impFields[impField_ZORGPOLIS].ColumnName = "ZorgPolisNr";
			impFields[impField_UURLOON].ColumnName = "Brutoloon";
			impFields[impField_CONTACTMEMO].ColumnName = xmlField_Contact;
			impFields["Functie"].ColumnName = "Functie";
			impFields[impField_FUNCTIE2].ColumnName = impField_FUNCTIE2;
			impFields[impField_FUNCTIE3].ColumnName = impField_FUNCTIE3;
			impFields[impField_FUNCTIE4].ColumnName = impField_FUNCTIE4;
			impFields[impField_FUNCTIE5].ColumnName = impField_FUNCTIE5;

			// Certificate fields get no separate header name: the sheet header must equal the
			// field name itself, including its number or validity postfix.
			foreach (var impField in impFields.Fields.Where(m => m.FieldName.EndsWith(certNrPostfix) || m.FieldName.EndsWith(certGeldigPostfix)))
				impField.ColumnName = impField.FieldName;
		}

		/// <summary>
		/// Alle tekstvelden doorlopend inlezen
		/// NB = uit dit array worden de tekstvelden ontdaan van de niet-numerieke tekens, naam/tussenv/init worden juist gelaten
		/// </summary>
		/// <returns></returns>
		private string[] GetExcelImpFieldNamesNormal()
		{
			// Text fields read as-is through ReadExcelString; the list includes the surname, so
			// the blank-surname check after this loop sees the current row, while the branch field
			// is left out because it has its own default handling.
			string[] result = { "BSN", 
				impField_PERSNR, 
				impField_VOORNAAM, impField_GESLACHTCHAR, impField_INIT, impField_TUSSEN, impField_NAAM, impField_ADRES, impField_HUISNR, impField_TOEV, "Postcode", "Plaats", impField_NATIOOMS, impField_LANDOMS,
				"Geboorteplaats", "Geboorteland", impField_TELEFOON1, "Telefoon2", "Telefoon3", "Email", "Paspoort", impField_BEMIDDEL, "Uitlener", impField_NIVEAU, impField_WAARSCHUWEN,
				impField_STRAATAFW, impField_HUISNRAFW, impField_TOEVAFW, impField_POSTCODEAFW, impField_PLAATSAFW, impField_LANDAFW, impField_IBAN, impField_BIC, impField_BETALINGNAAM,
				impField_BETALINGPLAATS, impField_VERBLIJFSVERG, impField_RBWNR, impField_RBW_A, impField_RBW_B, impField_RBW_BE, impField_RBW_C, impField_RBW_CE, impField_RBW_D, impField_RBW_DE,
				impField_RBW_T, impField_EIGENVERVOER, impField_ZORGVERZ, impField_ZORGPOLIS, impField_CONTACTMEMO};
			return result;
		}

		/// <summary>
		/// De functievelden, die hebben geen kolV11 ColumnName nodig in de grid, we lezen ze bij de eerste in in ImportValue
		/// </summary>
		/// <returns></returns>
		private string[] GetExcelImpFieldNamesFunctie()
		{
			// Read as text like the normal fields, but in a separate pass after the dates and
			// decimals.
			string[] result = { "Functie", impField_FUNCTIE2, impField_FUNCTIE3, impField_FUNCTIE4, impField_FUNCTIE5};
			return result;
		}

		/// <summary>
		/// Alle datumvelden doorlopend inlezen
		/// </summary>
		/// <returns></returns>
		private string[] GetExcelImpFieldNamesDate()
		{
			// Each of these goes through ImportExcelDate, so unmapped entries are reset to
			// DateTime.MinValue for every row.
			string[] result = { impField_GEBOORTE, impField_INSCHRIJFDAT, impField_PASPOORTDAT, impField_VERBLIJFSVERGGELDIG, impField_RBWGELDIG };
			return result;
		}

		/// <summary>
		/// Alle getalvelden doorlopend inlezen
		/// </summary>
		/// <returns></returns>
		private string[] GetExcelImpFieldNamesDecimal()
		{
			// Only the hourly wage field is read as a decimal.
			string[] result = { impField_UURLOON };
			return result;
		}
		#endregion

		#region mniFreePack161_Click
		/// <summary>
		/// Opens a file dialog for a FreePack 161 file and passes the chosen file to
		/// ReadFreepack161.
		/// </summary>
		private void mniFreePack161_Click()
		{
			string caption = mniFreePack161.Text;
			// The saved import folder is only used as the dialog's start folder when it is
			// non-empty.
			string fileName = AppClass.Instance.AppSet.se_freepackimportpath;
			OpenFileDialog fileDlg = new OpenFileDialog();
			if (fileName.Length > 0)
				fileDlg.InitialDirectory = fileName;

			fileDlg.Filter = "csv " + SoltaZaStrings.Bestanden.FirstCharToLower() + " (*.*)|*.*";
			fileDlg.FilterIndex = 1;
			fileDlg.RestoreDirectory = true;
			fileDlg.Title = SoltaZaStrings.Open + " " + caption;

			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				fileName = fileDlg.FileName;
				bool proceed = true;
				// With rows already present, answering no cancels the import entirely; answering
				// yes clears the existing rows first.
				if (RecordCount > 0)
				{
					proceed = OF.YesNoBox(this.Text, RegelneefStrings.FormImportKlant_GegevensWordenVerwDoorgaan, true);
					if (proceed)
						DeleteAll();
				}
				if (proceed)
				{
					// Lets pending window messages be processed before the long read starts.
					Application.DoEvents();
					ReadFreepack161(fileName);
					if (AppClass.Instance.AppSet.se_freepackimportpath.Length == 0)
					{
						// The folder is derived by removing the file name from the full path, e.g.
						// "C:\in\a.csv" gives "C:\in\"; it is saved only when no folder is stored
						// yet, so later picks leave it unchanged.
						string newPath = fileName.Replace(Path.GetFileName(fileName), "");
						AppClass.Instance.AppSet.se_freepackimportpath = newPath;
					}
				}
			}
		}
		#endregion

		#region mniFreePack735_Click
		/// <summary>
		/// Same flow as the 161 handler, but the file is passed to ReadFreepack735.
		/// </summary>
		private void mniFreePack735_Click()
		{
			string caption = mniFreePack735.Text;
			string fileName = AppClass.Instance.AppSet.se_freepackimportpath;
			OpenFileDialog fileDlg = new OpenFileDialog();
			if (fileName.Length > 0)
				fileDlg.InitialDirectory = fileName;

			fileDlg.Filter = "csv " + SoltaZaStrings.Bestanden.FirstCharToLower() + " (*.*)|*.*";
			fileDlg.FilterIndex = 1;
			fileDlg.RestoreDirectory = true;
			fileDlg.Title = SoltaZaStrings.Open + " " + caption;

			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				fileName = fileDlg.FileName;
				bool proceed = true;
				if (RecordCount > 0)
				{
					proceed = OF.YesNoBox(this.Text, RegelneefStrings.FormImportKlant_GegevensWordenVerwDoorgaan, true);
					if (proceed)
						DeleteAll();
				}
				if (proceed)
				{
					Application.DoEvents();
					ReadFreepack735(fileName);
					if (AppClass.Instance.AppSet.se_freepackimportpath.Length == 0)
					{
						string newPath = fileName.Replace(Path.GetFileName(fileName), "");
						AppClass.Instance.AppSet.se_freepackimportpath = newPath;
					}
				}
			}
		}
		#endregion

		#region mnuRegelneefXmlv2_Click
		/// <summary>
		/// Same flow as the FreePack handlers, but filtered on .xml files and awaiting
		/// ReadRegelneefXml before the folder is saved.
		/// </summary>
		private async void mnuRegelneefXmlv2_Click()
    {
      string caption = mnuRegelneefXmlv2.Text;
      string fileName = AppClass.Instance.AppSet.se_freepackimportpath;
      OpenFileDialog fileDlg = new OpenFileDialog();
      if (fileName.Length > 0)
        fileDlg.InitialDirectory = fileName;

      fileDlg.Filter = "XML " + SoltaZaStrings.Bestanden.FirstCharToLower() + " (*.xml)|*.xml";
      fileDlg.FilterIndex = 1;
      fileDlg.RestoreDirectory = true;
      fileDlg.Title = SoltaZaStrings.Open + " " + caption;

      if (fileDlg.ShowDialog() == DialogResult.OK)
      {
        fileName = fileDlg.FileName;
        bool proceed = true;
        if (RecordCount > 0)
        {
          proceed = OF.YesNoBox(this.Text, RegelneefStrings.FormImportKlant_GegevensWordenVerwDoorgaan, true);
          if (proceed)
            DeleteAll();
        }
        if (proceed)
        {
          Application.DoEvents();
          await ReadRegelneefXml(fileName);
          if (AppClass.Instance.AppSet.se_freepackimportpath.Length == 0)
          {
            string newPath = fileName.Replace(Path.GetFileName(fileName), "");
            AppClass.Instance.AppSet.se_freepackimportpath = newPath;
          }
        }
      }
    }
    #endregion

    #region mniExcel_Click
    /// <summary>
    /// Eindgebruiker kiest voor importeren excel
    /// </summary>
    private async void mniExcel_Click()
		{
			// Excel variant: filters on .xls and .xlsx, awaits ReadExcel and does not save the
			// chosen folder.
			string caption = mniExcel.Text;
			string fileName = AppClass.Instance.AppSet.se_freepackimportpath;
			OpenFileDialog fileDlg = new OpenFileDialog();
			if (fileName.Length > 0)
				fileDlg.InitialDirectory = fileName;

			fileDlg.Filter = "Excel " + SoltaZaStrings.Bestanden.FirstCharToLower() + "|*.xls;*.xlsx";
			fileDlg.FilterIndex = 1;
			fileDlg.RestoreDirectory = true;
			fileDlg.Title = SoltaZaStrings.Open + " " + caption;

			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				fileName = fileDlg.FileName;
				bool proceed = true;
				if (RecordCount > 0)
				{
					proceed = OF.YesNoBox(this.Text, RegelneefStrings.FormImportKlant_GegevensWordenVerwDoorgaan, true);
					if (proceed)
						DeleteAll();
				}
				if (proceed)
				{
					Application.DoEvents();
					await ReadExcel(fileName);
				}
			}
		}
		#endregion

		#region mniCsv_Click
		/// <summary>
		/// Import csv
		/// </summary>
		private async void mniCsv_Click()
		{
			// CSV variant: filters on .csv, awaits ReadCsv and does not save the chosen folder.
			string caption = mniExcel.Text;
			string fileName = AppClass.Instance.AppSet.se_freepackimportpath;
			OpenFileDialog fileDlg = new OpenFileDialog();
			if (fileName.Length > 0)
				fileDlg.InitialDirectory = fileName;

			fileDlg.Filter = "CSV " + SoltaZaStrings.Bestanden.FirstCharToLower() + "|*.csv";
			fileDlg.FilterIndex = 1;
			fileDlg.RestoreDirectory = true;
			fileDlg.Title = SoltaZaStrings.Open + " " + caption;

			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				fileName = fileDlg.FileName;
				bool proceed = true;
				if (RecordCount > 0)
				{
					proceed = OF.YesNoBox(this.Text, RegelneefStrings.FormImportKlant_GegevensWordenVerwDoorgaan, true);
					if (proceed)
						DeleteAll();
				}
				if (proceed)
				{
					Application.DoEvents();
					await ReadCsv(fileName);
				}
			}
		}
    #endregion
    #endregion

    #region GetCertiList
    /// <summary>
    /// Overzicht van alle certificaten - indien nog niet geladen dan laden
    /// </summary>
    private async Task<List<CertiModel>> GetCertiList()
    {
      // Loaded through ICertiRepo from AppRoot on first use; later calls return the same cached
      // list, and a null result is fetched again on the next call.
      if (_certiList == null)
        _certiList = await AppRoot.Get<ICertiRepo>().GetList();
      return _certiList;
    }
    #endregion
  }
}
