namespace TelroVo.Toolbox.DatenKonverter
{
    partial class Form_Information_Error
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControl_Vorabpruefung = new DevExpress.XtraGrid.GridControl();
            this.gridView_Vorabpruefung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton_Schliessen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Vorabpruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Vorabpruefung)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_Vorabpruefung
            // 
            this.gridControl_Vorabpruefung.Location = new System.Drawing.Point(12, 12);
            this.gridControl_Vorabpruefung.MainView = this.gridView_Vorabpruefung;
            this.gridControl_Vorabpruefung.Name = "gridControl_Vorabpruefung";
            this.gridControl_Vorabpruefung.Size = new System.Drawing.Size(560, 300);
            this.gridControl_Vorabpruefung.TabIndex = 0;
            this.gridControl_Vorabpruefung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Vorabpruefung});
            // 
            // gridView_Vorabpruefung
            // 
            this.gridView_Vorabpruefung.GridControl = this.gridControl_Vorabpruefung;
            this.gridView_Vorabpruefung.Name = "gridView_Vorabpruefung";
            // 
            // simpleButton_Schliessen
            // 
            this.simpleButton_Schliessen.Location = new System.Drawing.Point(472, 322);
            this.simpleButton_Schliessen.Name = "simpleButton_Schliessen";
            this.simpleButton_Schliessen.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_Schliessen.TabIndex = 1;
            this.simpleButton_Schliessen.Text = "Schließen";
            this.simpleButton_Schliessen.Click += new System.EventHandler(this.simpleButton_Schliessen_Click);
            // 
            // Form_Information_Error
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.gridControl_Vorabpruefung);
            this.Controls.Add(this.simpleButton_Schliessen);
            this.Name = "Form_Information_Error";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vorabprüfung Kontenrahmenwechsel";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Vorabpruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Vorabpruefung)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl_Vorabpruefung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Vorabpruefung;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Schliessen;
    }
}
