/*
 * Windows form that lets the user pick a mapper, an assembly file and a wrap option, then exports
 * through Exporter either into one file or into one file per model in a chosen folder. The
 * constructor fills the mapper list only after InitializeComponent has created the combo box. Each
 * export handler first asks for a target, reads the three settings through GetConfigValues, runs
 * the export and then offers to open the result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JsMapper.BO;
using JsMapper.BL;
using System.Collections.Generic;
using System.Diagnostics;

namespace JsMapper.StandaloneExporter
{
    public partial class JsMapperExporterForm : Form
    {
        public JsMapperExporterForm()
        {
            InitializeComponent();

            SetMapperComboBox();
        }

        private void SetMapperComboBox()
        {
            // Each mapper is listed under its runtime type name, so two mappers of the same type
            // would show the same label.
            var mappers = JsMapperRepository.GetAll().Select(mapper => new KeyValuePair<string, IJsModelMapper>(mapper.GetType().Name, mapper)).ToList();
            ComboBoxMappers.DisplayMember = "Key";
            ComboBoxMappers.ValueMember = "Value";
            // SelectedItem then returns the KeyValuePair itself, which GetConfigValues relies on.
            ComboBoxMappers.DataSource = new BindingSource(mappers, null);
        }

        private void ButtonBrowseAssembly_Click(object sender, EventArgs e)
        {
            var browseFileDialog = new OpenFileDialog { Filter = "Assembly|*.dll" };

            var result = browseFileDialog.ShowDialog();
            // Cancelling keeps whatever path the text box already holds.
            if (result != DialogResult.OK)
            {
                return;
            }

            this.TextBoxAssembly.Text = browseFileDialog.FileName;
        }

        private void GetConfigValues(out string assemblyPath, out IJsModelMapper mapper, out bool wrapOutput)
        {
            assemblyPath = this.TextBoxAssembly.Text;
            // The cast unboxes the KeyValuePair built in SetMapperComboBox; with an empty mapper
            // list SelectedItem is null and the cast throws.
            mapper = ((KeyValuePair<string, IJsModelMapper>)ComboBoxMappers.SelectedItem).Value;
            wrapOutput = CheckboxWrappedExport.Checked;
        }

        private void Button1FilePerModel_Click(object sender, EventArgs e)
        {
            var browseFolderDialog = new FolderBrowserDialog { Description = "Select Folder to save .js-Files" };

            var result = browseFolderDialog.ShowDialog();
            // Nothing is read or exported when the folder dialog is cancelled.
            if (result != DialogResult.OK)
            {
                return;
            }

            var exportPath = browseFolderDialog.SelectedPath;

            string assembly;
            IJsModelMapper mapper;
            bool wrapped;
            GetConfigValues(out assembly, out mapper, out wrapped);

            Exporter.Export1FilePerModel(assembly, exportPath, wrapped, mapper, "js");

            DialogResult openResult = MessageBox.Show("Export is done.\nWould you like to open the Folder?", "Export finished", MessageBoxButtons.YesNo);

            // Process.Start on a folder path opens it in the shell's file browser.
            if (openResult == DialogResult.Yes)
                Process.Start(exportPath);
        }

        private void ButtonCreate1File_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                Title = "Save .js-File",
                CheckPathExists = true,
                DefaultExt = "js",
                Filter = "Javascript File (*.js)|*.js|All files (*.*)|*.*"
            };

            var result = saveFileDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }

            var exportPath = saveFileDialog.FileName;

            string assembly;
            IJsModelMapper mapper;
            bool wrapped;
            GetConfigValues(out assembly, out mapper, out wrapped);

            Exporter.Export1File(assembly, exportPath, wrapped, mapper);

            DialogResult openResult = MessageBox.Show("Export is done.\nWould you like to open the File?", "Export finished", MessageBoxButtons.YesNo);

            // Opens the saved file with the program associated with its extension.
            if (openResult == DialogResult.Yes)
                Process.Start(exportPath);
        }
    }
}
