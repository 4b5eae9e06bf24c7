using System;
using System.Windows.Forms;
using HUD_Lib;

namespace HUD_Placement_Master
{
    public partial class SetCoords : Aero.Forms.AeroForm
    {
        /// <summary>
        /// The screen coordinates that were set: Coords[0] is X and Coords[1] is Y.
        /// </summary>
        public int[] Coords { get; set; }

        public SetCoords()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row 0 is None and the rows after it follow the order of HUDLibrary.Anchor, so the
        /// selected row index less one is the anchor's value.
        /// </summary>
        private void aeroOfficeButton1_Click(object sender, EventArgs e)
        {
            // Unless both fields hold whole numbers, DialogResult stays unset and the dialog
            // stays open.
            int X, Y;
            if (!int.TryParse(XBox.Text, out X) || !int.TryParse(YBox.Text, out Y))
            {
                return;
            }

            HUDLibrary.Anchor AnchorPoint = HUDLibrary.Anchor.None;
            if (aeroListView1.SelectedItems.Count != 0)
            {
                AnchorPoint = (HUDLibrary.Anchor)(aeroListView1.SelectedItems[0].Index - 1);
            }

            HUDLibrary Library = new HUDLibrary();
            Library.SetAnchor(AnchorPoint);
            this.Coords = Library.GetPoints(X, Y, true);
            this.DialogResult = DialogResult.OK;
        }
    }
}
