/*
 * Partial form whose constructor only clears the component container and builds the designer
 * controls.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace AnstossEditor.Controls
{
    public partial class VersionsFehler : System.Windows.Forms.Form
    {
        public VersionsFehler()
        {
            // Required for Windows Form Designer support
            components = null;
            InitializeComponent();
        }
    }
}
