/*
 * Starts the application with visual styles and runs MainForm as its main window. Any exception
 * that escapes form construction or the message loop is shown in an error box, and then the
 * process ends.
 */
using System;
using System.Windows.Forms;

namespace InspectorDiagnosticTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                // This call must come before any window is created, which is why it precedes new
                // MainForm().
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
