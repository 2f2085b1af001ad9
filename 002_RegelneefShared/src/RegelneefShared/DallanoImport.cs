/*
 * Describes the XML shape of a batch import of Uitzendkracht records: a root holding a flat list
 * of Uitzendkracht elements, each with an id attribute, scalar child elements, and repeating
 * Bestand, Certificaat and Functie elements. Nearly every field has a ShouldSerialize method,
 * which XmlSerializer calls by name to decide whether to write that element, and each of these
 * consults the record's Policy. A caller builds the records, assigns a RegelneefImportFieldPolicy
 * whose ExcludedUzkFields names the fields or groups to leave out, and then serializes. With no
 * policy, every element is written.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using System.Linq;

namespace RegelneefShared
{
    /// <summary>
    /// Holds the keys that switch fields off. Keys are matched exactly and case-sensitively by the
    /// default string comparer. One instance can be assigned to many records, since this code only
    /// reads it.
    /// </summary>
    public sealed class RegelneefImportFieldPolicy
    {
        /// <summary>
        /// Keys are either a property name, such as BSN, or a group name: NaamGroep, AdresGroep or
        /// RijbewijsGroep, each of which removes several elements at once. Adding a key after
        /// assigning the policy still takes effect, because the set is checked during
        /// serialization.
        /// </summary>
        public HashSet<string> ExcludedUzkFields { get; } = new HashSet<string>();
    }

    public class RegelneefImport
    {
        /// <summary>
        /// XmlElement on a list writes each item as a repeated Uitzendkracht element directly under
        /// the root, with no wrapping list element.
        /// </summary>
        [XmlElement(ElementName = "Uitzendkracht")]
        public List<RegelneefImportUitzendkracht> UitzendkrachtList { get; set; }

        public RegelneefImport()
        {
            // Starts empty rather than null, so callers can add records straight away.
            this.UitzendkrachtList = new List<RegelneefImportUitzendkracht>();
        }
    }

    public class RegelneefImportUitzendkracht
    {
        /// <summary>
        /// Written as an attribute on the Uitzendkracht element, not as a child element.
        /// </summary>
        [XmlAttribute]
        public int id { get; set; }

        /// <summary>
        /// Never written itself; it only steers the ShouldSerialize methods below, and when it is
        /// null all of them return true.
        /// </summary>
        [XmlIgnore]
        public RegelneefImportFieldPolicy Policy { get; set; }

        /// <summary>
        /// Always null and excluded from XML; the name serves as the key that Voorletters,
        /// Tussenvoegsel and Achternaam check together.
        /// </summary>
        [XmlIgnore]
        public string NaamGroep
        {
            get { return null; }
        }

        /// <summary>
        /// Key checked by Straat, Huisnummer and Toevoeging. Postcode, Plaats and Land have their
        /// own keys, so excluding AdresGroep still writes them.
        /// </summary>
        [XmlIgnore]
        public string AdresGroep
        {
            get { return null; }
        }

        /// <summary>
        /// Key checked by all eight Rijbewijs_ elements, A through T.
        /// </summary>
        [XmlIgnore]
        public string RijbewijsGroep
        {
            get { return null; }
        }


        public string BSN { get; set; }

        /// <summary>
        /// Returns true unless a policy is set and lists BSN. For example, a null Policy gives
        /// true, and a policy holding "bsn" also gives true, because the key must match case
        /// exactly.
        /// </summary>
        public bool ShouldSerializeBSN()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("BSN");
        }
        public string Personeelsnummer { get; set; }

        public bool ShouldSerializePersoneelsnummer()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Personeelsnummer");
        }

        public string Roepnaam { get; set; }

        public bool ShouldSerializeRoepnaam()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Roepnaam");
        }

        public string Geslacht { get; set; }


        public bool ShouldSerializeGeslacht()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Geslacht");
        }
        public string Voorletters { get; set; }

        /// <summary>
        /// Keyed on NaamGroep, not on Voorletters, so listing "Voorletters" alone has no effect;
        /// the three name parts are dropped or kept together.
        /// </summary>
        public bool ShouldSerializeVoorletters()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("NaamGroep");
        }
        public string Tussenvoegsel { get; set; }
        public bool ShouldSerializeTussenvoegsel()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("NaamGroep");
        }
        public string Achternaam { get; set; }


        public bool ShouldSerializeAchternaam()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("NaamGroep");
        }
        public string Straat { get; set; }

        /// <summary>
        /// Keyed on AdresGroep, like Huisnummer and Toevoeging.
        /// </summary>
        public bool ShouldSerializeStraat()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("AdresGroep");
        }
        public string Huisnummer { get; set; }


        public bool ShouldSerializeHuisnummer()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("AdresGroep");
        }
        public string Toevoeging { get; set; }

        public bool ShouldSerializeToevoeging()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("AdresGroep");
        }
        public string Postcode { get; set; }

        public bool ShouldSerializePostcode()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Postcode");
        }
        public string Plaats { get; set; }

        public bool ShouldSerializePlaats()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Plaats");
        }
        public string Land { get; set; }

        public bool ShouldSerializeLand()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Land");
        }
        public string Email { get; set; }

        public bool ShouldSerializeEmail()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Email");
        }
        public string Telefoon { get; set; }


        public bool ShouldSerializeTelefoon()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Telefoon");
        }
        public string Telefoon2 { get; set; }

        public bool ShouldSerializeTelefoon2()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Telefoon2");
        }
        public string Telefoon3 { get; set; }

        public bool ShouldSerializeTelefoon3()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Telefoon3");
        }
        public string Nationaliteit { get; set; }

        public bool ShouldSerializeNationaliteit()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Nationaliteit");
        }
        /// <summary>
        /// Nullable, and left null by the constructor, unlike the string fields.
        /// </summary>
        public DateTime? Geboortedatum { get; set; }


        public bool ShouldSerializeGeboortedatum()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Geboortedatum");
        }
        public string Geboorteplaats { get; set; }

        public bool ShouldSerializeGeboorteplaats()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Geboorteplaats");
        }
        public string Geboorteland { get; set; }

        public bool ShouldSerializeGeboorteland()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Geboorteland");
        }
        public string Rijbewijs_A { get; set; }

        /// <summary>
        /// All Rijbewijs_ methods share the RijbewijsGroep key, so these fields cannot be excluded
        /// one by one.
        /// </summary>
        public bool ShouldSerializeRijbewijs_A()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("RijbewijsGroep");
        }
        public string Rijbewijs_B { get; set; }

        public bool ShouldSerializeRijbewijs_B()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("RijbewijsGroep");
        }
        public string Rijbewijs_BE { get; set; }

        public bool ShouldSerializeRijbewijs_BE()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("RijbewijsGroep");
        }
        public string Rijbewijs_C { get; set; }

        public bool ShouldSerializeRijbewijs_C()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("RijbewijsGroep");
        }
        public string Rijbewijs_CE { get; set; }

        public bool ShouldSerializeRijbewijs_CE()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("RijbewijsGroep");
        }
        public string Rijbewijs_D { get; set; }

        public bool ShouldSerializeRijbewijs_D()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("RijbewijsGroep");
        }
        public string Rijbewijs_DE { get; set; }

        public bool ShouldSerializeRijbewijs_DE()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("RijbewijsGroep");
        }
        public string Rijbewijs_T { get; set; }

        public bool ShouldSerializeRijbewijs_T()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("RijbewijsGroep");
        }
        public string Eigenvervoer { get; set; }

        public bool ShouldSerializeEigenvervoer()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Eigenvervoer");
        }
        public string IDType { get; set; }

        public bool ShouldSerializeIDType()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("IDType");
        }
        public string IDnr { get; set; }

        public bool ShouldSerializeIDnr()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("IDnr");
        }
        public DateTime? IDGeldig { get; set; }


        public bool ShouldSerializeIDGeldig()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("IDGeldig");
        }
        public DateTime? Inschrijfdatum { get; set; }

        public bool ShouldSerializeInschrijfdatum()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Inschrijfdatum");
        }
        public string VerblijfNr { get; set; }

        public bool ShouldSerializeVerblijfNr()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("VerblijfNr");
        }
        public DateTime? VerblijfGeldig { get; set; }


        public bool ShouldSerializeVerblijfGeldig()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("VerblijfGeldig");
        }
        public string Uitlener { get; set; }

        public bool ShouldSerializeUitlener()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Uitlener");
        }
        public string Contact { get; set; }
        public bool ShouldSerializeContact()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("Contact");
        }

        /// <summary>
        /// No ShouldSerializeBestandList exists, so Bestand elements are written whatever the
        /// policy holds.
        /// </summary>
        [XmlElement(ElementName = "Bestand")]
        public List<RegelneefImportUitzendkrachtBestand> BestandList { get; set; }

        /// <summary>
        /// Matched to CertificaatList by its name, not its position; excluding this key drops every
        /// Certificaat element.
        /// </summary>
        public bool ShouldSerializeCertificaatList()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("CertificaatList");
        }

        /// <summary>
        /// Each certificate is written as a repeated Certificaat element, flat inside
        /// Uitzendkracht.
        /// </summary>
        [XmlElement(ElementName = "Certificaat")]
        public List<RegelneefImportUitzendkrachtCertificaat> CertificaatList { get; set; }
        /// <summary>
        /// Likewise drops every Functie element when FunctieList is excluded.
        /// </summary>
        public bool ShouldSerializeFunctieList()
        {
            return Policy == null || !Policy.ExcludedUzkFields.Contains("FunctieList");
        }

        [XmlElement(ElementName = "Functie")]
        public List<RegelneefImportUitzendkrachtFunctie> FunctieList { get; set; }

        /// <summary>
        /// Lists start empty so items can be added directly.
        /// </summary>
        public RegelneefImportUitzendkracht()
        {
            this.BestandList = new List<RegelneefImportUitzendkrachtBestand>();
            this.CertificaatList = new List<RegelneefImportUitzendkrachtCertificaat>();
            this.FunctieList = new List<RegelneefImportUitzendkrachtFunctie>();

            // Strings start as empty text because XmlSerializer leaves out null strings; without
            // these defaults an unset field would vanish instead of appearing as an empty element.
            // Date fields get no default and stay null.
            this.BSN = "";
            this.Personeelsnummer = "";
            this.Roepnaam = "";
            this.Geslacht = "";
            this.Voorletters = "";
            this.Tussenvoegsel = "";
            this.Achternaam = "";
            this.Straat = "";
            this.Huisnummer = "";
            this.Toevoeging = "";
            this.Postcode = "";
            this.Plaats = "";
            this.Land = "";
            this.Email = "";
            this.Telefoon = "";
            this.Telefoon2 = "";
            this.Telefoon3 = "";
            this.Nationaliteit = "";
            this.Geboorteplaats = "";
            this.Geboorteland = "";
            this.Rijbewijs_A ="";
            this.Rijbewijs_B ="";
            this.Rijbewijs_BE = "";
            this.Rijbewijs_C = "";
            this.Rijbewijs_CE = "";
            this.Rijbewijs_D = "";
            this.Rijbewijs_DE = "";
            this.Rijbewijs_T = "";
            this.Eigenvervoer = "";
            this.IDType = "";
            this.IDnr = "";
            this.VerblijfNr = "";
            this.Uitlener = "";
        }


    }
    /// <summary>
    /// One attached file; XmlSerializer writes the byte array Content as base64 text.
    /// </summary>
    public class RegelneefImportUitzendkrachtBestand
    {
        public string Naam { get; set; }
        public byte[] Content { get; set; }
        public string DocType { get; set; }
        public string DocSubType { get; set; }
    }

    /// <summary>
    /// Geldigtot is nullable and so may be left unset.
    /// </summary>
    public class RegelneefImportUitzendkrachtCertificaat
    {
        public string Naam { get; set; }
        public string Nr { get; set; }
        public DateTime? Geldigtot { get; set; }
    }


    /// <summary>
    /// Wraps a single Naam, so each Functie is written as an element with a Naam child.
    /// </summary>
    public class RegelneefImportUitzendkrachtFunctie
    {
        public string Naam { get; set; }

    }
}
