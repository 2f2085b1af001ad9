using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Regelneef
{
    public static class WabTemplateParser
    {
        // Matches {{OptionalLetterOnly}} or {{1}}
        // Safe placeholders: letters, numbers, underscore, dash
        private static readonly Regex VarRegex =
            new Regex(@"\{\{\s*([A-Za-z][A-Za-z0-9_-]*|\d+)\s*\}\}",
                RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Extracts variable placeholder names from a template text.
        /// Returned names are the raw inner content, e.g. "naam", "1"
        /// </summary>
        public static List<string> ExtractWabaVariables(string text, bool doSort = false)
        {
            var result = new List<string>();
            if (string.IsNullOrEmpty(text))
                return result;

            // Case-insensitive, so "{{Naam}}" and "{{naam}}" count as one variable and only the
            // spelling seen first is kept.
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (Match m in VarRegex.Matches(text))
            {
                var name = m.Groups[1].Value;
                if (seen.Add(name))
                    result.Add(name);
            }
            if (doSort)
            {
                // Numeric names sort by value, so "2" comes before "10"; numbers come before text
                // names, and text names sort by ordinal (case-sensitive) order.
                result.Sort(
                    (a, b) =>
                    {
                        // A name like "007" parses as 7 and sorts with the numbers, not as text.
                        bool aNum = int.TryParse(a, out int an);
                        bool bNum = int.TryParse(b, out int bn);

                        if (aNum && bNum) return an.CompareTo(bn); // 1..10
                        if (aNum) return -1;                        // numbers first
                        if (bNum) return 1;

                        return StringComparer.Ordinal.Compare(a, b); // alphabetical for text
                    }
                );
            }
            return result;
        }

        /// <summary>
        /// Replaces placeholders with provided values.
        /// - Replaces ONLY placeholders that are filled (missing ones stay as-is).
        /// - Lookup key is: globalKeyPrefix + localName  (stable across templates)
        /// </summary>
        public static string RenderFilledOnly(
            string templateText,
            string globalKeyPrefix,
            IDictionary<string, string>? values)
        {
            // Empty or null template text always gives an empty string, even when values are
            // supplied.
            if (string.IsNullOrEmpty(templateText))
                return string.Empty;

            if (values == null) return templateText;

            // A value that is null, empty or whitespace leaves the original placeholder text, so a
            // blank entry can never erase a placeholder.
            return VarRegex.Replace(templateText, m =>
            {
                var localName = m.Groups[1].Value; // "naam" or "1"
                // A null prefix counts as empty, so the key is just the placeholder's inner name,
                // e.g. "naam" or "1".
                var key = (globalKeyPrefix ?? string.Empty) + localName;

                if (values.TryGetValue(key, out var v) && !string.IsNullOrWhiteSpace(v))
                    return v;

                return m.Value; // leave placeholder
            });
        }
    }
}
