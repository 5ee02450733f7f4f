/*
 * Form for TypeScript export whose constructor only builds the controls.
 */
using System.Windows.Forms;
using JsMapper.BO;
using JsMapper.BL;

namespace JsMapper.StandaloneExporter.TypeScriptExporter
{
    public partial class TypeScriptExporterForm : Form
    {
        public TypeScriptExporterForm()
        {
            InitializeComponent();
        }
    }
}
