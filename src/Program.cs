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
            // Starts the form with a fixed connection string and fixed student, generation, career
            // and study-plan keys. The form does all the work in Load and then closes itself.
            Application.Run(new FormCertificado_Global("Data Source=203.0.113.80;Initial Catalog=escolar;Integrated Security=True", 159509, 2009, "021", 2006));
        }
    }
}
