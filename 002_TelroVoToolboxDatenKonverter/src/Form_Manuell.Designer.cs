namespace TelroVo.Toolbox.DatenKonverter
{
	partial class Form_Manuell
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
			this.groupControl_Manuell_Provider = new DevExpress.XtraEditors.GroupControl();
			this.gridControl_Provider = new DevExpress.XtraGrid.GridControl();
			this.gridView_Provider = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Btn_Pruefen = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Abbruch = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_Manuell_Provider)).BeginInit();
			this.groupControl_Manuell_Provider.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_Provider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_Provider)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl_Manuell_Provider
			// 
			this.groupControl_Manuell_Provider.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.groupControl_Manuell_Provider.Appearance.Options.UseBorderColor = true;
			this.groupControl_Manuell_Provider.Controls.Add(this.gridControl_Provider);
			this.groupControl_Manuell_Provider.Location = new System.Drawing.Point(12, 57);
			this.groupControl_Manuell_Provider.Name = "groupControl_Manuell_Provider";
			this.groupControl_Manuell_Provider.Size = new System.Drawing.Size(558, 535);
			this.groupControl_Manuell_Provider.TabIndex = 0;
			this.groupControl_Manuell_Provider.Text = "Fremdanbieter prüfen";
			// 
			// gridControl_Provider
			// 
			this.gridControl_Provider.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl_Provider.Location = new System.Drawing.Point(2, 23);
			this.gridControl_Provider.MainView = this.gridView_Provider;
			this.gridControl_Provider.Name = "gridControl_Provider";
			this.gridControl_Provider.Size = new System.Drawing.Size(554, 510);
			this.gridControl_Provider.TabIndex = 0;
			this.gridControl_Provider.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView_Provider});
			// 
			// gridView_Provider
			// 
			this.gridView_Provider.GridControl = this.gridControl_Provider;
			this.gridView_Provider.Name = "gridView_Provider";
			this.gridView_Provider.DoubleClick += new System.EventHandler(this.gridView_Provider_DoubleClick);
			// 
			// Btn_Pruefen
			// 
			this.Btn_Pruefen.Location = new System.Drawing.Point(576, 57);
			this.Btn_Pruefen.Name = "Btn_Pruefen";
			this.Btn_Pruefen.Size = new System.Drawing.Size(75, 23);
			this.Btn_Pruefen.TabIndex = 1;
			this.Btn_Pruefen.Text = "Prüfen";
			this.Btn_Pruefen.Click += new System.EventHandler(this.Btn_Pruefen_Click);
			// 
			// simpleButton_Abbruch
			// 
			this.simpleButton_Abbruch.Location = new System.Drawing.Point(576, 86);
			this.simpleButton_Abbruch.Name = "simpleButton_Abbruch";
			this.simpleButton_Abbruch.Size = new System.Drawing.Size(75, 23);
			this.simpleButton_Abbruch.TabIndex = 2;
			this.simpleButton_Abbruch.Text = "Schließen";
			this.simpleButton_Abbruch.Click += new System.EventHandler(this.simpleButton_Abbruch_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Location = new System.Drawing.Point(12, 0);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(75, 13);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "labelControl1";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 28);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(63, 13);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = "labelControl2";
			// 
			// Form_Manuell
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(662, 600);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.simpleButton_Abbruch);
			this.Controls.Add(this.Btn_Pruefen);
			this.Controls.Add(this.groupControl_Manuell_Provider);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Manuell";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Fremdanbieter Prüfung";
			((System.ComponentModel.ISupportInitialize)(this.groupControl_Manuell_Provider)).EndInit();
			this.groupControl_Manuell_Provider.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl_Provider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_Provider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.GroupControl groupControl_Manuell_Provider;
		private DevExpress.XtraEditors.SimpleButton Btn_Pruefen;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Abbruch;
		private DevExpress.XtraGrid.GridControl gridControl_Provider;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView_Provider;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
	}
}
