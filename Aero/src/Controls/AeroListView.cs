using System;
using System.Windows.Forms;
using Aero.API;

namespace Aero.Controls
{
    /// <summary>This class defines a ListView for
    /// the glass of an AeroForm.
    /// </summary>
    public class AeroListView : ListView
    {
        /// <summary>The AeroGlassAPI associated with this list.
        /// </summary>
        public AeroGlassAPI AeroAPI { get; set; }
    }
}
