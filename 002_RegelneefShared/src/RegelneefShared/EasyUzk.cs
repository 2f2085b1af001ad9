/*
 * Flat person record with a registration number, name parts, two address blocks (plain and
 * woon-prefixed), birth data, identity document data and contact fields. The constructor fills
 * every string with an empty string, while the registration number starts at 0 and the three dates
 * start as null. Consumers can therefore read any string without a null check but must still test
 * the dates.
 */
using System;

namespace RegelneefShared
{
    public class EasyUzk
    {
        /// <summary>
        /// Every one of the 25 string properties is given empty text here; only the integer and the
        /// nullable dates keep their language defaults.
        /// </summary>
        public EasyUzk()
        {
            voornaam = "";
            voorletters = "";
            voorvoegsels = "";
            achternaam = "";
            straat = "";
            huisnummer = "";
            toevoeging = "";
            postcode = "";
            plaats = "";
            land = "";
            woonstraat = "";
            woontoevoeging = "";
            woonhuisnummer = "";
            woonpostcode = "";
            woonplaats = "";
            woonland = "";
            geslacht = "";
            geboorteplaats = "";
            geboorteland = "";
            nationaliteit = "";
            woonland = "";
            idbewijsnummer = "";
            telefoon1 = "";
            telefoon2 = "";
            telefoon3 = "";
            email = "";
        }
        /// <summary>
        /// An integer, so a record that was never filled reads as 0 rather than as missing.
        /// </summary>
        public int registratienummer { get; set; }
        public string voornaam { get; set; }
        public string voorletters { get; set; }
        public string voorvoegsels { get; set; }
        public string achternaam { get; set; }
        public string straat { get; set; }
        public string toevoeging { get; set; }
        public string huisnummer { get; set; }
        public string postcode { get; set; }
        public string plaats { get; set; }
        public string land { get; set; }
        public string woonstraat { get; set; }
        public string woontoevoeging { get; set; }
        public string woonhuisnummer { get; set; }
        public string woonpostcode { get; set; }
        public string woonplaats { get; set; }
        public string woonland { get; set; }
        public string geslacht { get; set; }
        /// <summary>
        /// A nullable date: null means no value, and the constructor leaves it that way, as it does
        /// for the other two dates.
        /// </summary>
        public DateTime? gebdatum { get; set; }
        public string geboorteplaats { get; set; }
        public string geboorteland { get; set; }
        public string nationaliteit { get; set; }
        public string idbewijsnummer { get; set; }
        public DateTime? idbewijsgeldigtot { get; set; }
        public DateTime? inschrijfdatum { get; set; }
        public string telefoon1 { get; set; }
        public string telefoon2 { get; set; }
        public string telefoon3 { get; set; }
        public string email { get; set; }
    }
}
