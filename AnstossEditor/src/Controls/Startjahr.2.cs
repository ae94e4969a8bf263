/*
 * A dialog for changing the start year. The constructor shows the year currently stored through
 * DBMisc. OK works out how far the chosen year lies from the stored one and asks for confirmation.
 * Only on Yes does it hide the form and pass that difference to StartjahrAendern under a wait
 * cursor.
 */
using AnstossEditor.Codes;
using System;
using System.Windows.Forms;

namespace AnstossEditor.Controls;

public partial class Startjahr : Form
{
    public Startjahr()
    {
        this.components = null;
        this.ctrlDBTables = new DBTables();
        this.ctrlDBMisc = new DBMisc();
        this.InitializeComponent();
        this.cbStartjahr.Text = this.ctrlDBMisc.GetStartJahr().ToString();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void buttonStartjahrCancel_Click(object sender, EventArgs e) => this.Hide();

    private void buttonStartjahrOk_Click(object sender, EventArgs e)
    {
        int startJahr = this.ctrlDBMisc.GetStartJahr();
        // SelectedItem must be set; with no selection ToString throws NullReferenceException.
        // Convert.ToInt16 also limits the year to the 16-bit range.
        string selectedItem = this.cbStartjahr.SelectedItem.ToString();
        int num1 = Convert.ToInt16(selectedItem);
        // The offset is signed. A selected year 3 above the stored one gives num2 = 3, and one 2
        // below gives -2. Choosing No leaves the form open and changes nothing.
        int num2 = num1 - startJahr;
        string caption = "Achtung! Durch diese Aktion werde die Daten dem neuen Startjahr angepasst.";
        string text = "Wollen Sie das Startjahr ändern?\n\n";
        switch (MessageBox.Show(this, text, caption, MessageBoxButtons.YesNo))
        {
            case DialogResult.Yes:
                this.Hide();
                Cursor.Current = Cursors.WaitCursor;
                this.StartjahrAendern(num2);
                Cursor.Current = Cursors.Default;
                break;
        }
    }
}
