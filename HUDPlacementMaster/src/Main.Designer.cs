namespace HUD_Placement_Master
{
    partial class Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.Bkd = new System.Windows.Forms.PictureBox();
            this.glassLabel1 = new Aero.Controls.GlassLabel();
            this.OpenImageBtn = new Aero.Controls.AeroOfficeButton();
            this.DownBtn = new Aero.Controls.AeroOfficeButton();
            this.RightBtn = new Aero.Controls.AeroOfficeButton();
            this.LeftBtn = new Aero.Controls.AeroOfficeButton();
            this.UpBtn = new Aero.Controls.AeroOfficeButton();
            this.PreviewPanel = new System.Windows.Forms.Panel();
            this.glassLabel2 = new Aero.Controls.GlassLabel();
            this.LocationLabel = new Aero.Controls.GlassLabel();
            this.Object = new System.Windows.Forms.Panel();
            this.aeroOfficeButton1 = new Aero.Controls.AeroOfficeButton();
            this.CoordConvButton = new Aero.Controls.AeroOfficeButton();
            this.HUDElementToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.aeroOfficeButton2 = new Aero.Controls.AeroOfficeButton();
            this.SetCoords = new Aero.Controls.AeroOfficeButton();
            ((System.ComponentModel.ISupportInitialize)(this.Bkd)).BeginInit();
            this.SuspendLayout();
            // 
            // Bkd
            // 
            this.Bkd.Image = ((System.Drawing.Image)(resources.GetObject("Bkd.Image")));
            this.Bkd.Location = new System.Drawing.Point(0, 0);
            this.Bkd.Name = "Bkd";
            this.Bkd.Size = new System.Drawing.Size(640, 480);
            this.Bkd.TabIndex = 0;
            this.Bkd.TabStop = false;
            // 
            // glassLabel1
            // 
            this.glassLabel1.BackColor = System.Drawing.Color.Black;
            this.glassLabel1.ControlRectangle = new System.Drawing.Rectangle(-9, -9, 86, 24);
            this.glassLabel1.FeatherSize = 9;
            this.glassLabel1.Location = new System.Drawing.Point(646, 12);
            this.glassLabel1.Name = "glassLabel1";
            this.glassLabel1.Size = new System.Drawing.Size(86, 24);
            this.glassLabel1.TabIndex = 1;
            this.glassLabel1.Text = "Object Image:";
            // 
            // OpenImageBtn
            // 
            this.OpenImageBtn.BackColor = System.Drawing.Color.Transparent;
            this.OpenImageBtn.DrawBackground = true;
            this.OpenImageBtn.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.OpenImageBtn.Location = new System.Drawing.Point(738, 12);
            this.OpenImageBtn.Name = "OpenImageBtn";
            this.OpenImageBtn.Size = new System.Drawing.Size(89, 24);
            this.OpenImageBtn.TabIndex = 2;
            this.OpenImageBtn.Text = "Open Image...";
            this.OpenImageBtn.Click += new System.EventHandler(this.OpenImageBtn_Click);
            // 
            // DownBtn
            // 
            this.DownBtn.BackColor = System.Drawing.Color.Transparent;
            this.DownBtn.DrawBackground = true;
            this.DownBtn.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.DownBtn.Location = new System.Drawing.Point(718, 450);
            this.DownBtn.Name = "DownBtn";
            this.DownBtn.Size = new System.Drawing.Size(41, 24);
            this.DownBtn.TabIndex = 3;
            this.DownBtn.Text = "Down";
            this.DownBtn.Click += new System.EventHandler(this.DownBtn_Click);
            // 
            // RightBtn
            // 
            this.RightBtn.BackColor = System.Drawing.Color.Transparent;
            this.RightBtn.DrawBackground = true;
            this.RightBtn.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.RightBtn.Location = new System.Drawing.Point(757, 420);
            this.RightBtn.Name = "RightBtn";
            this.RightBtn.Size = new System.Drawing.Size(41, 24);
            this.RightBtn.TabIndex = 3;
            this.RightBtn.Text = "Right";
            this.RightBtn.Click += new System.EventHandler(this.RightBtn_Click);
            // 
            // LeftBtn
            // 
            this.LeftBtn.BackColor = System.Drawing.Color.Transparent;
            this.LeftBtn.DrawBackground = true;
            this.LeftBtn.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.LeftBtn.Location = new System.Drawing.Point(678, 420);
            this.LeftBtn.Name = "LeftBtn";
            this.LeftBtn.Size = new System.Drawing.Size(41, 24);
            this.LeftBtn.TabIndex = 3;
            this.LeftBtn.Text = "Left";
            this.LeftBtn.Click += new System.EventHandler(this.LeftBtn_Click);
            // 
            // UpBtn
            // 
            this.UpBtn.BackColor = System.Drawing.Color.Transparent;
            this.UpBtn.DrawBackground = true;
            this.UpBtn.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.UpBtn.Location = new System.Drawing.Point(718, 390);
            this.UpBtn.Name = "UpBtn";
            this.UpBtn.Size = new System.Drawing.Size(41, 24);
            this.UpBtn.TabIndex = 3;
            this.UpBtn.Text = "Up";
            this.UpBtn.Click += new System.EventHandler(this.UpBtn_Click);
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.BackColor = System.Drawing.Color.Transparent;
            this.PreviewPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PreviewPanel.Location = new System.Drawing.Point(646, 89);
            this.PreviewPanel.Name = "PreviewPanel";
            this.PreviewPanel.Size = new System.Drawing.Size(181, 181);
            this.PreviewPanel.TabIndex = 4;
            // 
            // glassLabel2
            // 
            this.glassLabel2.BackColor = System.Drawing.Color.Black;
            this.glassLabel2.ControlRectangle = new System.Drawing.Rectangle(-9, -9, 84, 18);
            this.glassLabel2.FeatherSize = 9;
            this.glassLabel2.Location = new System.Drawing.Point(646, 65);
            this.glassLabel2.Name = "glassLabel2";
            this.glassLabel2.Size = new System.Drawing.Size(84, 18);
            this.glassLabel2.TabIndex = 5;
            this.glassLabel2.Text = "Image Preview:";
            // 
            // LocationLabel
            // 
            this.LocationLabel.BackColor = System.Drawing.Color.Black;
            this.LocationLabel.ControlRectangle = new System.Drawing.Rectangle(-9, -9, 181, 23);
            this.LocationLabel.FeatherSize = 9;
            this.LocationLabel.Location = new System.Drawing.Point(646, 276);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(181, 23);
            this.LocationLabel.TabIndex = 6;
            this.LocationLabel.Text = "0, 0";
            // 
            // Object
            // 
            this.Object.BackColor = System.Drawing.Color.Transparent;
            this.Object.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.Object.Location = new System.Drawing.Point(0, 0);
            this.Object.Name = "Object";
            this.Object.Size = new System.Drawing.Size(15, 15);
            this.Object.TabIndex = 7;
            this.HUDElementToolTip.SetToolTip(this.Object, "The HUD Element you want to position on the HUD.");
            this.Object.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Object_MouseDoubleClick);
            this.Object.MouseCaptureChanged += new System.EventHandler(this.Object_MouseCaptureChanged);
            this.Object.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Object_MouseDown);
            this.Object.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Object_MouseMove);
            // 
            // aeroOfficeButton1
            // 
            this.aeroOfficeButton1.BackColor = System.Drawing.Color.Transparent;
            this.aeroOfficeButton1.DrawBackground = true;
            this.aeroOfficeButton1.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.aeroOfficeButton1.Location = new System.Drawing.Point(646, 360);
            this.aeroOfficeButton1.Name = "aeroOfficeButton1";
            this.aeroOfficeButton1.Size = new System.Drawing.Size(181, 24);
            this.aeroOfficeButton1.TabIndex = 8;
            this.aeroOfficeButton1.Text = "Fullscreen";
            this.aeroOfficeButton1.Click += new System.EventHandler(this.aeroOfficeButton1_Click);
            // 
            // CoordConvButton
            // 
            this.CoordConvButton.BackColor = System.Drawing.Color.Transparent;
            this.CoordConvButton.DrawBackground = true;
            this.CoordConvButton.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.CoordConvButton.Location = new System.Drawing.Point(646, 330);
            this.CoordConvButton.Name = "CoordConvButton";
            this.CoordConvButton.Size = new System.Drawing.Size(181, 24);
            this.CoordConvButton.TabIndex = 9;
            this.CoordConvButton.Text = "Convert Coordinates...";
            this.CoordConvButton.Click += new System.EventHandler(this.CoordConvButton_Click);
            // 
            // HUDElementToolTip
            // 
            this.HUDElementToolTip.ToolTipTitle = "HUD Element";
            // 
            // aeroOfficeButton2
            // 
            this.aeroOfficeButton2.BackColor = System.Drawing.Color.Transparent;
            this.aeroOfficeButton2.DrawBackground = true;
            this.aeroOfficeButton2.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.aeroOfficeButton2.Location = new System.Drawing.Point(736, 42);
            this.aeroOfficeButton2.Name = "aeroOfficeButton2";
            this.aeroOfficeButton2.Size = new System.Drawing.Size(91, 24);
            this.aeroOfficeButton2.TabIndex = 10;
            this.aeroOfficeButton2.Text = "Reset All";
            this.aeroOfficeButton2.Click += new System.EventHandler(this.aeroOfficeButton2_Click);
            // 
            // SetCoords
            // 
            this.SetCoords.BackColor = System.Drawing.Color.Transparent;
            this.SetCoords.DrawBackground = true;
            this.SetCoords.ItemDesplayStyle = Aero.Controls.AeroOfficeButton.DisplayStyle.Text;
            this.SetCoords.Location = new System.Drawing.Point(646, 300);
            this.SetCoords.Name = "SetCoords";
            this.SetCoords.Size = new System.Drawing.Size(181, 24);
            this.SetCoords.TabIndex = 9;
            this.SetCoords.Text = "Set Coordinates...";
            this.SetCoords.Click += new System.EventHandler(this.SetCoords_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 479);
            this.Controls.Add(this.aeroOfficeButton2);
            this.Controls.Add(this.SetCoords);
            this.Controls.Add(this.CoordConvButton);
            this.Controls.Add(this.aeroOfficeButton1);
            this.Controls.Add(this.Object);
            this.Controls.Add(this.LocationLabel);
            this.Controls.Add(this.glassLabel2);
            this.Controls.Add(this.PreviewPanel);
            this.Controls.Add(this.UpBtn);
            this.Controls.Add(this.LeftBtn);
            this.Controls.Add(this.RightBtn);
            this.Controls.Add(this.DownBtn);
            this.Controls.Add(this.OpenImageBtn);
            this.Controls.Add(this.glassLabel1);
            this.Controls.Add(this.Bkd);
            this.ExtendFromRight = 199;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main";
            this.Text = "Heads Up Display Placement Master";
            ((System.ComponentModel.ISupportInitialize)(this.Bkd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox Bkd;
        private Aero.Controls.GlassLabel glassLabel1;
        private Aero.Controls.AeroOfficeButton OpenImageBtn;
        private Aero.Controls.AeroOfficeButton DownBtn;
        private Aero.Controls.AeroOfficeButton RightBtn;
        private Aero.Controls.AeroOfficeButton LeftBtn;
        private Aero.Controls.AeroOfficeButton UpBtn;
        private System.Windows.Forms.Panel PreviewPanel;
        private Aero.Controls.GlassLabel glassLabel2;
        private Aero.Controls.GlassLabel LocationLabel;
        private System.Windows.Forms.Panel Object;
        private Aero.Controls.AeroOfficeButton aeroOfficeButton1;
        private Aero.Controls.AeroOfficeButton CoordConvButton;
        private System.Windows.Forms.ToolTip HUDElementToolTip;
        private Aero.Controls.AeroOfficeButton aeroOfficeButton2;
        private Aero.Controls.AeroOfficeButton SetCoords;
    }
}
