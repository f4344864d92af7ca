/*
 * Program entry point: it sets the WinForms rendering defaults, shows the message of any unhandled
 * UI-thread exception in a box, and runs Principal as the main form.
 */
using System;
using System.Windows.Forms;

namespace MerchantBLLWinForm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new Principal());
        }
    }
}
