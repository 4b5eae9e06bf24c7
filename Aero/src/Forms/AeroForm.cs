using System;
using System.Windows.Forms;
using System.Drawing;
using Aero.API;

namespace Aero.Forms
{
    /// <summary>This class defines a Form whose
    /// frame is extended into the client area,
    /// by the amounts set for each side.
    /// </summary>
    public class AeroForm : Form
    {
        /// <summary>The amount to extend into the top.
        /// </summary>
        public int ExtendFromTop { get; set; }
        /// <summary>The amount to extend into the bottom.
        /// </summary>
        public int ExtendFromBottom { get; set; }
        /// <summary>The amount to extend into the left.
        /// </summary>
        public int ExtendFromLeft { get; set; }
        /// <summary>The amount to extend into the right.
        /// </summary>
        public int ExtendFromRight { get; set; }
        /// <summary>Extends the frame and gives the glass rectangles.
        /// </summary>
        private AeroGlassAPI GlassAPI = new AeroGlassAPI();

        /// <summary>
        /// While glass is on, the frame is extended and the glass painted black, which is what
        /// DWM shows as glass.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.GlassAPI.IsGlassEnabled())
            {
                this.GlassAPI.ExtendBorder(this.ExtendFromTop, this.ExtendFromBottom,
                    this.ExtendFromLeft, this.ExtendFromRight, this.Handle);
                foreach (Rectangle Glass in this.GlassAPI.DrawBorderRectangles(
                    this.ClientSize.Width, this.ClientSize.Height))
                {
                    e.Graphics.FillRectangle(Brushes.Black, Glass);
                }
            }
        }

        /// <summary>
        /// Hit testing in the client area is answered here: a hit on the glass is a caption hit, so
        /// the form is dragged by its glass, and anywhere else is a client hit. Hits outside the
        /// client area go to the default function.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == this.GlassAPI.WM_NCHITTEST)
            {
                Point ClientPoint = this.PointToClient(new Point(
                    (short)((int)m.LParam & 0xFFFF), (short)((int)m.LParam >> 16)));
                if (this.ClientRectangle.Contains(ClientPoint))
                {
                    m.Result = new IntPtr(this.GlassAPI.HTCLIENT);
                    foreach (Rectangle Glass in this.GlassAPI.DrawBorderRectangles(
                        this.ClientSize.Width, this.ClientSize.Height))
                    {
                        if (Glass.Contains(ClientPoint))
                        {
                            m.Result = new IntPtr(this.GlassAPI.HTCAPTION);
                        }
                    }
                    return;
                }
            }
            base.WndProc(ref m);
        }
    }
}
