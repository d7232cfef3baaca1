using System;
using System.Windows.Forms;

namespace ExpAgrSus_Amazonia
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created; calling it later throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mdiInicial());
        }
    }
}
