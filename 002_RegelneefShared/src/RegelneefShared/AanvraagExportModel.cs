/*
 * One aanvraag in the export, used for both XML and JSON output. XmlSerializer writes each public
 * scalar as a child element named after its property. Each of the six lists is written as repeated
 * elements named by its XmlElement attribute, with no wrapper element. The plural string fields
 * such as talen or certificaten are set independently of the matching lists, and nothing here
 * keeps them in step.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RegelneefShared
{
    public class AanvraagExportModel
    {
        public int av_id { get;set;}
        /// <summary>
        /// Nullable, so an absent date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? invoerdatum { get;set;}
        public DateTime? aanvangdatum { get;set;}
        public DateTime? einddatum { get;set;}
        public int aanvraagstatus_id { get;set;}
        public string aanvraagstatus { get;set;}
        public string omschrijving { get;set;}
        public string ordernummer { get;set;}
        public string locatie { get;set;}
        public string opmerking { get;set;}
        public string werktijden { get;set;}
        public string geslacht { get;set;}
        public string talen { get;set;}
        public string functies { get;set;}
        public string certificaten { get;set;}
        public string niveaus { get;set;}
        public string opleidingen { get;set;}
        public string kenmerken { get;set;}
        public string vacaturetitel { get;set;}
        public string vacatureomschrijving { get;set;}
        public string vacatureeisen { get;set;}
        public string relatiebeheerder { get;set;}
        public string filiaalrelatiebeheerder { get;set;}
        public string filiaalklant { get;set;}
        public string postcodeklant { get;set;}
        public string plaatsklant { get;set;}
        public string branche { get;set;}
        public string brancheklant { get;set;}
        /// <summary>
        /// int, so an unset value exports as 0.
        /// </summary>
        public int urenperweek { get;set;}
        /// <summary>
        /// Each item appears as an aanvraagfunctie element directly under aanvraag; its av_id is
        /// written in XML but dropped from JSON by JsonIgnore.
        /// </summary>
        [XmlElement(ElementName = "aanvraagfunctie")]
        public List<AanvraagFunctieExportModel> AanvraagFunctieList { get; set; }
        [XmlElement(ElementName = "aanvraagtaal")]
        public List<AanvraagTaalExportModel> AanvraagTaalList { get; set; }
        [XmlElement(ElementName = "aanvraagcerti")]
        public List<AanvraagCertiExportModel> AanvraagCertiList { get; set; }
        [XmlElement(ElementName = "aanvraagniveau")]
        public List<AanvraagNiveauExportModel> AanvraagNiveauList { get; set; }
        [XmlElement(ElementName = "aanvraagopleiding")]
        public List<AanvraagOpleidExportModel> AanvraagOpleidList { get; set; }
        [XmlElement(ElementName = "aanvraagkenmerk")]
        public List<AanvraagKenmerkExportModel> AanvraagKenmerkList { get; set; }

        /// <summary>
        /// Creates all six lists empty, so callers can Add without null checks, and an aanvraag
        /// with no items exports no child elements for them.
        /// </summary>
        public AanvraagExportModel()
        {
            AanvraagFunctieList = new List<AanvraagFunctieExportModel>();
            AanvraagTaalList = new List<AanvraagTaalExportModel>();
            AanvraagCertiList = new List<AanvraagCertiExportModel>();
            AanvraagNiveauList = new List<AanvraagNiveauExportModel>();
            AanvraagOpleidList = new List<AanvraagOpleidExportModel>();
            AanvraagKenmerkList = new List<AanvraagKenmerkExportModel>();
        }
    }
}
