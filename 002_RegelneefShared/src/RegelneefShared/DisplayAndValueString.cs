/*
 * Pairs a display text with a value text that holds comma-separated integer ids. The ids are
 * parsed from the text only when they are asked for.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace RegelneefShared
{
    public class DisplayAndValueString
    {
        public string DisplayString;
        public string ValueString;

        /// <summary>
        /// Splits ValueString on commas and parses each part. For example "3,17" gives [3, 17] and
        /// "" gives an empty list. A part that is not an integer, such as the empty part after a
        /// trailing comma, makes int.Parse throw.
        /// </summary>
        public List<int> IdList
        {
            get
            {
                List<int> ret = new List<int>();
                if (ValueString.Length > 0)
                {
                    ret.AddRange(ValueString.Split(',').Select(i => int.Parse(i)));
                }
                return ret;
            }
        }

        public DisplayAndValueString()
        {
            DisplayString = "";
            ValueString = "";
        }

        public DisplayAndValueString(string displayString, string valueString)
        {
            DisplayString = displayString;
            ValueString = valueString;
        }
    }
}
