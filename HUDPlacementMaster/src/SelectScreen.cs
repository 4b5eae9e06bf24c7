/*
 * Lets the user pick one of three screen layouts. On OK the selected row's index is mapped to a
 * Selection value in ScreenSetting and DialogResult is set to OK, which closes the modal dialog.
 * With no row selected the click does nothing and the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace HUD_Placement_Master
{
    public partial class SelectScreen : Aero.Forms.AeroForm
    {
        public enum Selection
        {
            Fullscreen,
            Halfscreen,
            Quadscreen
        }

        public Selection ScreenSetting { get; set; }

        public SelectScreen()
        {
            InitializeComponent();
        }

        private void aeroOfficeButton1_Click(object sender, EventArgs e)
        {
            if (aeroListView1.SelectedItems.Count == 0)
            {
                return;
            }

            // Indexes 0 to 2 follow the item order set in the designer: Fullscreen, Halfscreen,
            // Quadscreen.
            if(aeroListView1.SelectedItems[0].Index == 0)
            {
                ScreenSetting = Selection.Fullscreen;
            }
            if(aeroListView1.SelectedItems[0].Index == 1)
            {
                ScreenSetting = Selection.Halfscreen;
            }
            if(aeroListView1.SelectedItems[0].Index == 2)
            {
                ScreenSetting = Selection.Quadscreen;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
