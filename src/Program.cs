using System;
using System.Windows.Forms;

namespace WAMS1
{
    static class Program
    {
        /// <summary>
        /// Opens the Assets window. A save may close its window and open a fresh one, so the
        /// program ends when the last open window closes, not the first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new Assets().Show();
            Application.Idle += delegate
            {
                if (Application.OpenForms.Count == 0)
                    Application.ExitThread();
            };
            Application.Run();
        }
    }
}
