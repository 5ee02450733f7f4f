namespace JsMapper.StandaloneExporter
{
    partial class JsMapperExporterForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.ComboBoxMappers = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBoxAssembly = new System.Windows.Forms.TextBox();
            this.ButtonBrowseAssembly = new System.Windows.Forms.Button();
            this.Button1FilePerModel = new System.Windows.Forms.Button();
            this.ButtonCreate1File = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.CheckboxWrappedExport = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // ComboBoxMappers
            // 
            this.ComboBoxMappers.FormattingEnabled = true;
            this.ComboBoxMappers.Location = new System.Drawing.Point(202, 13);
            this.ComboBoxMappers.Name = "ComboBoxMappers";
            this.ComboBoxMappers.Size = new System.Drawing.Size(187, 21);
            this.ComboBoxMappers.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mapper-Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Assembly";
            // 
            // TextBoxAssembly
            // 
            this.TextBoxAssembly.Location = new System.Drawing.Point(202, 40);
            this.TextBoxAssembly.Name = "TextBoxAssembly";
            this.TextBoxAssembly.Size = new System.Drawing.Size(187, 20);
            this.TextBoxAssembly.TabIndex = 3;
            // 
            // ButtonBrowseAssembly
            // 
            this.ButtonBrowseAssembly.Location = new System.Drawing.Point(395, 38);
            this.ButtonBrowseAssembly.Name = "ButtonBrowseAssembly";
            this.ButtonBrowseAssembly.Size = new System.Drawing.Size(75, 23);
            this.ButtonBrowseAssembly.TabIndex = 4;
            this.ButtonBrowseAssembly.Text = "Browse";
            this.ButtonBrowseAssembly.UseVisualStyleBackColor = true;
            this.ButtonBrowseAssembly.Click += new System.EventHandler(this.ButtonBrowseAssembly_Click);
            // 
            // Button1FilePerModel
            // 
            this.Button1FilePerModel.Location = new System.Drawing.Point(289, 101);
            this.Button1FilePerModel.Name = "Button1FilePerModel";
            this.Button1FilePerModel.Size = new System.Drawing.Size(100, 23);
            this.Button1FilePerModel.TabIndex = 5;
            this.Button1FilePerModel.Text = "1 File / Model";
            this.Button1FilePerModel.UseVisualStyleBackColor = true;
            this.Button1FilePerModel.Click += new System.EventHandler(this.Button1FilePerModel_Click);
            // 
            // ButtonCreate1File
            // 
            this.ButtonCreate1File.Location = new System.Drawing.Point(202, 101);
            this.ButtonCreate1File.Name = "ButtonCreate1File";
            this.ButtonCreate1File.Size = new System.Drawing.Size(81, 23);
            this.ButtonCreate1File.TabIndex = 6;
            this.ButtonCreate1File.Text = "1 File";
            this.ButtonCreate1File.UseVisualStyleBackColor = true;
            this.ButtonCreate1File.Click += new System.EventHandler(this.ButtonCreate1File_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Create";
            // 
            // CheckboxWrappedExport
            // 
            this.CheckboxWrappedExport.AutoSize = true;
            this.CheckboxWrappedExport.Checked = true;
            this.CheckboxWrappedExport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckboxWrappedExport.Location = new System.Drawing.Point(202, 66);
            this.CheckboxWrappedExport.Name = "CheckboxWrappedExport";
            this.CheckboxWrappedExport.Size = new System.Drawing.Size(254, 17);
            this.CheckboxWrappedExport.TabIndex = 9;
            this.CheckboxWrappedExport.Text = "Wrapped export (only disable for Mapper-testing)";
            this.CheckboxWrappedExport.UseVisualStyleBackColor = true;
            // 
            // JsMapperExporterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 132);
            this.Controls.Add(this.CheckboxWrappedExport);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ButtonCreate1File);
            this.Controls.Add(this.Button1FilePerModel);
            this.Controls.Add(this.ButtonBrowseAssembly);
            this.Controls.Add(this.TextBoxAssembly);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ComboBoxMappers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "JsMapperExporterForm";
            this.ShowIcon = false;
            this.Text = "JsMapper Export";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox ComboBoxMappers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextBoxAssembly;
        private System.Windows.Forms.Button ButtonBrowseAssembly;
        private System.Windows.Forms.Button Button1FilePerModel;
        private System.Windows.Forms.Button ButtonCreate1File;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox CheckboxWrappedExport;
    }
}
