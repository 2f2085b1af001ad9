/*
 * A flag carrier for one uk_id. With no constructor, every bool starts false and Voorstellen
 * starts null. HeeftVoorstel and Voorstellen are separate properties, and nothing here keeps the
 * flag in line with the list's contents.
 */
using System.Collections.Generic;


namespace RegelneefShared
{
    public class UzkPlaatsingValidModel
    {
        public int uk_id { get; set; }

        public bool HeeftAutoGebruik { get; set; }
        public bool HeeftAccomGebruik { get; set; }
        public bool HeeftVoorstel { get; set; }
        public List<UzkPlaatsingValidVoorstelModel> Voorstellen { get; set; }
        public bool Slapend { get; set; }
        public bool Geblokkeerd { get; set; }
        public bool IdChecked { get; set; }
        public bool Inschrijver { get; set; }
        public bool IdVerlopen { get; set; }
        public bool KvkVerlopen { get; set; }
        public bool KvkGeenDatum { get; set; }
    }
}
