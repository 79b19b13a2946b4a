using System;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ObraVio.Tests")]

namespace ObraVio {
    static class Program {
        /// <summary>
        /// Creates the one document, opens the 月見草 file named on the command line if there is
        /// one, and runs the main window.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ClsDocument doc = new ClsDocument();
            if (args.Length > 0) {
                doc.OnFileOpenAlvato(args[0]);
            }
            Application.Run(new frmMain(doc));
        }
    }
}
