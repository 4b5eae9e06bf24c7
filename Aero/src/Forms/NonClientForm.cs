using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using Aero.API;
using Aero.Controls;

namespace Aero.Forms
{
    /// <summary>This class defines all members pertaining specifically to
    /// a non client form.
    /// A NonClient form is generally a Windows Form, but
    /// it has some default code to handle many things
    /// internally without cluttering up your code with 
    /// various event handlers and what not.        
    /// </summary>
    public class NonClientForm : Form
    {
        /// <summary>The TitleButton1 control associated with this Form.
        /// </summary>
        public AeroOfficeButton TitleButton1 { get; set; }
        /// <summary>The TitleButton2 control associated with this Form.
        /// </summary>
        public AeroOfficeButton TitleButton2 { get; set; }
        /// <summary>The TitleButton3 control associated with this Form.
        /// </summary>
        public AeroOfficeButton TitleButton3 { get; set; }
        /// <summary>The FormIcon control associated with the Form that we want
        /// to use as the forms icon.
        /// </summary>
        private PictureBox FormIcon { get; set; }

        /// <summary>Used to tell us if we need to draw the icon in black or white
        /// when we extend the border into the glass.
        /// True uses Black, False uses White.
        /// </summary>
        public Boolean DrawBlackTheme;
        /// <summary>Our MARGINS.
        /// </summary>
        public AeroGlassAPI.Margins MARGINS;
        /// <summary>If the Margins are OK.
        /// </summary>
        public Boolean MarginsOK;
        /// <summary>Used to determine if glass is enabled or not as a property.
        /// </summary>

        private bool IsGlassEnabled
        {
            get
            {
                // A new AeroGlassAPI is built on each read; the check has no cached state of its
                // own.
                AeroGlassAPI G = new AeroGlassAPI();
                return G.IsGlassEnabled();
            }
        }
        
        /// <summary>
        /// Used to extract our "HiWORD" and "LoWords".
        /// </summary>
        /// <param name="dwValue">The Value to get the Hi and Lo Words from</param>
        static int LoWord(int dwValue)
        {
            // The low 16 bits of a packed lParam hold the x coordinate, signed, as a screen left
            // of the primary one gives negative values.
            return (short)(dwValue & 0xFFFF);
        }
        /// <summary>
        /// Used to extract our "HiWORD" and "LoWords".
        /// </summary>
        /// <param name="dwValue">The Value to get the Hi and Lo Words from</param>
        static int HiWord(int dwValue)
        {
            // The high 16 bits hold y, signed, so a negative screen coordinate on a multi-monitor
            // layout stays negative.
            return (short)((dwValue >> 16) & 0xFFFF);
        }
        
        // True if we're in the designer, used so we can determine how
        // we should actually draw the Titlebar icon.
        private bool InDesigner = true;

        /// <summary>Default ctor
        /// </summary>
        public NonClientForm()
        {
            // The icon box is 14 by 14 and stretches the icon into that size. It is only added to
            // the controls in OnLoad, once the Icon is known.
            this.FormIcon = new PictureBox();
            this.FormIcon.BackColor = Color.Transparent;            
            this.FormIcon.BackgroundImageLayout = ImageLayout.Stretch;
            this.FormIcon.Size = new Size(14, 14);
            this.DoubleBuffered = true;
        }
        
        /// <summary>
        /// Refresh comes before the base call, so the glass and caption are repainted at the new
        /// size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.Refresh();
            base.OnResize(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // OnLoad does not run in the designer, so clearing the flag here marks real runtime.
            this.InDesigner = false;
            base.OnLoad(e);
            // With no Icon the picture box is removed. With an Icon but ShowIcon false, it is left
            // unadded.
            if (this.Icon != null)
            {
                if (this.ShowIcon != false)
                {
                    this.FormIcon.BackgroundImage = this.Icon.ToBitmap();
                    this.Controls.Add(this.FormIcon);
                }
            }
            else
            {
                this.Controls.Remove(this.FormIcon);
            }
        }

