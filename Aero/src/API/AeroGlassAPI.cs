using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace Aero.API
{
    /// <summary>This class calls        
    /// calls the necessary functions to extend 
    /// the formborders into the clientsize
    /// of the window.
    /// </summary>
    public class AeroGlassAPI
    {

        /// <summary>The Right to left, top to bottom 
        /// size of the window.
        /// </summary>
        public struct Margins
        {
            /// <summary>
            /// Field order Left, Right, Top, Bottom follows the native MARGINS layout that
            /// DwmExtendFrameIntoClientArea reads, so reordering these fields would send wrong
            /// widths to the wrong edges.
            /// </summary>
            public int Left;
            public int Right;
            public int Top;
            public int Bottom;
        }

        /// <summary>This function extends the window 
        /// borders into the clientsize, creating 
        /// what people would refer to as "glass".
        /// </summary>
        /// <param name="hWnd">The handle to the window 
        /// that wishes to extend.
        /// </param>
        /// <param name="pMargins">The size of the 
        /// window that we wish to extend the border 
        /// to.
        /// </param>
        [DllImport("dwmapi.dll")]
        internal static extern void DwmExtendFrameIntoClientArea(
        IntPtr hWnd, ref Margins pMargins);

        /// <summary>This function is used to 
        /// check if the composition API is enabled.
        /// </summary>
        /// <param name="isEnabled">
        /// The value as to wether DWM is enabled or not.
        /// </param>
        [DllImport("dwmapi.dll")]
        public static extern int DwmIsCompositionEnabled(
        ref bool isEnabled);

        /// <summary>This function gets around some subclassing issues.
        /// </summary>
        /// <param name="hwnd">The window handle of the window we are working with</param>
        /// <param name="msg">The message we wish to determine</param>
        /// <param name="WPARAM">The WPARAM of the message we wish to defaultly process</param>
        /// <param name="LPARAM">The LPARAM of the message we wish to defaultly process</param>
        /// <param name="LRESULT">The default return of which we defaultly process the message</param>
        [DllImport("dwmapi.dll")]
        public static extern int DwmDefWindowProc(IntPtr hwnd, int msg, IntPtr WPARAM, IntPtr LPARAM, out IntPtr LRESULT);

        /// <summary>
        /// The handle to the Top Glassed up (not!) rectangle.
        /// </summary>
        public Rectangle TopRectangle { get; protected set; }
        /// <summary>
        /// The handle to the Bottom Glassed up (not!) rectangle.
        /// </summary>
        public Rectangle BottomRectangle { get; protected set; }
        /// <summary>
        /// The handle to the Left Glassed up (not!) rectangle.
        /// </summary>
        public Rectangle LeftRectangle { get; protected set; }
        /// <summary>
        /// The handle to the Right Glassed up (not!) rectangle.
        /// </summary>
        public Rectangle RightRectangle { get; protected set; }

        /// <summary>
        /// The Top border value, which is exposed by the WndProc function to
        /// determine the drawable region of the screen.
        /// </summary>
        public int MarginTop { get; protected set; }

        /// <summary>
        /// The Bottom border value, which is exposed by the WndProc function to
        /// determine the drawable region of the screen.
        /// </summary>
        public int MarginBottom { get; protected set; }

        /// <summary>
        /// The Left border value, which is exposed by the WndProc function to
        /// determine the drawable region of the screen.
        /// </summary>
        public int MarginLeft { get; protected set; }

        /// <summary>
        /// The Right border value, which is exposed by the WndProc function to
        /// determine the drawable region of the screen.
        /// </summary>
        public int MarginRight { get; protected set; }

        /// <summary>
        /// The WM_NCHitTest value that the WndProc uses to override the default
        /// function.
        /// </summary>
        public int WM_NCHITTEST { get; protected set; }

        /// <summary>
        /// The HTClient value that the WndProc uses to override the default function.
        /// </summary>
        public int HTCLIENT { get; protected set; }

        /// <summary>
        /// The HTCaption value that the WndProc uses to override the default function.
        /// </summary>
        public int HTCAPTION { get; protected set; }

        /// <summary>
        /// The hit-test values are fixed by the Win32 API: 0x84 is the non-client hit-test message,
        /// 1 is client area and 2 is caption. They are set once here and only the class itself can
        /// change them.
        /// </summary>
        public AeroGlassAPI()
        {
            this.HTCAPTION = 2;
            this.HTCLIENT = 1;
            this.WM_NCHITTEST = 0x84;
        }

        /// <summary>Extends the left, right, bottom, top
        /// sides of the window borders.
        /// </summary>
        /// <param name="Top">The amount to extend into the top.
        /// Default = 30, Max = "SystemParameters.CaptionHeight".</param>
        /// <param name="Bottom">The amount to extend into the bottom.
        /// Default = 0, Max = N/A </param>
        /// <param name="Left">The amount to extend into the Left.
        /// Default = 0, Max = N/A</param>
        /// <param name="Right">The amount to extend into the Right.
        /// Default = 0, Max = N/A</param>
        /// <param name="Handle">The window handle to extend into.</param>
        /// <remarks>You can extend all using -1, but this is not recommended
        /// as interpatation not being achieved in such a case tends to suck.
        /// </remarks>
        public void ExtendBorder(int Top, int Bottom, int Left,
        int Right, IntPtr Handle)
        {
            // The struct is filled field by field before the call, because C# will not pass an
            // unassigned struct by ref.
            Margins Borders;            
            Borders.Bottom = Bottom;
            Borders.Top = Top;
            Borders.Left = Left;
            Borders.Right = Right;            
            // The native call comes first and the margins are stored after it, so the Draw methods
            // read the values that were last sent to DWM. A value of -1 on any side is the case
            // the Draw methods treat as glass over the whole client area.
            DwmExtendFrameIntoClientArea(Handle, ref Borders);
            this.MarginBottom = Bottom;
            this.MarginLeft = Left;
            this.MarginRight = Right;
            this.MarginTop = Top;
        }

        /// <summary>Returns the Top Rectangle.
        /// </summary>
        /// <param name="ClientHeight">
        ///The ClientHeight of the window.
        ///</param>
        ///<param name="ClientWidth">The Clientwidth of the window.</param>
        /// <returns>Rectangle</returns>
        private Rectangle DrawTop(int ClientHeight, int ClientWidth)
        {
            // The margin is read once into a local, so the -1 check and the size below use the
            // same value.
            int _MarginTop = this.MarginTop;
            if (this.IsGlassEnabled())
            {

                // -1 means glass over the whole client area, so the whole client size is returned
                // instead of a strip.
                if (_MarginTop == -1)
                {
                    Rectangle TopRectangle = new Rectangle(
                        new Point(0, 0),
                        new Size(ClientWidth, ClientHeight));
                    this.TopRectangle = TopRectangle;
                    return TopRectangle;
                }

                // For example, with MarginTop 30 on a 400-wide client this gives a strip from
                // (0,0) of size 400 by 30.
                Rectangle TopRect = new Rectangle(
                        new Point(0, 0),
                        new Size(ClientWidth, _MarginTop));
                this.TopRectangle = TopRect;                

                return TopRect;
            }
            else
            {
                //Glass will not be drawn.
                return new Rectangle();
            }
        }

        /// <summary>Returns the Left Rectangle.
        /// </summary>
        /// <param name="ClientHeight">
        ///The ClientHeight of the window.
        ///</param>
        ///<param name="ClientWidth">The ClientWidth of the window.</param>
        /// <returns>Rectangle</returns>
        private Rectangle DrawLeft(int ClientHeight, int ClientWidth)
        {
            // The left margin decides the strip width, and the top and bottom margins are also
            // read in the -1 case below.
            int _MarginLeft = this.MarginLeft;
            if (this.IsGlassEnabled())
            {

                if (_MarginLeft == -1)
                {
                    // In the -1 case this starts below the top margin and ends above the bottom
                    // one, so with height 300, MarginTop 30 and MarginBottom 8 the height is 262.
                    Rectangle LeftRectangle = new Rectangle(
                        new Point(0, this.MarginTop),
                        new Size(ClientWidth, ClientHeight - this.MarginTop - this.MarginBottom));
                    this.LeftRectangle = LeftRectangle;
                    return LeftRectangle;
                }

                // The usual left strip runs the full client height from the top edge, so it
                // overlaps the top rectangle in the corner.
                Rectangle LeftRect = new Rectangle(
                        new Point(0, 0),
                        new Size(_MarginLeft, ClientHeight));
                this.LeftRectangle = LeftRect;

                return LeftRect;
            }
            else
            {
                //Glass will not be drawn.
                return new Rectangle();
            }
        }

        /// <summary>Returns the Bottom Rectangle.
        /// </summary>
        /// <param name="ClientHeight">
        ///The ClientHeight of the window.
        ///</param>
        ///<param name="ClientWidth">The ClientWidth of the window.</param>
        /// <returns>Rectangle</returns>
        private Rectangle DrawBottom(int ClientHeight, int ClientWidth)
        {
            int _MarginBottom = this.MarginBottom;
            if (this.IsGlassEnabled())
            {

                if (_MarginBottom == -1)
                {
                    Rectangle BottomRectangle = new Rectangle(
                        new Point(0, 0),
                        new Size(ClientWidth, ClientHeight));
                    this.BottomRectangle = BottomRectangle;
                    return BottomRectangle;
                }

                // The strip starts at MarginLeft rather than 0 and ends at the right edge. For
                // example, with left 8, height 300, bottom 8 and width 400 it spans (8,292) at a
                // size of 392 by 8.
                Rectangle BottomRect = new Rectangle(
                        new Point(this.MarginLeft, ClientHeight - _MarginBottom),
                        new Size(ClientWidth - this.MarginLeft, _MarginBottom));
                this.BottomRectangle = BottomRect;

                return BottomRect;
            }
            else
            {
                //Glass will not be drawn.
                return new Rectangle();
            }
        }

        /// <summary>
        /// Returns the Right Rectangle, built the same way as the others from MarginRight and the
        /// client size.
        /// </summary>
        private Rectangle DrawRight(int ClientHeight, int ClientWidth)
        {
            int _MarginRight = this.MarginRight;
            if (this.IsGlassEnabled())
            {

                if (_MarginRight == -1)
                {
                    Rectangle RightRectangle = new Rectangle(
                        new Point(0, this.MarginTop),
                        new Size(ClientWidth, ClientHeight - this.MarginTop));
                    this.RightRectangle = RightRectangle;
                    return RightRectangle;
                }

                // The strip sits flush with the right edge. For example, with width 400 and right
                // 8 it starts at x 392 and is 8 wide.
                Rectangle RightRect = new Rectangle(
                        new Point(ClientWidth - _MarginRight, 0),
                        new Size(_MarginRight, ClientHeight));
                this.RightRectangle = RightRect;

                return RightRect;
            }
            else
            {
                //Glass will not be drawn.
                return new Rectangle();
            }
        }

        /// <summary>Returns the Border Rectangles. The order 
        /// they are returned in is Top -> Bottom -> Left -> Right.
        /// </summary>
        /// <param name="ClientWidth">The ClientWidth of the window.</param>
        /// <param name="ClientHeight">The ClientHeight of the window.</param>
        /// <returns>Array of Rectangles (4).</returns>
        public Rectangle[] DrawBorderRectangles(int ClientWidth, int ClientHeight)
        {
            // The order is fixed at Top, Bottom, Left, Right, and callers index the result by that
            // order. When glass is off, each entry is an empty rectangle.
            Rectangle[] Rectangles = new Rectangle[4];
            Rectangles[0] = this.DrawTop(ClientHeight, ClientWidth);
            Rectangles[1] = this.DrawBottom(ClientHeight, ClientWidth);
            Rectangles[2] = this.DrawLeft(ClientHeight, ClientWidth);
            Rectangles[3] = this.DrawRight(ClientHeight, ClientWidth);

            return Rectangles;
        }

        /// <summary>Returns true if Glass is enabled, else returns false.
        /// </summary>
        public bool IsGlassEnabled()
        {
            // Desktop composition needs OS major version 6 or later. Returning early keeps
            // dwmapi.dll from being loaded on older systems, where it is missing.
            if (Environment.OSVersion.Version.Major < 6)
                return false;

            // The result starts as false, so the method reports no glass if the call leaves it
            // untouched. The HRESULT from the call is ignored.
            bool isEnabled = false;
            DwmIsCompositionEnabled(ref isEnabled);
            return isEnabled;
        }
    }
}
