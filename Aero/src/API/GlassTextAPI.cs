using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Aero.API
{
    /// <summary>This class draws text on the glass
    /// of a window, as dark text with a light glow
    /// around it, so it reads on whatever shows
    /// through the glass.
    /// </summary>
    public class GlassTextAPI
    {
        /// <summary>Draws the text on one line, centred both ways.
        /// </summary>
        /// <param name="hwnd">The handle to the window to draw in.</param>
        /// <param name="text">The text to draw.</param>
        /// <param name="font">The font of the text.</param>
        /// <param name="ctlrec">The top-left of the text area; its size grows by
        /// twice the glow size, so the glow fits around the text.</param>
        /// <param name="iglowSize">The width of the glow, in pixels.</param>
        public void DrawTextOnGlass(IntPtr hwnd, string text, Font font, Rectangle ctlrec, int iglowSize)
        {
            Rectangle TextRectangle = new Rectangle(ctlrec.Location,
                new Size(ctlrec.Width + 2 * iglowSize, ctlrec.Height + 2 * iglowSize));
            Graphics G = Graphics.FromHwnd(hwnd);
            GraphicsPath GP = new GraphicsPath();
            StringFormat SFormat = new StringFormat(StringFormatFlags.NoWrap);
            SFormat.Alignment = StringAlignment.Center; // Center it horiztonally
            SFormat.LineAlignment = StringAlignment.Center; // Center it verticaally
            GP.AddString(text, font.FontFamily, (int)font.Style, G.DpiY * font.SizeInPoints / 72,
                TextRectangle, SFormat);
            G.SmoothingMode = SmoothingMode.HighQuality;
            // The glow is the outline of the text, iglowSize pixels wide on each side.
            Pen Glow = new Pen(Color.FromArgb(200, 255, 255, 255), 2 * iglowSize);
            Glow.LineJoin = LineJoin.Round;
            G.DrawPath(Glow, GP);
            G.FillPath(Brushes.Black, GP);
            Glow.Dispose();
            GP.Dispose();
            G.Dispose();
        }
    }
}
