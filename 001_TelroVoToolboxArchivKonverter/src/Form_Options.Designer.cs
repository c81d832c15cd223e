namespace TelroVo.Toolbox.ArchivKonverter
{
    partial class Form_Options
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Options));
            this.gridControl_SKR = new DevExpress.XtraGrid.GridControl();
            this.gridView_SKR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTc_Options = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTp_Provider = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_Options_Provider = new DevExpress.XtraGrid.GridControl();
            this.gridView_Options_Provider = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTp_Kontenrahmen = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SKR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SKR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTc_Options)).BeginInit();
            this.xtraTc_Options.SuspendLayout();
            this.xtraTp_Provider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Options_Provider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Options_Provider)).BeginInit();
            this.xtraTp_Kontenrahmen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl_SKR
            // 
            this.gridControl_SKR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_SKR.Location = new System.Drawing.Point(0, 0);
            this.gridControl_SKR.MainView = this.gridView_SKR;
            this.gridControl_SKR.Name = "gridControl_SKR";
            this.gridControl_SKR.Size = new System.Drawing.Size(973, 412);
            this.gridControl_SKR.TabIndex = 0;
            this.gridControl_SKR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SKR});
            // 
            // gridView_SKR
            // 
            this.gridView_SKR.GridControl = this.gridControl_SKR;
            this.gridView_SKR.Name = "gridView_SKR";
            // 
            // xtraTc_Options
            // 
            this.xtraTc_Options.Location = new System.Drawing.Point(12, 12);
            this.xtraTc_Options.Name = "xtraTc_Options";
            this.xtraTc_Options.SelectedTabPage = this.xtraTp_Provider;
            this.xtraTc_Options.Size = new System.Drawing.Size(975, 437);
            this.xtraTc_Options.TabIndex = 2;
            this.xtraTc_Options.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTp_Provider,
            this.xtraTp_Kontenrahmen});
            // 
            // xtraTp_Provider
            // 
            this.xtraTp_Provider.Controls.Add(this.gridControl_Options_Provider);
            this.xtraTp_Provider.Name = "xtraTp_Provider";
            this.xtraTp_Provider.Size = new System.Drawing.Size(973, 412);
            this.xtraTp_Provider.Text = "Fremdanbieter";
            // 
            // gridControl_Options_Provider
            // 
            this.gridControl_Options_Provider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Options_Provider.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Options_Provider.MainView = this.gridView_Options_Provider;
            this.gridControl_Options_Provider.Name = "gridControl_Options_Provider";
            this.gridControl_Options_Provider.Size = new System.Drawing.Size(973, 412);
            this.gridControl_Options_Provider.TabIndex = 0;
            this.gridControl_Options_Provider.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Options_Provider});
            // 
            // gridView_Options_Provider
            // 
            this.gridView_Options_Provider.GridControl = this.gridControl_Options_Provider;
            this.gridView_Options_Provider.Name = "gridView_Options_Provider";
            // 
            // xtraTp_Kontenrahmen
            // 
            this.xtraTp_Kontenrahmen.Controls.Add(this.gridControl_SKR);
            this.xtraTp_Kontenrahmen.Name = "xtraTp_Kontenrahmen";
            this.xtraTp_Kontenrahmen.Size = new System.Drawing.Size(973, 412);
            this.xtraTp_Kontenrahmen.Text = "Kontenrahmen";
            // 
            // Form_Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 462);
            this.Controls.Add(this.xtraTc_Options);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("Form_Options.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Einstellungen";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SKR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SKR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTc_Options)).EndInit();
            this.xtraTc_Options.ResumeLayout(false);
            this.xtraTp_Provider.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Options_Provider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Options_Provider)).EndInit();
            this.xtraTp_Kontenrahmen.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl_SKR;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SKR;
        private DevExpress.XtraTab.XtraTabControl xtraTc_Options;
        private DevExpress.XtraTab.XtraTabPage xtraTp_Provider;
        private DevExpress.XtraGrid.GridControl gridControl_Options_Provider;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Options_Provider;
        private DevExpress.XtraTab.XtraTabPage xtraTp_Kontenrahmen;
    }
}
