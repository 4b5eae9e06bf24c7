/*
 * Draws a button with one set of colours while at rest and other colour sets on hover and on
 * left-button press. The resting look comes from OnPaint. The hover and press looks are drawn
 * straight onto a Graphics from CreateGraphics, outside the paint cycle, so any later OnPaint
 * replaces them. ObjRectangle is stored by OnPaint and OnMouseEnter and read by the other handlers
 * to size the outer frame. After each of these fills, DrawProps draws the image or text again,
 * because the fills cover what OnPaint drew. OnMouseLeave calls Refresh, which brings back the
 * resting look.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Aero.Controls
{
    /// <summary>This class defines members pertaining specificly to the AeroOfficeButton. 
    /// This implementation of the AeroGlass button
    /// class has three possible DisplayStyles. They are
    /// 
    /// Image
    /// Text
    /// ImageAndText.
    /// 
    /// This control will layout with the Image on the left and Text on the right.
    /// </summary>
    [ToolboxBitmap("C:\\OfficeButton.bmp")]
    public class AeroOfficeButton : Control
    {
        /// <summary>This enumerated type defines our
        /// DisplayStyle for this control.
        /// </summary>
        public enum DisplayStyle { Text, Image, ImageAndText }
        /// The current Display Theme
        public DisplayStyle ItemDesplayStyle { get; set; }
        /// <summary>The button image. Shown
        /// if "ItemDisplayStyle" is set to "Image".
        /// </summary>
        public Image BackgroundImage { get; set; }
        /// <summary>Set to true to draw the background on the button, false if you just
        /// have the button, with nothing extra to it.
        /// </summary>
        public Boolean DrawBackground { get; set; }
        /// <summary>Used for locating the area in which we want to draw.
        /// </summary>
        private Rectangle ObjRectangle { get; set; }
        
        /// <summary>
        /// public ctor
        /// </summary>
        public AeroOfficeButton()
        {
            // allow subclasses to be transparent.
            this.DrawBackground = true;
            // Default size of 104 by 24 pixels, which the worked numbers in the drawing code below
            // use.
            this.Size = new Size(104, 24);
            // Support for a transparent back colour must be switched on before BackColor is set to
            // Transparent, because Windows Forms throws an ArgumentException for a transparent
            // back colour on a control without this style.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Paints the hover look at once, whatever DrawBackground says. The drawing is not kept, so
        /// any repaint of the control replaces it with the resting look.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            // Refreshes ObjRectangle from the current size so the frame below matches the control
            // even if no paint has run since a resize.
            this.ObjRectangle = new Rectangle(
                new Point(0, 0), new Size(this.Size.Width, this.Size.Height));
            Graphics G = this.CreateGraphics();
            GraphicsPath GP = new GraphicsPath(FillMode.Winding);
            LinearGradientBrush LGB = new LinearGradientBrush(new Point(0, 0),
                new Point(0, Height), Color.FromArgb(255, 255, 196, 93),
                Color.FromArgb(255, 255, 252, 229));
            // This rectangle and the next overlap to form the frame. One is a pixel shorter at top
            // and bottom and the other a pixel narrower at left and right, so every corner pixel
            // is left out. At 104 by 24 they are 0,1 at 106x22 and 1,0 at 102x26.
            GP.AddRectangle(new Rectangle(0, 1, ObjRectangle.Width + 2,
                ObjRectangle.Height - 2));
            GP.AddRectangle(new Rectangle(1, 0, ObjRectangle.Width - 2,
                ObjRectangle.Height + 2));
            G.FillPath(new SolidBrush(Color.FromArgb(255, 255, 183, 0)), GP);
            GP.Reset();
            // The gradient fills an area inset by one pixel, so only a one-pixel ring of the solid
            // frame colour stays visible.
            GP.AddRectangle(new Rectangle(new Point(1, 1),
                new Size(this.Size.Width - 2, this.Size.Height - 2)));
            G.FillPath(LGB, GP);
            GP.Reset();
            // The highlight band covers the top third, using integer division, so a height of 24
            // gives 8 pixels. Its alpha of 250 lets the gradient show through slightly.
            int TopHeight = Height / 3;
            GP.AddRectangle(new Rectangle(1, 1, this.Width - 2, TopHeight));
            G.FillPath(new SolidBrush(Color.FromArgb(250, 253, 227, 199)), GP);
            // Draws the image or text again, since the fills above painted over it.
            DrawProps();
            G.Dispose();
            GP.Dispose();
            LGB.Dispose();
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Paints the resting look and the content on the Graphics supplied by the paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Stores the current size so that the mouse-down and capture-change handlers can size
            // their frame from the last painted size.
            this.ObjRectangle = new Rectangle(new Point(0, 0), 
                new Size(this.Size.Width, this.Size.Height));
            Graphics G = e.Graphics;
            GraphicsPath GP = new GraphicsPath(FillMode.Winding);
            LinearGradientBrush LGB = new LinearGradientBrush(new Point(0, 0),
                new Point(0, Height), Color.FromArgb(255, 197, 214, 235), 
                Color.FromArgb(255, 234, 243, 250));
            
            // When DrawBackground is false, no fill is drawn and only the content goes onto the
            // transparent back colour.
            if (this.DrawBackground == true)
            {
                GP.AddRectangle(new Rectangle(0, 1, ObjRectangle.Width + 2,
                    ObjRectangle.Height - 2));
                GP.AddRectangle(new Rectangle(1, 0, ObjRectangle.Width - 2,
                    ObjRectangle.Height + 2));
                G.FillPath(new SolidBrush(Color.FromArgb(255, 197, 214, 235)), GP);
                GP.Reset();
                GP.AddRectangle(new Rectangle(new Point(1, 1),
                    new Size(this.Size.Width - 2, this.Size.Height - 2)));
                G.FillPath(LGB, GP);
                GP.Reset();
                int TopHeight = Height / 3;
                GP.AddRectangle(new Rectangle(1, 1, this.Width - 2, TopHeight));
                G.FillPath(new SolidBrush(Color.FromArgb(250, 235, 241, 248)), GP);
            }

            switch (this.ItemDesplayStyle)
            {
                case DisplayStyle.Image:
                    if (this.BackgroundImage != null)
                    {
                        G.SmoothingMode = SmoothingMode.HighQuality;                                                
                        // Centres the image with integer division. With 104 by 24 and a 16 by 16
                        // image, the position is (52-8, 12-8) = (44, 4).
                        Rectangle IconPosition = new Rectangle(new Point(this.Size.Width / 2
                            - this.BackgroundImage.Size.Width / 2,
                            this.Size.Height / 2 - this.BackgroundImage.Size.Height / 2),
                            this.BackgroundImage.Size);
                        G.DrawImage(this.BackgroundImage, IconPosition);
                    }
                    break;
                case DisplayStyle.Text:
                    G.SmoothingMode = SmoothingMode.HighQuality;                        
                    // The text box is the whole control, and the StringFormat centres the text on
                    // both axes inside it.
                    Rectangle DrawTextRectangle = this.ObjRectangle;
                    StringFormat SFormatted = new StringFormat();
                    SFormatted.Alignment = StringAlignment.Center; // Center it horiztonally
                    SFormatted.LineAlignment = StringAlignment.Center; // Center it verticaally
                    G.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor),
                        DrawTextRectangle,SFormatted);                        
                    break;
                // Without an image, this style draws the text as the Text style does.
                case DisplayStyle.ImageAndText:
                    if (this.BackgroundImage != null)
                    {                        
                        G.SmoothingMode = SmoothingMode.HighQuality;  
                        // The image sits at the left edge, centred vertically. The text is centred
                        // in the remaining width to its right.
                        Rectangle IconPosition = new Rectangle(new Point(0,
                            this.Height / 2 - this.BackgroundImage.Size.Height / 2),
                            this.BackgroundImage.Size);
                        G.DrawImage(this.BackgroundImage, IconPosition);
                        // Assigns to the variable declared in the Text case. A variable declared
                        // in one case is in scope for the whole switch block, so no declaration is
                        // needed here. With width 104 and a 16-pixel image, the box starts at x 16
                        // and is 88 wide.
                        DrawTextRectangle = new Rectangle(
                            new Point(this.BackgroundImage.Size.Width, 0), 
                                new Size(this.Width - this.BackgroundImage.Size.Width, 
                                    this.Height));
                        StringFormat SFormat = new StringFormat();
                        SFormat.Alignment = StringAlignment.Center; // Center it horiztonally
                        SFormat.LineAlignment = StringAlignment.Center; // Center it verticaally
                        G.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor),
                            DrawTextRectangle,SFormat);
                    }
                    else
                    {
                        // Jumps into the Text branch, so the text is centred across the full
                        // control.
                        goto case DisplayStyle.Text;
                    }
                    break;
            }
            // Only the path and brush are disposed. The Graphics belongs to the paint event and is
            // not disposed here.
            GP.Dispose();
            LGB.Dispose();

            // The base call raises the Paint event after this drawing, so handlers attached to
            // Paint draw on top of the button.
            base.OnPaint(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Refresh invalidates the control and paints it at once, which replaces the hover or
            // press drawing with the resting look.
            this.Refresh();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Paints the pressed look, only for the left button. Other buttons pass straight to the
        /// base handler.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Graphics G = this.CreateGraphics();
                GraphicsPath GP = new GraphicsPath(FillMode.Winding);
                LinearGradientBrush LGB = new LinearGradientBrush(new Point(0, 0),
                    new Point(0, Height), Color.FromArgb(255, 237, 153, 14),
                    Color.FromArgb(255, 242, 238, 170));
                // Reads ObjRectangle as last stored by OnPaint or OnMouseEnter, so the frame
                // follows that stored size and not the size at this moment.
                GP.AddRectangle(new Rectangle(0, 1, ObjRectangle.Width + 2,
                    ObjRectangle.Height - 2));
                GP.AddRectangle(new Rectangle(1, 0, ObjRectangle.Width - 2,
                    ObjRectangle.Height + 2));
                G.FillPath(new SolidBrush(Color.FromArgb(255, 194, 155, 41)), GP);
                GP.Reset();
                GP.AddRectangle(new Rectangle(new Point(1, 1),
                    new Size(this.Size.Width - 2, this.Size.Height - 2)));
                G.FillPath(LGB, GP);
                GP.Reset();
                int TopHeight = Height / 3;
                GP.AddRectangle(new Rectangle(1, 1, this.Width - 2, TopHeight));
                // Same top-third band as on hover, but with its own colour and an alpha of 240.
                G.FillPath(new SolidBrush(Color.FromArgb(240, 241, 203, 138)), GP);
                DrawProps();
                G.Dispose();
                GP.Dispose();
                LGB.Dispose();
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Runs on every capture change, whichever button caused it. It draws the hover colours
        /// again, for example after a left press ends while the pointer is still on the control.
        /// </summary>
        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            Graphics G = this.CreateGraphics();
            GraphicsPath GP = new GraphicsPath(FillMode.Winding);
            LinearGradientBrush LGB = new LinearGradientBrush(new Point(0, 0),
                new Point(0, Height), Color.FromArgb(255, 255, 196, 93),
                Color.FromArgb(255, 255, 252, 229));
            GP.AddRectangle(new Rectangle(0, 1, ObjRectangle.Width + 2,
                ObjRectangle.Height - 2));
            GP.AddRectangle(new Rectangle(1, 0, ObjRectangle.Width - 2,
                ObjRectangle.Height + 2));
            G.FillPath(new SolidBrush(Color.FromArgb(255, 255, 183, 0)), GP);
            GP.Reset();
            GP.AddRectangle(new Rectangle(new Point(1, 1),
                new Size(this.Size.Width - 2, this.Size.Height - 2)));
            G.FillPath(LGB, GP);
            GP.Reset();
            int TopHeight = Height / 3;
            GP.AddRectangle(new Rectangle(1, 1, this.Width - 2, TopHeight));
            // Unlike OnMouseEnter, the band here uses an alpha of 240 instead of 250.
            G.FillPath(new SolidBrush(Color.FromArgb(240, 253, 227, 199)), GP);
            DrawProps();
            G.Dispose();
            GP.Dispose();
            LGB.Dispose();
            base.OnMouseCaptureChanged(e);
        }
        
        /// <summary>Used to draw the image or text 
        /// on the button.
        /// </summary>
        private void DrawProps()
        {            
            // Draws the same content as the switch in OnPaint, but on a Graphics of its own, which
            // is disposed at the end. This lets it run from the mouse handlers outside a paint
            // event.
            Graphics G = this.CreateGraphics();
                switch (this.ItemDesplayStyle)
                {
                    case DisplayStyle.Image:
                        if (this.BackgroundImage != null)
                        {
                            G.SmoothingMode = SmoothingMode.HighQuality;                              
                            Rectangle IconPosition = new Rectangle(new Point(this.Size.Width / 2
                                - this.BackgroundImage.Size.Width / 2,
                                this.Size.Height / 2 - this.BackgroundImage.Size.Height / 2),
                                this.BackgroundImage.Size);
                            G.DrawImage(this.BackgroundImage, IconPosition);
                        }
                        break;
                    case DisplayStyle.Text:
                        G.SmoothingMode = SmoothingMode.HighQuality;                            
                        // Uses the stored ObjRectangle as the text box. Its size is whatever
                        // OnPaint or OnMouseEnter last stored.
                        Rectangle DrawTextRectangle = this.ObjRectangle;
                        StringFormat SFormatted = new StringFormat();
                        SFormatted.Alignment = StringAlignment.Center; // Center it horiztonally
                        SFormatted.LineAlignment = StringAlignment.Center; // Center it verticaally
                        G.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor),
                            DrawTextRectangle,SFormatted);                        
                        break;
                    case DisplayStyle.ImageAndText:
                        if (this.BackgroundImage != null)
                        {
                            G.SmoothingMode = SmoothingMode.HighQuality;  
                            Rectangle IconPosition = new Rectangle(new Point(0,
                                this.Height / 2 - this.BackgroundImage.Size.Height / 2),
                                this.BackgroundImage.Size);
                            G.DrawImage(this.BackgroundImage, IconPosition);
                            DrawTextRectangle = new Rectangle(
                                new Point(this.BackgroundImage.Size.Width, 0), 
                                    new Size(this.Width - this.BackgroundImage.Size.Width, 
                                        this.Height));
                            StringFormat SFormat = new StringFormat();
                            SFormat.Alignment = StringAlignment.Center; // Center it horiztonally
                            SFormat.LineAlignment = StringAlignment.Center; // Center it verticaally
                            G.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor),
                                DrawTextRectangle,SFormat);
                        }
                        else
                        {
                            // As in OnPaint, an image-and-text button without an image falls back
                            // to centred text across the full control.
                            goto case DisplayStyle.Text;
                        }
                        break;
                }
                G.Dispose();
        }
    }
}
