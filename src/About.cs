using System.Windows.Forms;

namespace WAMS1
{
    /// <summary>
    /// The window that "About Us" opens.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            Text = "About Us";
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "AT RFID Asset Management && Security System", AutoSize = true, Left = 12, Top = 12 });
        }
    }
}
