namespace Certificado_Global
{
    partial class FormCertificado_Global
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispose of any resources being used.
        /// </summary>
        /// <param name="disposing">true if disposing of managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.escolarDataSet = new Certificado_Global.escolarDataSet();
            this.datosAlumnoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.datosAlumnoTableAdapter = new Certificado_Global.escolarDataSetTableAdapters.DatosAlumnoTableAdapter();
            this.ciclosAlumnoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ciclosAlumnoTableAdapter = new Certificado_Global.escolarDataSetTableAdapters.CiclosAlumnoTableAdapter();
            this.facultadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.facultadTableAdapter = new Certificado_Global.escolarDataSetTableAdapters.FacultadTableAdapter();
            this.autoridadesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.autoridadesTableAdapter = new Certificado_Global.escolarDataSetTableAdapters.AutoridadesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosAlumnoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosAlumnoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facultadBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoridadesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // escolarDataSet
            // 
            this.escolarDataSet.DataSetName = "escolarDataSet";
            this.escolarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // datosAlumnoBindingSource
            // 
            this.datosAlumnoBindingSource.DataMember = "DatosAlumno";
            this.datosAlumnoBindingSource.DataSource = this.escolarDataSet;
            // 
            // datosAlumnoTableAdapter
            // 
            this.datosAlumnoTableAdapter.ClearBeforeFill = true;
            // 
            // ciclosAlumnoBindingSource
            // 
            this.ciclosAlumnoBindingSource.DataMember = "CiclosAlumno";
            this.ciclosAlumnoBindingSource.DataSource = this.escolarDataSet;
            // 
            // ciclosAlumnoTableAdapter
            // 
            this.ciclosAlumnoTableAdapter.ClearBeforeFill = true;
            // 
            // facultadBindingSource
            // 
            this.facultadBindingSource.DataMember = "Facultad";
            this.facultadBindingSource.DataSource = this.escolarDataSet;
            // 
            // facultadTableAdapter
            // 
            this.facultadTableAdapter.ClearBeforeFill = true;
            // 
            // autoridadesBindingSource
            // 
            this.autoridadesBindingSource.DataMember = "Autoridades";
            this.autoridadesBindingSource.DataSource = this.escolarDataSet;
            // 
            // autoridadesTableAdapter
            // 
            this.autoridadesTableAdapter.ClearBeforeFill = true;
            // 
            // FormCertificado_Global
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "FormCertificado_Global";
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            this.Text = "Certificado Global";
            this.Load += new System.EventHandler(this.FormCertificado_Global_Load);
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosAlumnoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosAlumnoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facultadBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoridadesBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource ciclosAlumnoBindingSource;
        private escolarDataSet escolarDataSet;
        private System.Windows.Forms.BindingSource datosAlumnoBindingSource;
        private Certificado_Global.escolarDataSetTableAdapters.DatosAlumnoTableAdapter datosAlumnoTableAdapter;
        private Certificado_Global.escolarDataSetTableAdapters.CiclosAlumnoTableAdapter ciclosAlumnoTableAdapter;
        private System.Windows.Forms.BindingSource facultadBindingSource;
        private Certificado_Global.escolarDataSetTableAdapters.FacultadTableAdapter facultadTableAdapter;
        private System.Windows.Forms.BindingSource autoridadesBindingSource;
        private Certificado_Global.escolarDataSetTableAdapters.AutoridadesTableAdapter autoridadesTableAdapter;
        private Microsoft.Office.Interop.Word._Document oDoc;
    }
}
