/*
 * Checks the glass code in three ways. It checks the strips AeroGlassAPI gives for each extended
 * side. It checks that an AeroForm paints its glass black and answers a caption hit there. It
 * checks that a NonClientForm reports resize, caption and client hits across its frame, also at
 * negative screen coordinates.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Aero.API;
using Aero.Forms;
using HUD_Placement_Master;
using Xunit;

namespace HUDPlacementMaster.Tests
{
    public class AeroTests
    {
        [Fact]
        public void BorderRectanglesAreTheStripsExtendedInto()
        {
            AeroGlassAPI GlassAPI = new AeroGlassAPI();
            // Top 30, bottom 8, left 10 and right 199 on an 839 by 479 client give these strips.
            // The bottom strip starts after the left one, at x 10 and y 479 - 8 = 471, and the
            // right strip starts at x 839 - 199 = 640.
            GlassAPI.ExtendBorder(30, 8, 10, 199, IntPtr.Zero);
            Assert.Equal(new[]
            {
                new Rectangle(0, 0, 839, 30),
                new Rectangle(10, 471, 829, 8),
                new Rectangle(0, 0, 10, 479),
                new Rectangle(640, 0, 199, 479)
            }, GlassAPI.DrawBorderRectangles(839, 479));

            // With a negative top, the first rectangle is asserted to be the whole client area.
            GlassAPI.ExtendBorder(-1, 0, 0, 0, IntPtr.Zero);
            Assert.Equal(new Rectangle(0, 0, 839, 479), GlassAPI.DrawBorderRectangles(839, 479)[0]);
        }

        [Fact]
        public void AeroFormPaintsItsGlassBlackAndIsDraggedByIt()
        {
            using (Main Window = new Main())
            using (Bitmap Painted = new Bitmap(Window.ClientSize.Width, Window.ClientSize.Height))
            using (Graphics G = Graphics.FromImage(Painted))
            {
                Window.Show();
                Application.DoEvents();
                int GlassX = Window.ClientSize.Width - 100;
                // OnPaint is protected, so it is called by reflection. The call dispatches to
                // AeroForm's override, which fills the glass black only while IsGlassEnabled is
                // true.
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Window, new object[] { new PaintEventArgs(G, Window.ClientRectangle) });
                Assert.Equal(Color.Black.ToArgb(), Painted.GetPixel(GlassX, 300).ToArgb());
                Assert.NotEqual(Color.Black.ToArgb(), Painted.GetPixel(GlassX - 200, 300).ToArgb());

                // 2 is HTCAPTION and 1 is HTCLIENT.
                Assert.Equal(2, Ui.HitTest(Window, new Point(GlassX, 300)));
                Assert.Equal(1, Ui.HitTest(Window, new Point(GlassX - 200, 300)));
            }
        }

        [Fact]
        public void NonClientFormHitTestsItsFrame()
        {
            using (NonClientForm Window = new NonClientForm())
            {
                Window.Size = new Size(400, 300);
                Window.Show();
                Ui.Raise(Window, "OnActivated", EventArgs.Empty);
                // The expected values are Win32 hit-test codes: 12 is HTTOP, 16 is HTBOTTOMLEFT
                // and 11 is HTRIGHT.
                Assert.Equal(12, Ui.HitTest(Window, new Point(200, 4)));    // top resize band
                Assert.Equal(2, Ui.HitTest(Window, new Point(200, 20)));    // caption, y 8 to 30
                Assert.Equal(16, Ui.HitTest(Window, new Point(3, Window.Height - 3)));  // bottom left
                Assert.Equal(11, Ui.HitTest(Window, new Point(Window.Width - 3, 150))); // right edge
                Assert.Equal(1, Ui.HitTest(Window, new Point(200, 150)));

                Window.Location = new Point(-500, -400);    // a monitor left of and above the primary
                Application.DoEvents();
                Assert.Equal(2, Ui.HitTest(Window, new Point(200, 20)));
            }
        }
    }
}
