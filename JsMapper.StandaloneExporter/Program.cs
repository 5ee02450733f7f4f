/*
 * Entry point that starts visual styles and runs the export form until it closes.
 */
using System;
using System.Windows.Forms;

namespace JsMapper.StandaloneExporter
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new JsMapperExporterForm());
        }
    }
}
