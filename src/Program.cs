using System;
using System.Windows.Forms;

namespace Certificado_Global
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Starts the form with the escolarConnectionString setting and fixed student, generation, career
            // and study-plan keys. The form does all the work in Load and then closes itself.
            Application.Run(new FormCertificado_Global(Properties.Settings.Default.escolarConnectionString, 159509, 2009, "021", 2006));
        }
    }
}
