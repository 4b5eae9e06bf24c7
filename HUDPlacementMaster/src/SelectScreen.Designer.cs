namespace HUD_Placement_Master
{
    partial class SelectScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Aero.API.AeroGlassAPI aeroGlassAPI1 = new Aero.API.AeroGlassAPI();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Fullscreen");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Halfscreen");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Quadscreen");
            this.aeroListView1 = new Aero.Controls.AeroListView();
            this.ColumnHeaderScreen = new System.Windows.Forms.ColumnHeader();
            this.aeroOfficeButton1 = new Aero.Controls.AeroOfficeButton();
            this.SuspendLayout();
            // 
            // aeroListView1
            // 
            this.aeroListView1.AeroAPI = aeroGlassAPI1;
            this.aeroListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.ColumnHeaderScreen});
            this.aeroListView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                listViewItem1,
                listViewItem2,
                listViewItem3});
            this.aeroListView1.Location = new System.Drawing.Point(12, 12);
            this.aeroListView1.MultiSelect = false;
            this.aeroListView1.Name = "aeroListView1";
            this.aeroListView1.Size = new System.Drawing.Size(127, 205);
            this.aeroListView1.TabIndex = 0;
            this.aeroListView1.UseCompatibleStateImageBehavior = false;
            this.aeroListView1.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeaderScreen
            // 
            this.ColumnHeaderScreen.Text = "Screen Selection";
            this.ColumnHeaderScreen.Width = 123;
            // 
            // aeroOfficeButton1
            // 
            this.aeroOfficeButton1.BackColor = System.Drawing.Color.Transparent;
            this.aeroOfficeButton1.DrawBackground = true;
            this.aeroOfficeButton1.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.aeroOfficeButton1.Location = new System.Drawing.Point(12, 226);
            this.aeroOfficeButton1.Name = "aeroOfficeButton1";
            this.aeroOfficeButton1.Size = new System.Drawing.Size(127, 24);
            this.aeroOfficeButton1.TabIndex = 1;
            this.aeroOfficeButton1.Text = "OK";
            this.aeroOfficeButton1.Click += new System.EventHandler(this.aeroOfficeButton1_Click);
            // 
            // SelectScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(151, 262);
            this.Controls.Add(this.aeroOfficeButton1);
            this.Controls.Add(this.aeroListView1);
            this.ExtendFromBottom = 43;
            this.ExtendFromLeft = 10;
            this.ExtendFromRight = 10;
            this.ExtendFromTop = 10;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SelectScreen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion

        private Aero.Controls.AeroListView aeroListView1;
        private Aero.Controls.AeroOfficeButton aeroOfficeButton1;
        private System.Windows.Forms.ColumnHeader ColumnHeaderScreen;
    }
}
