/*
 * A flat data holder made only of auto-properties: no property checks or changes its value, and
 * none is computed from the others. The constructor gives every string property an empty string,
 * so a new instance returns "" rather than null from each of them until a caller assigns null
 * explicitly.
 */
using System;


namespace RegelneefShared
{
    public class UzkAppModel
    {
        public UzkAppModel()
        {
            uk_persnr = "";
            uk_naam = "";
            uk_naam = "";
            uk_voornaam = "";
            uk_adres = "";
            uk_postcode = "";
            uk_plaats = "";
            uk_telefoon1 = "";
            uk_telefoon2 = "";
            uk_telefoon3 = "";
            uk_email = "";
            ac_naam = "";
            ac_plaats = "";
            au_autonr = "";
            au_kenteken = "";
        }

        /// <summary>
        /// The ints and bools start at 0 and false. uk_geboorte is nullable, so it starts at null,
        /// which can be told apart from any real date.
        /// </summary>
        public int uk_id { get; set; }
        public int uk_fo_id { get; set; }
        public int connectstatus { get; set; }
        public string uk_persnr { get; set; }
        public string uk_naam { get; set; }
        public string uk_voornaam { get; set; }
        public string uk_adres { get; set; }
        public string uk_postcode { get; set; }
        public string uk_plaats { get; set; }
        public string uk_telefoon1 { get; set; }
        public string uk_telefoon2 { get; set; }
        public string uk_telefoon3 { get; set; }
        public string uk_email { get; set; }
        public DateTime? uk_geboorte { get; set; }

        /// <summary>
        /// These four flags are independent auto-properties. Nothing here keeps them consistent, so
        /// any combination can be stored, including all of them true.
        /// </summary>
        public bool Actief { get; set; }
        public bool InAuto { get; set; }
        public bool InAccom { get; set; }
        public bool Absent { get; set; }

        public int ac_id { get; set; }
        public string ac_naam { get; set; }
        public string ac_plaats { get; set; }

        public int au_id { get; set; }
        public string au_kenteken { get; set; }
        public string au_autonr { get; set; }
    }
}
