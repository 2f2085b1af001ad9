/*
 * Holds skin settings. SkinModel stores a skin name, a back color value and a vector flag.
 * SkinPalettePair converts between a "skin:palette" string and its two parts.
 */
using System;
using System.Linq;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using SoltaZa;

namespace WelveVio {
    public class SkinModel
    {
        public string SkinName { get; set; }

        public int BackColor { get; set; }

        public bool IsVector { get; set; }

        public SkinModel(string skinName, int backColor, bool isVector)
        {
            SkinName = skinName;
            BackColor = backColor;
            IsVector = isVector;
        }
    }


    public class SkinPalettePair
    {
        public string SkinName { get; set; }
        public string PaletteName { get; set; }

        public SkinPalettePair() { } // bindings

        /// <summary>
        /// The text before the first colon is the skin and the trimmed text after it is the
        /// palette; any third part is dropped. "Office:Amber" gives skin "Office" and palette
        /// "Amber". A string without a colon is the skin alone with an empty palette, and a null
        /// argument throws.
        /// </summary>
        public SkinPalettePair(string nameAndPalette)
        {
            if (nameAndPalette.Contains(":"))
            {
                // met palette
                var parts = nameAndPalette.Split(':');
                SkinName = parts[0];
                PaletteName = parts[1].Trim();
            }else
            {
                SkinName = nameAndPalette;
                PaletteName = "";
            }

        }

        // opslaan als string
        public override string ToString()
        {
            if (PaletteName.IsNullOrWhiteSpace())
            {
                return SkinName;
            }else { 
                return $"{SkinName}:{PaletteName}";
            }
        }

        public bool HasPalette => !PaletteName.IsNullOrWhiteSpace();
    }
}
