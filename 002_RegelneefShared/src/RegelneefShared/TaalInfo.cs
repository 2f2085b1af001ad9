/*
 * Holds a list of TaalInfoItem entries and renders the entries whose Woord or Geschrift flag is
 * set as one comma-separated line. ImportItems replaces the list with copies of another instance's
 * entries. DisplayString is rebuilt from Items on every read, so it always reflects the current
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

// ReSharper disable once CheckNamespace
namespace RegelneefShared
{
    public class TaalInfo
    {
        /// <summary>
        /// Each shown entry becomes its Ta_oms, a space and a tag: "(W&amp;G)" when both flags are
        /// set, otherwise "(W)" or "(G)". Entries with neither flag are skipped, and first is
        /// cleared only after a shown entry, so the output never starts with a comma. For example,
        /// nl with both flags, en with none and pl with only Geschrift gives "nl (W&amp;G), pl
        /// (G)".
        /// </summary>
        public string DisplayString
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                bool first = true;
                foreach (TaalInfoItem item in Items)
                {
                    StringBuilder tempSb = new StringBuilder();
                    if (item.Woord || item.Geschrift)
                    {
                        if (item.Woord && item.Geschrift)
                        {
                            tempSb.Append("(W&G)");
                        }
                        else if (item.Woord)
                        {
                            tempSb.Append("(W)");
                        }
                        else if (item.Geschrift)
                        {
                            tempSb.Append("(G)");
                        }
                        if (!first)
                        {
                            sb.Append(", ");
                        }
                        sb.Append(item.Ta_oms).Append(" ").Append(tempSb);
                        first = false;
                    }
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Items is a public, mutable field, so callers can add to it directly, and the next
        /// DisplayString read picks up the change.
        /// </summary>
        public List<TaalInfoItem> Items = new List<TaalInfoItem>();

        /// <summary>
        /// Clears the list first, then adds new TaalInfoItem objects built from the source's
        /// values. Later changes to the source's items therefore do not show up here.
        /// </summary>
        public void ImportItems(TaalInfo taalSelectImport)
        {
            Items.Clear();
            foreach (TaalInfoItem item in taalSelectImport.Items)
            {
                Items.Add(new TaalInfoItem(item.Ta_id, item.Ta_oms, item.Woord, item.Geschrift));
            }
        }
    }
}
