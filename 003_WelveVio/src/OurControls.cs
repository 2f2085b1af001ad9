using System.Drawing;
using System.Windows.Forms;

namespace WelveVio
{
    /// <summary>
    /// Date picker that binds by name by default; FormBase binds it on Value.
    /// </summary>
    [ToolboxBitmap(typeof(DateTimePicker))]
    public class OurDateTimePicker : DateTimePicker, IAutoBinding
    {
        public bool BindByName { get; set; } = true;
    }

    /// <summary>
    /// Plain panel for grouping controls on a form.
    /// </summary>
    public class OurPanel : Panel
    {
    }

    /// <summary>
    /// A horizontal dividing line across the control's width.
    /// </summary>
    public class NiceLine : Control
    {
        public NiceLine()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(200, 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, Width, y);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, y + 1, Width, y + 1);
        }
    }

    /// <summary>
    /// The start settings a form's designer stores in its Limits property.
    /// </summary>
    public class FormStartupParameters
    {
        public int MaxNme { get; set; }
        public int MenuId { get; set; }
        public string TargetName { get; set; }
    }

    public static class OurStringFunctions
    {
        /// <summary>
        /// Width in pixels of the text drawn in the given font.
        /// </summary>
        public static int StringWidth(string text, Font font)
        {
            return TextRenderer.MeasureText(text ?? "", font).Width;
        }
    }
}
