using System;
using System.Windows.Forms;
using HUD_Lib;

namespace HUD_Placement_Master
{
    public partial class SelectAnchor : Aero.Forms.AeroForm
    {
        /// <summary>
        /// The element's screen position when the window was opened.
        /// </summary>
        private int X, Y;

        public SelectAnchor(int X, int Y)
        {
            InitializeComponent();
            this.X = X;
            this.Y = Y;
        }

        /// <summary>
        /// The list rows follow the order of HUDLibrary.Anchor, so the selected row index is the
        /// anchor's value.
        /// </summary>
        private void aeroOfficeButton1_Click(object sender, EventArgs e)
        {
            // With no row selected, nothing is converted.
            if (aeroListView1.SelectedItems.Count == 0)
            {
                return;
            }

            HUDLibrary Library = new HUDLibrary();
            Library.SetAnchor((HUDLibrary.Anchor)aeroListView1.SelectedItems[0].Index);
            int[] Points = Library.GetPoints(this.X, this.Y, false);
            ResultLabel.Text = Points[0].ToString() + " , " + Points[1].ToString();
        }
    }
}
