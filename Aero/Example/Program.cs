using System;
using System.Drawing;
using System.Windows.Forms;
using Aero.Controls;
using Aero.Forms;

namespace Aero.Example
{
    /// <summary>
    /// A short example of what the program does not use: a NonClientForm with its own caption
    /// text and icon, holding an AeroOfficeButton in the Image style and one in the ImageAndText
    /// style.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // The placeholder image and icon, made in code.
            Bitmap Placeholder = new Bitmap(16, 16);
            Graphics G = Graphics.FromImage(Placeholder);
            G.Clear(Color.SteelBlue);
            G.Dispose();

            NonClientForm Window = new NonClientForm();
            Window.Text = "Aero Example";
            Window.Icon = Icon.FromHandle(Placeholder.GetHicon());
            Window.Size = new Size(300, 120);
            // Under X11 the window manager draws the frame, and the form can't draw into it, so
            // there the form goes without one and its own caption strip is the top of the window.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Window.FormBorderStyle = FormBorderStyle.None;
            }

            AeroOfficeButton ImageButton = new AeroOfficeButton();
            ImageButton.ItemDesplayStyle = AeroOfficeButton.DisplayStyle.Image;
            ImageButton.BackgroundImage = Placeholder;
            ImageButton.Location = new Point(30, 60);
            Window.Controls.Add(ImageButton);

            AeroOfficeButton ImageAndTextButton = new AeroOfficeButton();
            ImageAndTextButton.ItemDesplayStyle = AeroOfficeButton.DisplayStyle.ImageAndText;
            ImageAndTextButton.BackgroundImage = Placeholder;
            ImageAndTextButton.Text = "Image and Text";
            ImageAndTextButton.Location = new Point(150, 60);
            ImageAndTextButton.Size = new Size(120, 24);
            Window.Controls.Add(ImageAndTextButton);

            Application.Run(Window);
        }
    }
}
