/*
 * Drives the HUD Placement Master forms through their controls, and checks where the element ends
 * up and what the dialogs return. ShowMain and FillSetCoords open a form before acting on it.
 * Button finds a button among a form's direct children by its caption.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aero.Controls;
using HUD_Placement_Master;
using Xunit;

namespace HUDPlacementMaster.Tests
{
    public class ProgramTests
    {
        static Main ShowMain()
        {
            Main Window = new Main();
            Window.Show();
            // DoEvents lets the shown form finish its pending messages before a test acts on it.
            Application.DoEvents();
            return Window;
        }

        static AeroOfficeButton Button(Form form, string caption)
        {
            // Single fails the test if no button, or more than one, has the caption.
            return form.Controls.OfType<AeroOfficeButton>().Single(b => b.Text == caption);
        }

        [Fact]
        public void EachNudgeButtonMovesTheElementTheWayItsCaptionShows()
        {
            using (Main Window = ShowMain())
            {
                Panel Element = Ui.Field<Panel>(Window, "Object");
                Element.Location = new Point(10, 10);
                // Each nudge moves the element one pixel, and the label shows X and Y joined by "
                // , ".
                Ui.Click(Button(Window, "Right"));
                Assert.Equal(new Point(11, 10), Element.Location);
                Ui.Click(Button(Window, "Down"));
                Assert.Equal(new Point(11, 11), Element.Location);
                Ui.Click(Button(Window, "Left"));
                Assert.Equal(new Point(10, 11), Element.Location);
                Ui.Click(Button(Window, "Up"));
                Assert.Equal(new Point(10, 10), Element.Location);
                Assert.Equal("10 , 10", Ui.Field<GlassLabel>(Window, "LocationLabel").Text);
            }
        }

        [Fact]
        public void TheElementFollowsThePointerOnlyWhileDragged()
        {
            using (Main Window = ShowMain())
            {
                Panel Element = Ui.Field<Panel>(Window, "Object");
                MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // A pointer 200 across and 150 down from the window's top-left is expected to put
                // the element at (200, 126).
                Cursor.Position = new Point(Window.Location.X + 200, Window.Location.Y + 150);
                Ui.Raise(Element, "OnMouseDown", Left);
                Ui.Raise(Element, "OnMouseMove", Left);
                Assert.Equal(new Point(200, 126), Element.Location);
                Assert.Equal("200 , 126", Ui.Field<GlassLabel>(Window, "LocationLabel").Text);

                // The test expects losing mouse capture to end the drag, so the next move leaves
                // the element where it was.
                Ui.Raise(Element, "OnMouseCaptureChanged", EventArgs.Empty);
                Cursor.Position = new Point(Window.Location.X + 300, Window.Location.Y + 250);
                Ui.Raise(Element, "OnMouseMove", Left);
                Assert.Equal(new Point(200, 126), Element.Location);
            }
        }

        [Fact]
        public void SelectScreenGivesTheSelectedRowAndStaysOpenWithoutOne()
        {
            using (SelectScreen Dialog = new SelectScreen())
            {
                Dialog.Show();
                // With no row selected, OK leaves DialogResult at None, so the dialog stays open.
                Ui.Click(Button(Dialog, "OK"));
                Assert.Equal(DialogResult.None, Dialog.DialogResult);

                Ui.Field<AeroListView>(Dialog, "aeroListView1").Items[2].Selected = true;
                Ui.Click(Button(Dialog, "OK"));
                Assert.Equal(SelectScreen.Selection.Quadscreen, Dialog.ScreenSetting);
                Assert.Equal(DialogResult.OK, Dialog.DialogResult);
            }
        }

        [Fact]
        public void ConvertShowsTheElementRelativeToTheChosenAnchor()
        {
            using (Main Window = ShowMain())
            {
                Ui.Field<Panel>(Window, "Object").Location = new Point(298, 264);
                Ui.Click(Ui.Field<AeroOfficeButton>(Window, "CoordConvButton"));
                // The click is expected to return with exactly one SelectAnchor open.
                using (SelectAnchor Converter = Application.OpenForms.OfType<SelectAnchor>().Single())
                {
                    GlassLabel Result = Ui.Field<GlassLabel>(Converter, "ResultLabel");
                    // No row is selected yet, so the handler returns before setting the label's
                    // text.
                    Ui.Click(Button(Converter, "Convert"));
                    Assert.Equal("", Result.Text);

                    // Row 3 is Crosshair, anchor value 3, and with it the point 298, 264 converts
                    // back to 10, 20.
                    Ui.Field<AeroListView>(Converter, "aeroListView1").Items[3].Selected = true;
                    Ui.Click(Button(Converter, "Convert"));
                    Assert.Equal("10 , 20", Result.Text);
                }
            }
        }

        /// <summary>
        /// Opens SetCoords, types both fields, selects the given row and clicks OK; the caller
        /// disposes the dialog.
        /// </summary>
        static SetCoords FillSetCoords(string X, string Y, int Row)
        {
            SetCoords Dialog = new SetCoords();
            Dialog.Show();
            Ui.Field<TextBox>(Dialog, "XBox").Text = X;
            Ui.Field<TextBox>(Dialog, "YBox").Text = Y;
            Ui.Field<AeroListView>(Dialog, "aeroListView1").Items[Row].Selected = true;
            Ui.Click(Button(Dialog, "OK"));
            return Dialog;
        }

        [Fact]
        public void SetCoordsWithNoneGivesTheCoordinatesUnchanged()
        {
            // Row 0 is the None row, so the coordinates are expected back as typed.
            using (SetCoords Dialog = FillSetCoords("10", "20", 0))
            {
                Assert.Equal(DialogResult.OK, Dialog.DialogResult);
                Assert.Equal(new[] { 10, 20 }, Dialog.Coords);
            }
        }

        [Fact]
        public void SetCoordsStaysOpenUntilBothFieldsAreWholeNumbers()
        {
            // "2.5" fails int.TryParse, so the handler returns before setting Coords or
            // DialogResult.
            using (SetCoords Dialog = FillSetCoords("10", "2.5", 0))
            {
                Assert.Equal(DialogResult.None, Dialog.DialogResult);
                Assert.Null(Dialog.Coords);
            }
        }

        [Fact]
        public void SetCoordinatesMovesTheElement()
        {
            using (Main Window = ShowMain())
            {
                // Answer starts as null so the lambda can name itself when it unhooks.
                EventHandler Answer = null;
                // The SetCoords button keeps control until its dialog closes, so the dialog is
                // filled from Application.Idle while it is open. The handler unhooks first so it
                // answers only once.
                Answer = (sender, e) =>
                {
                    SetCoords Dialog = Application.OpenForms.OfType<SetCoords>().SingleOrDefault();
                    if (Dialog != null && Dialog.Visible)
                    {
                        Application.Idle -= Answer;
                        Ui.Field<TextBox>(Dialog, "XBox").Text = "10";
                        Ui.Field<TextBox>(Dialog, "YBox").Text = "20";
                        // Row 4 is Crosshair, one row after None, so 10, 20 becomes 298, 264.
                        Ui.Field<AeroListView>(Dialog, "aeroListView1").Items[4].Selected = true;
                        Ui.Click(Button(Dialog, "OK"));
                    }
                };
                Application.Idle += Answer;
                Ui.Click(Ui.Field<AeroOfficeButton>(Window, "SetCoords"));
                Assert.Equal(new Point(298, 264), Ui.Field<Panel>(Window, "Object").Location);
            }
        }
    }
}
