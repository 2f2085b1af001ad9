/*
 * Holds the fields of one parsed uzk record as change-notifying properties, along with lists of
 * ParsedUzkOpleidModel and ParsedUzkErvaringModel entries and a CV file's name and bytes. The
 * constructor creates both lists, and Clear resets the record so one instance can be refilled
 * without being replaced. Every setter compares the new value with the stored one and returns
 * early when they match, so it calls OnPropertyChanged with the property name only on a real
 * change. The two child classes are plain property bags whose constructors start their strings at
 * empty text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class ParsedUzkModel : ObservableObject
    {
        /// <summary>
        /// Both lists must exist before Clear runs, because Clear empties them in place instead of
        /// assigning new ones.
        /// </summary>
        public ParsedUzkModel()
        {
            OpleidingList = new List<ParsedUzkOpleidModel>();
            ErvaringList = new List<ParsedUzkErvaringModel>();
        }

        /// <summary>
        /// Sets the text fields to "" and the ids and birth date to null, then empties both lists
        /// in place, so any caller holding a reference to either list sees it emptied. CvFileName
        /// and CvFileBytes are left as they are. If a list was replaced with null through its
        /// setter, the list Clear calls here throw NullReferenceException.
        /// </summary>
        public void Clear()
        {
            // Most string fields start null, so on a new instance each of these assignments counts
            // as a change and notifies; Roepnaam and Achternaam start at "" and raise no
            // notification here.
            Roepnaam = "";
            Initialen = "";
            Tussenvoegsel = "";
            Achternaam = "";
            Straat = "";
            Postcode = "";
            Plaats = "";
            Land = "";
            Nationaliteit = "";
            Geboortedatum = null;
            Geboorteplaats = "";
            Telefoon1 = "";
            Telefoon2 = "";
            Telefoon3 = "";
            Email = "";
            LinkedIn = "";
            FaceBook = "";
            Geslacht = "";
            LandId = null;
            NationaliteitId = null;

            OpleidingList.Clear();
            ErvaringList.Clear();
        }

        /// <summary>
        /// StringLength(100) is metadata only; the setter stores longer text unchanged.
        /// </summary>
        [StringLength(100)]
        public string Roepnaam
        {
            get { return roepnaam; }
            // The ordinal comparison is case-sensitive: changing "jan" to "Jan" counts as a change
            // and notifies, while setting the same text again does nothing.
            set { if (string.Equals(roepnaam, value, StringComparison.Ordinal)) { return; } roepnaam = value; OnPropertyChanged("Roepnaam"); }
        }
        private string roepnaam = "";

        [StringLength(100)]
        public string Initialen
        {
            get { return initialen; }
            set { if (string.Equals(initialen, value, StringComparison.Ordinal)) { return; } initialen = value; OnPropertyChanged("Initialen"); }
        }
        private string initialen;

        [StringLength(100)]
        public string Tussenvoegsel
        {
            get { return tussenvoegsel; }
            set { if (string.Equals(tussenvoegsel, value, StringComparison.Ordinal)) { return; } tussenvoegsel = value; OnPropertyChanged("Tussenvoegsel"); }
        }
        private string tussenvoegsel;

        [StringLength(100)]
        public string Achternaam
        {
            get { return achternaam; }
            set { if (string.Equals(achternaam, value, StringComparison.Ordinal)) { return; } achternaam = value; OnPropertyChanged("Achternaam"); }
        }
        private string achternaam = "";

        [StringLength(100)]
        public string Straat
        {
            get { return straat; }
            set { if (string.Equals(straat, value, StringComparison.Ordinal)) { return; } straat = value; OnPropertyChanged("Straat"); }
        }
        private string straat;

        [StringLength(100)]
        public string Postcode
        {
            get { return postcode; }
            set { if (string.Equals(postcode, value, StringComparison.Ordinal)) { return; } postcode = value; OnPropertyChanged("Postcode"); }
        }
        private string postcode;

        [StringLength(100)]
        public string Plaats
        {
            get { return plaats; }
            set { if (string.Equals(plaats, value, StringComparison.Ordinal)) { return; } plaats = value; OnPropertyChanged("Plaats"); }
        }
        private string plaats;

        [StringLength(100)]
        public string Land
        {
            get { return land; }
            set { if (string.Equals(land, value, StringComparison.Ordinal)) { return; } land = value; OnPropertyChanged("Land"); }
        }
        private string land;

        /// <summary>
        /// LandId and Land are set separately, and setting one does not update the other; the same
        /// holds for NationaliteitId and Nationaliteit.
        /// </summary>
        public int? LandId
        {
            get { return landId; }
            // Nullable.Equals treats two nulls as equal and otherwise compares values, so 5 to 5
            // or null to null is ignored, while null to 5 notifies.
            set { if (Nullable.Equals(LandId, value)) { return; } landId = value; OnPropertyChanged("LandId"); }
        }
        private int? landId;

        [StringLength(100)]
        public string Nationaliteit
        {
            get { return nationaliteit; }
            set { if (string.Equals(nationaliteit, value, StringComparison.Ordinal)) { return; } nationaliteit = value; OnPropertyChanged("Nationaliteit"); }
        }
        private string nationaliteit;

        public int? NationaliteitId
        {
            get { return nationaliteitId; }
            set { if (Nullable.Equals(NationaliteitId, value)) { return; } nationaliteitId = value; OnPropertyChanged("NationaliteitId"); }
        }
        private int? nationaliteitId;

        public DateTime? Geboortedatum
        {
            get { return geboortedatum; }
            set { if (Nullable.Equals(Geboortedatum, value)) { return; } geboortedatum = value; OnPropertyChanged("Geboortedatum"); }
        }
        private DateTime? geboortedatum;

        [StringLength(100)]
        public string Geboorteplaats
        {
            get { return geboorteplaats; }
            set { if (string.Equals(geboorteplaats, value, StringComparison.Ordinal)) { return; } geboorteplaats = value; OnPropertyChanged("Geboorteplaats"); }
        }
        private string geboorteplaats;

        [StringLength(100)]
        public string Telefoon1
        {
            get { return telefoon1; }
            set { if (string.Equals(telefoon1, value, StringComparison.Ordinal)) { return; } telefoon1 = value; OnPropertyChanged("Telefoon1"); }
        }
        private string telefoon1;

        [StringLength(100)]
        public string Telefoon2
        {
            get { return telefoon2; }
            set { if (string.Equals(telefoon2, value, StringComparison.Ordinal)) { return; } telefoon2 = value; OnPropertyChanged("Telefoon2"); }
        }
        private string telefoon2;

        [StringLength(100)]
        public string Telefoon3
        {
            get { return telefoon3; }
            set { if (string.Equals(telefoon3, value, StringComparison.Ordinal)) { return; } telefoon3 = value; OnPropertyChanged("Telefoon3"); }
        }
        private string telefoon3;

        [StringLength(100)]
        public string Email
        {
            get { return email; }
            set { if (string.Equals(email, value, StringComparison.Ordinal)) { return; } email = value; OnPropertyChanged("Email"); }
        }
        private string email;

        [StringLength(100)]
        public string LinkedIn
        {
            get { return linkedIn; }
            set { if (string.Equals(linkedIn, value, StringComparison.Ordinal)) { return; } linkedIn = value; OnPropertyChanged("LinkedIn"); }
        }
        private string linkedIn;

        [StringLength(100)]
        public string FaceBook
        {
            get { return faceBook; }
            set { if (string.Equals(faceBook, value, StringComparison.Ordinal)) { return; } faceBook = value; OnPropertyChanged("FaceBook"); }
        }
        private string faceBook;

        [StringLength(100)]
        public string Geslacht
        {
            get { return geslacht; }
            set { if (string.Equals(geslacht, value, StringComparison.Ordinal)) { return; } geslacht = value; OnPropertyChanged("Geslacht"); }
        }
        private string geslacht;

        public List<ParsedUzkOpleidModel> OpleidingList
        {
            get { return opleidingList; }
            // object.Equals on a List compares references: assigning the same instance is ignored,
            // while a new list with identical items still replaces the old one and notifies.
            set { if (object.Equals(OpleidingList, value)) { return; } opleidingList = value; OnPropertyChanged("OpleidingList"); }
        }
        private List<ParsedUzkOpleidModel> opleidingList;

        public List<ParsedUzkErvaringModel> ErvaringList
        {
            get { return ervaringList; }
            set { if (object.Equals(ErvaringList, value)) { return; } ervaringList = value; OnPropertyChanged("ErvaringList"); }
        }
        private List<ParsedUzkErvaringModel> ervaringList;

        public string CvFileName
        {
            get { return cvFileName; }
            set { if (string.Equals(cvFileName, value, StringComparison.Ordinal)) { return; } cvFileName = value; OnPropertyChanged("CvFileName"); }
        }
        private string cvFileName;

        public byte[] CvFileBytes
        {
            get { return cvFileBytes; }
            // Byte arrays are also compared by reference, so two arrays with the same contents
            // count as different, and the new one is stored and notified.
            set { if (object.Equals(CvFileBytes, value)) { return; } cvFileBytes = value; OnPropertyChanged("CvFileBytes"); }
        }
        private byte[] cvFileBytes;
    }

    public class ParsedUzkOpleidModel
    {
        /// <summary>
        /// The three strings start at "" so they are not null on a new entry; OpleidId starts null
        /// and Voltooid false.
        /// </summary>
        public ParsedUzkOpleidModel()
        {
            OpleidNaam = "";
            Instituut = "";
            Periode = "";
        }
        public string OpleidNaam { get; set; }
        public int? OpleidId { get; set; }
        /// <summary>
        /// Read-only and derived on each access, falling back to 10000 when OpleidId is null: an
        /// OpleidId of 7 gives 7, and no OpleidId gives 10000.
        /// </summary>
        public int OpleidIdDisplay { get { return OpleidId ?? 10000; } }
        public string Instituut { get; set; }
        public string Periode { get; set; }
        public bool Voltooid { get; set; }
    }

    public class ParsedUzkErvaringModel
    {
        /// <summary>
        /// All five strings start at "", but as unchecked auto-properties they can still be set to
        /// null later.
        /// </summary>
        public ParsedUzkErvaringModel()
        {
            Bedrijf = "";
            Plaats = "";
            Periode = "";
            Functie = "";
            Werkzaamheden = "";
        }

        public string Bedrijf { get; set; }
        public string Plaats { get; set; }
        public string Periode { get; set; }
        public string Functie { get; set; }
        public string Werkzaamheden { get; set; }
    }

}
