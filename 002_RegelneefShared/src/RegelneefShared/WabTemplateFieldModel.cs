/*
 * Holds one template field: a key, a display label, an example value and the entered value.
 */
namespace RegelneefShared
{
    public class WabTemplateFieldModel
    {
        public string Key { get; set; }
        public string Label { get; set; }
        public string Example { get; set; }
        public string Entered { get; set; }

        /// <summary>
        /// ToString returns Label, so anything that shows the object as text shows its label, which
        /// may be null.
        /// </summary>
        public override string ToString()
        {
            return Label;
        }

        /// <summary>
        /// Copies all four string properties onto a new instance; it is internal, so only code in
        /// this assembly can call it.
        /// </summary>
        internal WabTemplateFieldModel Clone()
        {
            return new WabTemplateFieldModel()
            {
                Entered = this.Entered,
                Key = this.Key,
                Example = this.Example,
                Label = this.Label

            };
        }
    }
}
