/*
 * Declares the delegate signatures for reacting to a change of league or club.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AnstossEditor.Controls
{
    public delegate void OnLigaChangedHandler(int iLandId, int iLigaId);
    public delegate void OnVereinChangedHandler(int iLandId, int iVereinId);
}
