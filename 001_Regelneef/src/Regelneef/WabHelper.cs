/*
 * Helpers for the template editor: turning a JSON parameter example into its model, and building a
 * grid combo editor that shows each button type as an icon from the shared SVG collection.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Humanizer;
using Newtonsoft.Json;
using RegelneefShared;
using System.Collections.Generic;
using System.Security.Policy;

namespace Regelneef
{
    public static class WabHelper
    {
        public static WabTemplateComponentParameterExample GetParamInfo(string str)
        {
            WabTemplateComponentParameterExample? info = JsonConvert.DeserializeObject<WabTemplateComponentParameterExample>(str);
            return info;
        }
        public static RepositoryItemImageComboBox imageComboBoxWabButtonType
        {
            get
            {
                // Built fresh on every get, so each caller receives a separate editor.
                RepositoryItemImageComboBox itemType = new RepositoryItemImageComboBox
                {
                    AutoHeight = false
                };
                itemType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
                itemType.SmallImages = AppClass.Instance.SvgCollection;

                // Items have no caption; the third value is an image index into SvgCollection, so
                // the icons follow that collection's order.
                itemType.Items.AddRange(new ImageComboBoxItem[] {
                new(string.Empty,WabTemplateButtonType.QUICK_REPLY,46),
                new(string.Empty,WabTemplateButtonType.URL,44),
                new(string.Empty,WabTemplateButtonType.PHONE_NUMBER,45)
                 });
                return itemType;
            }
        }
    }
}
