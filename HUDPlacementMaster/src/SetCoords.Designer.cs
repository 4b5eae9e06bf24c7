namespace HUD_Placement_Master
{
    partial class SetCoords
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("None");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Weapon HUD");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Motion Sensor");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Scoreboard");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Crosshair");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Health and Shield");
            this.XBox = new System.Windows.Forms.TextBox();
            this.YBox = new System.Windows.Forms.TextBox();
            this.aeroListView1 = new Aero.Controls.AeroListView();
            this.ColumnHeaderAnchor = new System.Windows.Forms.ColumnHeader();
            this.aeroOfficeButton1 = new Aero.Controls.AeroOfficeButton();
            this.SuspendLayout();
            // 
            // XBox
            // 
            this.XBox.Location = new System.Drawing.Point(12, 12);
            this.XBox.Name = "XBox";
            this.XBox.Size = new System.Drawing.Size(60, 20);
            this.XBox.TabIndex = 0;
            // 
            // YBox
            // 
            this.YBox.Location = new System.Drawing.Point(79, 12);
            this.YBox.Name = "YBox";
            this.YBox.Size = new System.Drawing.Size(60, 20);
            this.YBox.TabIndex = 1;
            // 
            // aeroListView1
            // 
            this.aeroListView1.AeroAPI = aeroGlassAPI1;
            this.aeroListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.ColumnHeaderAnchor});
            this.aeroListView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                listViewItem1,
                listViewItem2,
                listViewItem3,
                listViewItem4,
                listViewItem5,
                listViewItem6});
            this.aeroListView1.Location = new System.Drawing.Point(12, 38);
            this.aeroListView1.MultiSelect = false;
            this.aeroListView1.Name = "aeroListView1";
            this.aeroListView1.Size = new System.Drawing.Size(127, 179);
            this.aeroListView1.TabIndex = 2;
            this.aeroListView1.UseCompatibleStateImageBehavior = false;
            this.aeroListView1.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeaderAnchor
            // 
            this.ColumnHeaderAnchor.Text = "Anchor";
            this.ColumnHeaderAnchor.Width = 123;
            // 
            // aeroOfficeButton1
            // 
            this.aeroOfficeButton1.BackColor = System.Drawing.Color.Transparent;
            this.aeroOfficeButton1.DrawBackground = true;
            this.aeroOfficeButton1.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.aeroOfficeButton1.Location = new System.Drawing.Point(12, 226);
            this.aeroOfficeButton1.Name = "aeroOfficeButton1";
            this.aeroOfficeButton1.Size = new System.Drawing.Size(127, 24);
            this.aeroOfficeButton1.TabIndex = 3;
            this.aeroOfficeButton1.Text = "OK";
            this.aeroOfficeButton1.Click += new System.EventHandler(this.aeroOfficeButton1_Click);
            // 
            // SetCoords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(151, 262);
            this.Controls.Add(this.aeroOfficeButton1);
            this.Controls.Add(this.aeroListView1);
            this.Controls.Add(this.YBox);
            this.Controls.Add(this.XBox);
            this.ExtendFromBottom = 43;
            this.ExtendFromLeft = 10;
            this.ExtendFromRight = 10;
            this.ExtendFromTop = 36;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SetCoords";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox XBox;
        private System.Windows.Forms.TextBox YBox;
        private Aero.Controls.AeroListView aeroListView1;
        private Aero.Controls.AeroOfficeButton aeroOfficeButton1;
        private System.Windows.Forms.ColumnHeader ColumnHeaderAnchor;
    }
}
