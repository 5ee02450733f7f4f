namespace JsMapper.StandaloneExporter.TypeScriptExporter
{
    partial class TypeScriptExporterForm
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
            this.ButtonBrowseAssembly = new System.Windows.Forms.Button();
            this.TextBoxAssembly = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ButtonCreate1File = new System.Windows.Forms.Button();
            this.Button1FilePerModel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ButtonBrowseAssembly
            // 
            this.ButtonBrowseAssembly.Location = new System.Drawing.Point(394, 9);
            this.ButtonBrowseAssembly.Name = "ButtonBrowseAssembly";
            this.ButtonBrowseAssembly.Size = new System.Drawing.Size(75, 23);
            this.ButtonBrowseAssembly.TabIndex = 7;
            this.ButtonBrowseAssembly.Text = "Browse";
            this.ButtonBrowseAssembly.UseVisualStyleBackColor = true;
            // 
            // TextBoxAssembly
            // 
            this.TextBoxAssembly.Location = new System.Drawing.Point(201, 11);
            this.TextBoxAssembly.Name = "TextBoxAssembly";
            this.TextBoxAssembly.Size = new System.Drawing.Size(187, 20);
            this.TextBoxAssembly.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Assembly";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Create";
            // 
            // ButtonCreate1File
            // 
            this.ButtonCreate1File.Location = new System.Drawing.Point(201, 42);
            this.ButtonCreate1File.Name = "ButtonCreate1File";
            this.ButtonCreate1File.Size = new System.Drawing.Size(81, 23);
            this.ButtonCreate1File.TabIndex = 9;
            this.ButtonCreate1File.Text = "1 File";
            this.ButtonCreate1File.UseVisualStyleBackColor = true;
            // 
            // Button1FilePerModel
            // 
            this.Button1FilePerModel.Location = new System.Drawing.Point(288, 42);
            this.Button1FilePerModel.Name = "Button1FilePerModel";
            this.Button1FilePerModel.Size = new System.Drawing.Size(100, 23);
            this.Button1FilePerModel.TabIndex = 8;
            this.Button1FilePerModel.Text = "1 File / Model";
            this.Button1FilePerModel.UseVisualStyleBackColor = true;
            // 
            // TypeScriptExporterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 85);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ButtonCreate1File);
            this.Controls.Add(this.Button1FilePerModel);
            this.Controls.Add(this.ButtonBrowseAssembly);
            this.Controls.Add(this.TextBoxAssembly);
            this.Controls.Add(this.label2);
            this.Name = "TypeScriptExporterForm";
            this.Text = "TypeSCriptExporterForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ButtonBrowseAssembly;
        private System.Windows.Forms.TextBox TextBoxAssembly;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button ButtonCreate1File;
        private System.Windows.Forms.Button Button1FilePerModel;
    }
}
