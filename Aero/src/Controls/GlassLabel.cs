using System;
using System.Windows.Forms;
using System.Drawing;
using Aero.API;

namespace Aero.Controls
{
    /// <summary>This class defines a label that draws
    /// its Text on the glass through the GlassTextAPI.
    /// </summary>
    public class GlassLabel : Control
    {
        /// <summary>The area the text is centred in, as
        /// DrawTextOnGlass takes it.
        /// </summary>
        public Rectangle ControlRectangle { get; set; }
        /// <summary>The width of the glow around the text.
        /// </summary>
        public int FeatherSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GlassTextAPI TextAPI = new GlassTextAPI();
            TextAPI.DrawTextOnGlass(this.Handle, this.Text, this.Font, this.ControlRectangle,
                this.FeatherSize);
        }

        /// <summary>
        /// A new Text is painted at once.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnTextChanged(e);
        }
    }
}
