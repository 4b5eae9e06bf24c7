/*
 * Places a chosen image over a picture of a screen layout and reports the image's top-left
 * position. The image can be dragged with the mouse, nudged one pixel at a time with the arrow
 * buttons, or typed in through the SetCoords dialog. Opening an image resizes the draggable panel
 * to the image and shows it zoomed in the preview panel. Dragging runs only while the move flag is
 * set, which mouse down sets and the end of mouse capture clears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HUD_Placement_Master
{
    public partial class Main : Aero.Forms.AeroForm
    {
        public Main()
        {
            InitializeComponent();
        }

        private void OpenImageBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenImage = new OpenFileDialog();

            OpenImage.Title = "Open Image to Place";
            OpenImage.Filter = "All Image Formats (*.bmp;*.png;*.jpg;*.gif;*.tif" +
                               "|*.bmp;*.png;*.jpg;*.gif;*.tif" +
                               "|All Files (*.*)|*.*";
                
            if (OpenImage.ShowDialog() == DialogResult.OK)
            {
                Image PictureToOpen = Image.FromFile(OpenImage.FileName);
                // The old image is read before the panel is given the new one, since that
                // assignment drops the only reference this method has to it.
                Image PictureReplaced = Object.BackgroundImage;

                // The panel takes the image's pixel size, so a 64x32 image gives a 64x32 panel and
                // the reported position is its top-left corner.
                Object.Size = PictureToOpen.Size;
                Object.BackColor = Color.Transparent;
                Object.BackgroundImage = PictureToOpen;

                Object.BackColor = Color.Transparent;
                PreviewPanel.BackgroundImage = PictureToOpen;
                PreviewPanel.BackgroundImageLayout = ImageLayout.Zoom;

                // The image shown before is let go once nothing shows it, which unlocks its file.
                if (PictureReplaced != null)
                {
                    PictureReplaced.Dispose();
                }
            }

            OpenImage.Dispose();
        }


        /// <summary>
        /// True from mouse down on the panel until WinForms releases mouse capture, which happens
        /// when the button is let go.
        /// </summary>
        bool move;
        private void Object_MouseDown(object sender, MouseEventArgs e)
        {
            move = true;
        }

        private void Object_MouseMove(object sender, MouseEventArgs e)
        {
            if (move == true)
            {
                // The panel follows the cursor in screen coordinates, offset by the form's
                // position and 24 pixels up; with the form at (100, 50) and the cursor at (300,
                // 200) the panel moves to (200, 126).
                Object.Location = new Point(Control.MousePosition.X - this.Location.X,
                                          Control.MousePosition.Y - 24 - this.Location.Y);
            }
            // The label is rewritten on every mouse move over the panel, even when not dragging.
            LocationLabel.Text = Object.Location.X.ToString() + " , " + Object.Location.Y.ToString();

            this.Refresh();
        }

        private void Object_MouseCaptureChanged(object sender, EventArgs e)
        {
            move = false;
        }

        private void DownBtn_Click(object sender, EventArgs e)
        {
            Point ObjectCoords = Object.Location;

            // Y grows downward on screen, so Down adds 1: (10, 20) becomes (10, 21).
            Object.Location = new Point(ObjectCoords.X, ObjectCoords.Y + 1);

            LocationLabel.Text = Object.Location.X.ToString() + " , " + Object.Location.Y.ToString();

            this.Refresh();
        }

        private void RightBtn_Click(object sender, EventArgs e)
        {
            Point ObjectCoords = Object.Location;

            Object.Location = new Point(ObjectCoords.X + 1, ObjectCoords.Y);

            LocationLabel.Text = Object.Location.X.ToString() + " , " + Object.Location.Y.ToString();

            this.Refresh();
        }

        private void LeftBtn_Click(object sender, EventArgs e)
        {
            Point ObjectCoords = Object.Location;

            Object.Location = new Point(ObjectCoords.X - 1, ObjectCoords.Y);

            LocationLabel.Text = Object.Location.X.ToString() + " , " + Object.Location.Y.ToString();

            this.Refresh();
        }

        private void UpBtn_Click(object sender, EventArgs e)
        {
            Point ObjectCoords = Object.Location;

            Object.Location = new Point(ObjectCoords.X, ObjectCoords.Y - 1);

            LocationLabel.Text = Object.Location.X.ToString() + " , " + Object.Location.Y.ToString();

            this.Refresh();
        }

        private void aeroOfficeButton1_Click(object sender, EventArgs e)
        {
            SelectScreen ScreenChoose = new SelectScreen();
            // SelectScreen returns OK only after it has set ScreenSetting, so the switch sees the
            // user's choice; on cancel the background stays as it was.
            if (ScreenChoose.ShowDialog() == DialogResult.OK)
            {
                switch (ScreenChoose.ScreenSetting)
                {
                    case SelectScreen.Selection.Fullscreen:
                        Bkd.Image = Properties.Resources.Fullscreen;
                        aeroOfficeButton1.Text = "Fullscreen";
                        break;
                    case SelectScreen.Selection.Halfscreen:
                        Bkd.Image = Properties.Resources.Halfscreen;
                        aeroOfficeButton1.Text = "Halfscreen";
                        break;
                    case SelectScreen.Selection.Quadscreen:
                        Bkd.Image = Properties.Resources.Quadscreen;
                        aeroOfficeButton1.Text = "Quadscreen";
                        break;
                }

                this.Refresh();
            }
        }

        private void CoordConvButton_Click(object sender, EventArgs e)
        {
            // Shown modeless, so this form stays usable while it is open.
            SelectAnchor Anchor = new SelectAnchor(Object.Location.X, Object.Location.Y);
            Anchor.Show();
        }

        private void aeroOfficeButton2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to reset the coordinates and image?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Puts the panel back to its designer state: a plain 15x15 square at the origin.
                Object.Location = new Point(0, 0);
                Object.BackgroundImage = null;
                Object.BackColor = Color.FromKnownColor(KnownColor.Control);
                Object.Size = new Size(15, 15);
                PreviewPanel.BackgroundImage = null;
            }
        }

        private void Object_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the panel opens the same image picker as the Open Image button.
            OpenImageBtn_Click(this, new EventArgs());
        }

        private void SetCoords_Click(object sender, EventArgs e)
        {
            SetCoords SetCoords = new SetCoords();
            if (SetCoords.ShowDialog() == DialogResult.OK)
            {
                // Coords[0] is taken as X and Coords[1] as Y, and only when the dialog ends with
                // OK.
                Object.Location = new Point(SetCoords.Coords[0], SetCoords.Coords[1]);
            }
        }
    }
}