        /// <summary>
        /// The frame is extended again on each activation. These fixed margins replace whatever
        /// WndProc measured, so 30 is the top margin used by painting and hit testing.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            this.MARGINS = new AeroGlassAPI.Margins();
            MARGINS.Bottom = 8;
            MARGINS.Left = 8;
            MARGINS.Right = 8;
            MARGINS.Top = 30;
            AeroGlassAPI.DwmExtendFrameIntoClientArea(this.Handle, ref MARGINS);            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Caption drawing only happens at runtime with composition on. Otherwise the form
            // paints as a normal Form.
            if (this.InDesigner == false && this.IsGlassEnabled)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    // Clearing to fully transparent black lets DWM show glass through the client
                    // area. The text rectangle stops 53 pixels short of the right edge, to leave
                    // room on that side.
                    e.Graphics.Clear(Color.FromArgb(0, 0, 0, 0));
                    GlassTextAPI TextAPI = new GlassTextAPI();
                    TextAPI.DrawTextOnGlass(this.Handle, this.Text, SystemFonts.CaptionFont,
                        new Rectangle(0, 7, this.ClientSize.Width - 53, 1), 8); // Draw Text.
                    FormIcon.Location = new Point(8, 9); // Move the icon to be more centered.
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    // When maximized, the text drops to y 10 and the icon to y 12, 3 pixels below
                    // their normal positions.
                    e.Graphics.Clear(Color.FromArgb(0, 0, 0, 0));                    
                    GlassTextAPI TextAPI = new GlassTextAPI();
                    TextAPI.DrawTextOnGlass(this.Handle, this.Text, SystemFonts.CaptionFont,
                        new Rectangle(0, 8 + 2, this.ClientSize.Width - 53, 1), 8); // Draw Text.
                    FormIcon.Location = new Point(8, 12); // Move the icon to be more centered.
                }
                // Redraw window.                
                e.Graphics.FillRectangle(SystemBrushes.ButtonFace,
                    Rectangle.FromLTRB(this.MARGINS.Left, this.MARGINS.Top,
                    this.Width - this.MARGINS.Right, this.Height - this.MARGINS.Bottom));
            }
            if (this.DesignMode)
            {
                if (this.IsGlassEnabled == false)
                {
                    MessageBox.Show("In Designer, Glass Disabled");
                }
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Setting the flag again on closing stops OnPaint from drawing glass while the form is
            // torn down.
            this.InDesigner = true;
            base.OnClosing(e);
        }
        
        protected override void WndProc(ref Message m)
        {
            // used to make the top full-width for borders
            const int WM_NCCALCSIZE = 0x83;
            // used to make out client area equal to the form borders
            const int WM_NCHITTEST = 0x84;

            // just use "out" intstead of "ref" to match arg type in PInvoke
            IntPtr res = new IntPtr();

            // DwmDefWindowProc gets the first pass at every message, so the caption buttons DWM
            // draws on glass keep working. A return of 1 means DWM handled the message and its
            // result must be kept as is.
            int handled = 0;

            // will always call DwmDefWindowProc when non client area is 
            // being rendered, so you actually don't need to do anything at all
            // except to make it simple just check the retVal to see if it was 
            // called, and if so dont do anything else in your hook

            handled = AeroGlassAPI.DwmDefWindowProc(m.HWnd, m.Msg, m.WParam, m.LParam, out res);

            if (handled == 1)
            {
                m.Result = res;
                return;
            }

            // A WParam of 1 means LParam points to NCCALCSIZE_PARAMS. Writing rect0 back unchanged
            // makes the client area the whole window, which removes the standard frame.
            if (m.Msg == WM_NCCALCSIZE && (int)m.WParam == 1)
            {
                NCCALCSIZE_PARAMS calcSizeParams =
                    (NCCALCSIZE_PARAMS)Marshal.PtrToStructure(m.LParam, typeof(NCCALCSIZE_PARAMS));

                // get the nc margin
                if (!MarginsOK)
                {
                    // The top margin is measured once, from the gap between rect2 and rect1 in the
                    // first such message. After that MarginsOK blocks any new measurement.
                    MARGINS.Top = calcSizeParams.rect2.Top -
                        calcSizeParams.rect1.Top;
                    MarginsOK = true;
                }

                // make the valid client area equal to window size
                Marshal.StructureToPtr(calcSizeParams, m.LParam, false);
                // Returning 0 without calling the base keeps Windows from taking its own frame off
                // the client rectangle.
                m.Result = IntPtr.Zero;
                return;
            }
            // Hit testing is only taken over while the result is still 0, that is, before anything
            // else has set it.
            if (m.Msg == WM_NCHITTEST && (int)m.Result == 0)
            {
                m.Result = this.HitTestNCA(m.HWnd, m.WParam, m.LParam);
                return;
            }
            // everything else is normal
            base.WndProc(ref m);
        }

        /// <summary>
        /// Maps a screen point to a Win32 hit-test code for a frameless window: corners and edges
        /// give resize codes, the strip below the top edge gives caption (drag), and everything
        /// else is client.
        /// </summary>
        private IntPtr HitTestNCA(IntPtr hwnd, IntPtr wparam, IntPtr lparam)
        {
            int HTCLIENT = 1;
            int HTCAPTION = 2;
            int HTLEFT = 10;
            int HTRIGHT = 11;
            int HTTOP = 12;
            int HTTOPLEFT = 13;
            int HTTOPRIGHT = 14;
            int HTBOTTOM = 15;
            int HTBOTTOMLEFT = 16;
            int HTBOTTOMRIGHT = 17;  

            // lParam holds screen coordinates, so each rectangle below is turned into screen
            // coordinates before the test.
            Point ptMouse = new Point(LoWord((int)lparam), HiWord((int)lparam));
            // The top resize band uses MARGINS.Left as its height, so with the margins 8 and 30
            // set in OnActivated, the top 8 pixels resize.
            Rectangle rcTop = RectangleToScreen(new Rectangle(
                0, 0, Width, MARGINS.Left));
            // The caption band lies between the resize band and the top margin. With 8 and 30 that
            // is y 8 to 30, which is 22 pixels tall.
            Rectangle rcCaption = RectangleToScreen(new Rectangle(0, MARGINS.Left,
                Width, MARGINS.Top - MARGINS.Left));
            Rectangle rcTopLeft = RectangleToScreen(new Rectangle(0, 0,
                MARGINS.Left, MARGINS.Left));
            if (rcTopLeft.Contains(ptMouse))
                return new IntPtr(HTTOPLEFT);

            Rectangle rcTopRight = RectangleToScreen(new Rectangle(
                Width - MARGINS.Right, 0, MARGINS.Right, MARGINS.Right));
            if (rcTopRight.Contains(ptMouse))
                return new IntPtr(HTTOPRIGHT);

            // The full-width top band is tested after the top corners, so they keep their
            // diagonal resize codes.
            if (rcTop.Contains(ptMouse))
                return new IntPtr(HTTOP);

            Rectangle rcBottomLeft = RectangleToScreen(new Rectangle(0,
                Height - MARGINS.Bottom, MARGINS.Left, MARGINS.Bottom));
            if (rcBottomLeft.Contains(ptMouse))
                return new IntPtr(HTBOTTOMLEFT);

            Rectangle rcBottomRight = RectangleToScreen(new Rectangle(
                Width - MARGINS.Right,
                Height - MARGINS.Bottom, MARGINS.Right, MARGINS.Bottom));
            if (rcBottomRight.Contains(ptMouse))
                return new IntPtr(HTBOTTOMRIGHT);

            // The caption is tested only after the corners, so corner hits win where they overlap.
            if (rcCaption.Contains(ptMouse))
                return new IntPtr(HTCAPTION);

            Rectangle rcLeft = RectangleToScreen(new Rectangle(0, 0, MARGINS.Left, Height));
            if ( rcLeft.Contains(ptMouse))
                return new IntPtr(HTLEFT);

            Rectangle rcRight = RectangleToScreen(new Rectangle(Width - MARGINS.Right,
                0, MARGINS.Right, Height));
            if (rcRight.Contains(ptMouse))
                return new IntPtr(HTRIGHT);

            Rectangle rcBottom = RectangleToScreen(new Rectangle(0,
                Height - MARGINS.Bottom, Width, MARGINS.Bottom));
            if (rcBottom.Contains(ptMouse))
                return new IntPtr(HTBOTTOM);

            return new IntPtr(HTCLIENT);
        }
    }
}
