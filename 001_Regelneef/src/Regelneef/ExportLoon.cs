/*
 * Builds XML payroll import files from repository data, either as the hours worked per day from
 * selected work letters or as the personal and contract details of selected employees. Both public
 * methods load employee records, sort them by employer description, payroll tax number and staff
 * number, and group them so that each distinct pair becomes one Werkgever element holding its
 * Werknemer elements. They write the same LoonImport root and header through a shared
 * XmlTextWriter, then close the writer before the file stream. Every leaf value goes through
 * WriteStringElement, so each value becomes its own element.
 */
using Regelneef;

using RegelneefShared;

using SoltaZa;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

using WelveVio;

namespace Regelneef;

public class ExportLoon {
    /// <summary>
    /// Writes the hours file for the given work letter ids, replacing any existing file at
    /// fileName.
    /// </summary>
    public  async System.Threading.Tasks.Task WriteLoonUrenFile(List<int> pw_idList, string fileName) {
        IUrenRepo urenRepo = AppRoot.Get<IUrenRepo>();
        List<WerkBriefModel> werkbriefList = new ();
        // Letters are fetched one at a time in list order, each call awaited before the next
        // starts.
        foreach (int pw_id in pw_idList) 
            werkbriefList.Add(await urenRepo.GetWerkBrief(pw_id));
        
        // Employee ids come from the letters themselves, so every employee in the file has at
        // least one letter; Distinct keeps an employee with several letters to a single Werknemer.
        var uzkIds= werkbriefList.Select(m => m.uk_id).Distinct().ToList();
        IOrderedEnumerable<UzkModel> uzkList = (await AppRoot.Get<IUzkRepo>().GetList(uzkIds)).OrderBy(m => m.af_oms).ThenBy(m => m.af_loonheffingnr).ThenBy(m => m.uk_persnr);
        // GroupBy keeps groups in the order their first member appears in the sorted list, and
        // anonymous type keys compare by value, so the employers come out sorted and without
        // duplicates.
        var finAdmins = uzkList
            .GroupBy(u => new { u.af_oms, u.af_loonheffingnr })
            .Select(g => new { g.Key.af_oms, g.Key.af_loonheffingnr })
            .ToList();

        if (File.Exists(fileName)) File.Delete(fileName);
        FileStream fs = new (fileName, FileMode.Create);

        // A null encoding makes XmlTextWriter write UTF-8.
        XmlTextWriter wr = new (fs, null) { Formatting = Formatting.Indented };
        wr.WriteStartDocument();
        string xsiUrl = "http://www.w3.org/2001/XMLSchema-instance";
        string xsdUrl = "http://tempuri.org/XMLSchema.xsd";
        wr.WriteStartElement("LoonImport");
        wr.WriteAttributeString("xmlns", xsdUrl);
        wr.WriteAttributeString("xmlns", "xsi", null, xsiUrl);
        // The schemaLocation value is a namespace and location pair separated by a space.
        wr.WriteAttributeString("xsi", "schemaLocation", xsiUrl, xsdUrl + " http://www.loon.nl/schema/LoonImportV4.0.xsd");
        wr.WriteAttributeString("VersieNummer", "4.0");
        WriteStringElement(wr, "Softwarepakket", "Regelneef");
        WriteStringElement(wr, "Opmerking", "Bestand is gegenereerd op " + DateTime.Now.ToString("dd-MM-yyyy HH:mm"));
        
        foreach (var finAdmin in finAdmins) {
            wr.WriteStartElement("Werkgever");
            WriteStringElement(wr, "Naam", finAdmin.af_oms);
            WriteStringElement(wr, "Loonheffingennummer", finAdmin.af_loonheffingnr);
            WriteStringElement(wr, "SleutelWerknemers", "Sofi");

            // uzkList is a deferred ordered query, so this filter re-walks the sorted sequence for
            // each employer and yields its employees in staff number order.
            foreach (UzkModel uzk in uzkList.Where(m => m.af_oms == finAdmin.af_oms && m.af_loonheffingnr == finAdmin.af_loonheffingnr)) {
                wr.WriteStartElement("Werknemer");
                WriteStringElement(wr, "WnSleutel", uzk.uk_sofinr);
                WriteStringElement(wr, "PersoneelsNummer", uzk.uk_persnr);
                WriteStringElement(wr, "Sofinummer", uzk.uk_sofinr);
                WriteStringElement(wr, "Achternaam", uzk.uk_naam);
                WriteStringElement(wr, "GeboorteDatum", WelveVio.OF.SafeDateString(uzk.uk_geboorte, "yyyy-MM-dd"));
                
                wr.WriteStartElement("Dienstverband");
                WriteStringElement(wr, "DienstverbandNr", "1");
                WriteStringElement(wr, "IndienstDatum", WelveVio.OF.SafeDateString(uzk.uk_contbegin, "yyyy-MM-dd"));
                wr.WriteStartElement("OnregelmatigDeeltijd");
                // pw_start is the first day of the letter; the seven day fields map to offsets 0
                // to 6, so pw_ma falls on pw_start and pw_zo six days later.
                foreach (var wb in werkbriefList.Where(m => m.uk_id == uzk.uk_id)) {
                    WritePerDagAanwezig(wr, wb.pw_start, wb.pw_ma);
                    WritePerDagAanwezig(wr, wb.pw_start.AddDays(1), wb.pw_di);
                    WritePerDagAanwezig(wr, wb.pw_start.AddDays(2), wb.pw_wo);
                    WritePerDagAanwezig(wr, wb.pw_start.AddDays(3), wb.pw_do);
                    WritePerDagAanwezig(wr, wb.pw_start.AddDays(4), wb.pw_vr);
                    WritePerDagAanwezig(wr, wb.pw_start.AddDays(5), wb.pw_za);
                    WritePerDagAanwezig(wr, wb.pw_start.AddDays(6), wb.pw_zo);

                }
                // Closes OnregelmatigDeeltijd, which stays empty when no day has hours.
                wr.WriteEndElement();
                wr.WriteEndElement(); // Dienstverband
                wr.WriteEndElement(); // Werknemer
            }
            // Closes Werkgever.
            wr.WriteEndElement();
        }
        wr.WriteEndElement();
        // Closing the writer flushes the buffered XML before the stream itself is closed.
        wr.Close();
        fs.Close();
    }
    /// <summary>
    /// Writes one PerDagAanwezig element only for positive hours, so days with zero or negative
    /// hours leave no trace. Each day starts at 00:00:00, and the end time is datum plus the hours
    /// as a clock time: with datum at midnight and uren 7.5, EindTijdstip becomes 07:30:00.
    /// </summary>
    void WritePerDagAanwezig(XmlTextWriter wr, DateTime datum, decimal uren) {
        if (uren > 0) {
            string dag = datum.ToString("yyyy-MM-dd");
            string eindTijd =  datum.AddHours(Convert.ToDouble(uren)).ToString("HH:mm:ss");
            wr.WriteStartElement("PerDagAanwezig");
            WriteStringElement(wr, "Dag", dag);
            WriteStringElement(wr, "BeginTijdstip", "00:00:00");
            WriteStringElement(wr, "EindTijdstip", eindTijd);
            wr.WriteEndElement();
        }
    }
    /// <summary>
    /// Writes the employee data file for the given employee ids with the same header and employer
    /// grouping as the hours file, but with personal, address and bank fields in place of hours.
    /// </summary>
    public  async System.Threading.Tasks.Task WriteLoonUzkFile(List<int> uzkIds, string fileName) {

        IOrderedEnumerable<UzkModel> uzkList = (await AppRoot.Get<IUzkRepo>().GetList(uzkIds)).OrderBy(m => m.af_oms).ThenBy(m => m.af_loonheffingnr).ThenBy(m => m.uk_persnr);
        var finAdmins = uzkList
            .GroupBy(u => new { u.af_oms, u.af_loonheffingnr })
            .Select(g => new { g.Key.af_oms, g.Key.af_loonheffingnr })
            .ToList();

        if (File.Exists(fileName)) File.Delete(fileName);
        FileStream fs = new (fileName, FileMode.Create);

        XmlTextWriter wr = new (fs, null) { Formatting = Formatting.Indented };
        wr.WriteStartDocument();
        string xsiUrl = "http://www.w3.org/2001/XMLSchema-instance";
        string xsdUrl = "http://tempuri.org/XMLSchema.xsd";
        wr.WriteStartElement("LoonImport");
        wr.WriteAttributeString("xmlns", xsdUrl);
        wr.WriteAttributeString("xmlns", "xsi", null, xsiUrl);
        wr.WriteAttributeString("xsi", "schemaLocation", xsiUrl, xsdUrl + " http://www.loon.nl/schema/LoonImportV4.0.xsd");
        wr.WriteAttributeString("VersieNummer", "4.0");
        WriteStringElement(wr, "Softwarepakket", "Regelneef");
        WriteStringElement(wr, "Opmerking", "Bestand is gegenereerd op " + DateTime.Now.ToString("dd-MM-yyyy HH:mm"));
        foreach (var finAdmin in finAdmins) {
            wr.WriteStartElement("Werkgever");
            WriteStringElement(wr, "Naam", finAdmin.af_oms);
            WriteStringElement(wr, "Loonheffingennummer", finAdmin.af_loonheffingnr);
            WriteStringElement(wr, "SleutelWerknemers", "Sofi");

            foreach (UzkModel uzk in uzkList.Where(m => m.af_oms == finAdmin.af_oms && m.af_loonheffingnr == finAdmin.af_loonheffingnr)) {
                wr.WriteStartElement("Werknemer");
                WriteStringElement(wr, "WnSleutel", uzk.uk_sofinr);
                WriteStringElement(wr, "PersoneelsNummer", uzk.uk_persnr);
                WriteStringElement(wr, "Sofinummer", uzk.uk_sofinr);
                WriteStringElement(wr, "Achternaam", uzk.uk_naam);
                // Optional fields such as prefix and house number suffix are written as elements
                // even when empty.
                WriteStringElement(wr, "Voorvoegsels", uzk.uk_tussen);
                WriteStringElement(wr, "Voorletters", uzk.uk_init);
                // GeboorteNaam and BurgStaat get fixed values for every employee.
                WriteStringElement(wr, "GeboorteNaam", "");
                WriteStringElement(wr, "GeboorteDatum", WelveVio.OF.SafeDateString(uzk.uk_geboorte, "yyyy-MM-dd"));
                WriteStringElement(wr, "BurgStaat", "O");
                // uk_man true gives M, false gives V.
                WriteStringElement(wr, "Geslacht", uzk.uk_man ? "M" : "V");

                WriteStringElement(wr, "Email", uzk.uk_email);
                WriteStringElement(wr, "Straat", uzk.uk_adres);
                WriteStringElement(wr, "Huisnummer", uzk.uk_huisnr);
                WriteStringElement(wr, "HuisnrToev", uzk.uk_toev);
                WriteStringElement(wr, "Postcode", uzk.uk_postcode);
                WriteStringElement(wr, "Woonplaats", uzk.uk_plaats);
                WriteStringElement(wr, "Land", uzk.la_codefinadr);
                WriteStringElement(wr, "Nationaliteit", uzk.na_codefin);
                WriteStringElement(wr, "Rekeningnummer", uzk.uk_reknr);
                
                // This Dienstverband holds only the contract number and start date, without a
                // schedule element.
                wr.WriteStartElement("Dienstverband");
                WriteStringElement(wr, "DienstverbandNr", "1");
                WriteStringElement(wr, "IndienstDatum", WelveVio.OF.SafeDateString(uzk.uk_contbegin, "yyyy-MM-dd"));
                
                wr.WriteEndElement(); // Dienstverband
                wr.WriteEndElement(); // Werknemer
            }
            wr.WriteEndElement();
        }
        wr.WriteEndElement();
        wr.Close();
        fs.Close();
    }

    /// <summary>
    /// Wraps one value in its own element. WriteString escapes characters such as &amp; and &lt;,
    /// and a null or empty value leaves an empty element.
    /// </summary>
    private static void WriteStringElement(XmlTextWriter wr, string elementName, string elementValue) {
        wr.WriteStartElement(elementName);
        wr.WriteString(elementValue);
        wr.WriteEndElement();
    }
}
