/*
 * Second entry point that enables visual styles and runs the TypeScript export form on an STA
 * thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace JsMapper.StandaloneExporter.TypeScriptExporter
{
    public static class TypeScriptProgram
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TypeScriptExporterForm());
        }
    }
}
