namespace TelroVo.Toolbox.DatenKonverter
{
    partial class Form_Information_Konvertierung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Information_Konvertierung));
            tabPane_Ergebnis_Main = new DevExpress.XtraBars.Navigation.TabPane();
            Tp_Umleitung_Sachkonten = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControl_Umleitung_Sachkonten = new DevExpress.XtraGrid.GridControl();
            gridView_Umleitung_Sachkonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            Tp_Umleitung_Buchungen = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControl_Umleitung_Buchungen = new DevExpress.XtraGrid.GridControl();
            gridView_Umleitung_Buchungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            Tp_Umleitung_Personenkonten = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControl_Personenkonten = new DevExpress.XtraGrid.GridControl();
            gridView_Personenkonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            Tp_Umleitung_Kontenplan = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControl_Kontenplan = new DevExpress.XtraGrid.GridControl();
            gridView_Kontenplan = new DevExpress.XtraGrid.Views.Grid.GridView();
            Tp_Hinweis_Buchungen = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControl_Hinweis_Buchungen = new DevExpress.XtraGrid.GridControl();
            gridView_Hinweis_Buchungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            Tp_Hinweis_Sachkonten = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControl_Hinweis_Sachkonten = new DevExpress.XtraGrid.GridControl();
            gridView_Hinweis_Sachkonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            Tp_Hinweis_Personenkonten = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControl_Hinweis_Personenkonten = new DevExpress.XtraGrid.GridControl();
            gridView_Hinweis_Personenkonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            Tp_Hinweis_Kontenplan = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControl_Hinweis_Kontenplan = new DevExpress.XtraGrid.GridControl();
            gridView_Hinweis_Kontenplan = new DevExpress.XtraGrid.Views.Grid.GridView();
            Tp_SSL = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControl_Hinweis_SSL = new DevExpress.XtraGrid.GridControl();
            gridView_Hinweis_SSL = new DevExpress.XtraGrid.Views.Grid.GridView();
            Form_Ergebnis_Btn_Close = new DevExpress.XtraEditors.SimpleButton();
            groupControl_Ergebnis_Konvertierung = new DevExpress.XtraEditors.GroupControl();
            Form_Ergebnis_Btn_Speichern = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)tabPane_Ergebnis_Main).BeginInit();
            tabPane_Ergebnis_Main.SuspendLayout();
            Tp_Umleitung_Sachkonten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Umleitung_Sachkonten).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Umleitung_Sachkonten).BeginInit();
            Tp_Umleitung_Buchungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Umleitung_Buchungen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Umleitung_Buchungen).BeginInit();
            Tp_Umleitung_Personenkonten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Personenkonten).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Personenkonten).BeginInit();
            Tp_Umleitung_Kontenplan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Kontenplan).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Kontenplan).BeginInit();
            Tp_Hinweis_Buchungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_Buchungen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_Buchungen).BeginInit();
            Tp_Hinweis_Sachkonten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_Sachkonten).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_Sachkonten).BeginInit();
            Tp_Hinweis_Personenkonten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_Personenkonten).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_Personenkonten).BeginInit();
            Tp_Hinweis_Kontenplan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_Kontenplan).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_Kontenplan).BeginInit();
            Tp_SSL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_SSL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_SSL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl_Ergebnis_Konvertierung).BeginInit();
            groupControl_Ergebnis_Konvertierung.SuspendLayout();
            SuspendLayout();
            // 
            // tabPane_Ergebnis_Main
            // 
            tabPane_Ergebnis_Main.AppearanceButton.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabPane_Ergebnis_Main.AppearanceButton.Pressed.ForeColor = System.Drawing.Color.DodgerBlue;
            tabPane_Ergebnis_Main.AppearanceButton.Pressed.Options.UseFont = true;
            tabPane_Ergebnis_Main.AppearanceButton.Pressed.Options.UseForeColor = true;
            tabPane_Ergebnis_Main.Controls.Add(Tp_Umleitung_Sachkonten);
            tabPane_Ergebnis_Main.Controls.Add(Tp_Umleitung_Buchungen);
            tabPane_Ergebnis_Main.Controls.Add(Tp_Umleitung_Personenkonten);
            tabPane_Ergebnis_Main.Controls.Add(Tp_Umleitung_Kontenplan);
            tabPane_Ergebnis_Main.Controls.Add(Tp_Hinweis_Buchungen);
            tabPane_Ergebnis_Main.Controls.Add(Tp_Hinweis_Sachkonten);
            tabPane_Ergebnis_Main.Controls.Add(Tp_Hinweis_Personenkonten);
            tabPane_Ergebnis_Main.Controls.Add(Tp_Hinweis_Kontenplan);
            tabPane_Ergebnis_Main.Controls.Add(Tp_SSL);
            tabPane_Ergebnis_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPane_Ergebnis_Main.Location = new System.Drawing.Point(2, 23);
            tabPane_Ergebnis_Main.Name = "tabPane_Ergebnis_Main";
            tabPane_Ergebnis_Main.PageProperties.AppearanceCaption.BorderColor = System.Drawing.Color.LightSteelBlue;
            tabPane_Ergebnis_Main.PageProperties.AppearanceCaption.Options.UseBorderColor = true;
            tabPane_Ergebnis_Main.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { Tp_SSL, Tp_Umleitung_Buchungen, Tp_Umleitung_Kontenplan, Tp_Umleitung_Personenkonten, Tp_Umleitung_Sachkonten, Tp_Hinweis_Buchungen, Tp_Hinweis_Kontenplan, Tp_Hinweis_Personenkonten, Tp_Hinweis_Sachkonten });
            tabPane_Ergebnis_Main.RegularSize = new System.Drawing.Size(560, 432);
            tabPane_Ergebnis_Main.SelectedPage = Tp_Umleitung_Buchungen;
            tabPane_Ergebnis_Main.Size = new System.Drawing.Size(560, 432);
            tabPane_Ergebnis_Main.TabIndex = 1;
            tabPane_Ergebnis_Main.Text = "tabPane1";
            // 
            // Tp_Umleitung_Sachkonten
            // 
            Tp_Umleitung_Sachkonten.Caption = "Sachkonten";
            Tp_Umleitung_Sachkonten.Controls.Add(gridControl_Umleitung_Sachkonten);
            Tp_Umleitung_Sachkonten.Name = "Tp_Umleitung_Sachkonten";
            Tp_Umleitung_Sachkonten.Size = new System.Drawing.Size(1029, 432);
            // 
            // gridControl_Umleitung_Sachkonten
            // 
            gridControl_Umleitung_Sachkonten.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_Umleitung_Sachkonten.Location = new System.Drawing.Point(0, 0);
            gridControl_Umleitung_Sachkonten.MainView = gridView_Umleitung_Sachkonten;
            gridControl_Umleitung_Sachkonten.Name = "gridControl_Umleitung_Sachkonten";
            gridControl_Umleitung_Sachkonten.Size = new System.Drawing.Size(1029, 432);
            gridControl_Umleitung_Sachkonten.TabIndex = 0;
            gridControl_Umleitung_Sachkonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Umleitung_Sachkonten });
            // 
            // gridView_Umleitung_Sachkonten
            // 
            gridView_Umleitung_Sachkonten.GridControl = gridControl_Umleitung_Sachkonten;
            gridView_Umleitung_Sachkonten.Name = "gridView_Umleitung_Sachkonten";
            // 
            // Tp_Umleitung_Buchungen
            // 
            Tp_Umleitung_Buchungen.Caption = "Buchungen";
            Tp_Umleitung_Buchungen.Controls.Add(gridControl_Umleitung_Buchungen);
            Tp_Umleitung_Buchungen.Name = "Tp_Umleitung_Buchungen";
            Tp_Umleitung_Buchungen.Size = new System.Drawing.Size(560, 399);
            // 
            // gridControl_Umleitung_Buchungen
            // 
            gridControl_Umleitung_Buchungen.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_Umleitung_Buchungen.Location = new System.Drawing.Point(0, 0);
            gridControl_Umleitung_Buchungen.MainView = gridView_Umleitung_Buchungen;
            gridControl_Umleitung_Buchungen.Name = "gridControl_Umleitung_Buchungen";
            gridControl_Umleitung_Buchungen.Size = new System.Drawing.Size(560, 399);
            gridControl_Umleitung_Buchungen.TabIndex = 0;
            gridControl_Umleitung_Buchungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Umleitung_Buchungen });
            // 
            // gridView_Umleitung_Buchungen
            // 
            gridView_Umleitung_Buchungen.GridControl = gridControl_Umleitung_Buchungen;
            gridView_Umleitung_Buchungen.Name = "gridView_Umleitung_Buchungen";
            // 
            // Tp_Umleitung_Personenkonten
            // 
            Tp_Umleitung_Personenkonten.Caption = "Personenkonten";
            Tp_Umleitung_Personenkonten.Controls.Add(gridControl_Personenkonten);
            Tp_Umleitung_Personenkonten.Name = "Tp_Umleitung_Personenkonten";
            Tp_Umleitung_Personenkonten.Size = new System.Drawing.Size(1029, 432);
            // 
            // gridControl_Personenkonten
            // 
            gridControl_Personenkonten.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_Personenkonten.Location = new System.Drawing.Point(0, 0);
            gridControl_Personenkonten.MainView = gridView_Personenkonten;
            gridControl_Personenkonten.Name = "gridControl_Personenkonten";
            gridControl_Personenkonten.Size = new System.Drawing.Size(1029, 432);
            gridControl_Personenkonten.TabIndex = 7;
            gridControl_Personenkonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Personenkonten });
            // 
            // gridView_Personenkonten
            // 
            gridView_Personenkonten.GridControl = gridControl_Personenkonten;
            gridView_Personenkonten.Name = "gridView_Personenkonten";
            // 
            // Tp_Umleitung_Kontenplan
            // 
            Tp_Umleitung_Kontenplan.Caption = "Kontenplan";
            Tp_Umleitung_Kontenplan.Controls.Add(gridControl_Kontenplan);
            Tp_Umleitung_Kontenplan.Name = "Tp_Umleitung_Kontenplan";
            Tp_Umleitung_Kontenplan.Size = new System.Drawing.Size(1029, 432);
            // 
            // gridControl_Kontenplan
            // 
            gridControl_Kontenplan.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_Kontenplan.Location = new System.Drawing.Point(0, 0);
            gridControl_Kontenplan.MainView = gridView_Kontenplan;
            gridControl_Kontenplan.Name = "gridControl_Kontenplan";
            gridControl_Kontenplan.Size = new System.Drawing.Size(1029, 432);
            gridControl_Kontenplan.TabIndex = 7;
            gridControl_Kontenplan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Kontenplan });
            // 
            // gridView_Kontenplan
            // 
            gridView_Kontenplan.GridControl = gridControl_Kontenplan;
            gridView_Kontenplan.Name = "gridView_Kontenplan";
            // 
            // Tp_Hinweis_Buchungen
            // 
            Tp_Hinweis_Buchungen.Caption = "Hinweis Buchungen";
            Tp_Hinweis_Buchungen.Controls.Add(gridControl_Hinweis_Buchungen);
            Tp_Hinweis_Buchungen.Name = "Tp_Hinweis_Buchungen";
            Tp_Hinweis_Buchungen.Size = new System.Drawing.Size(1029, 432);
            // 
            // gridControl_Hinweis_Buchungen
            // 
            gridControl_Hinweis_Buchungen.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_Hinweis_Buchungen.Location = new System.Drawing.Point(0, 0);
            gridControl_Hinweis_Buchungen.MainView = gridView_Hinweis_Buchungen;
            gridControl_Hinweis_Buchungen.Name = "gridControl_Hinweis_Buchungen";
            gridControl_Hinweis_Buchungen.Size = new System.Drawing.Size(1029, 432);
            gridControl_Hinweis_Buchungen.TabIndex = 8;
            gridControl_Hinweis_Buchungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Hinweis_Buchungen });
            // 
            // gridView_Hinweis_Buchungen
            // 
            gridView_Hinweis_Buchungen.GridControl = gridControl_Hinweis_Buchungen;
            gridView_Hinweis_Buchungen.Name = "gridView_Hinweis_Buchungen";
            // 
            // Tp_Hinweis_Sachkonten
            // 
            Tp_Hinweis_Sachkonten.Caption = "Hinweis Sachkonten";
            Tp_Hinweis_Sachkonten.Controls.Add(gridControl_Hinweis_Sachkonten);
            Tp_Hinweis_Sachkonten.Name = "Tp_Hinweis_Sachkonten";
            Tp_Hinweis_Sachkonten.Size = new System.Drawing.Size(1029, 432);
            // 
            // gridControl_Hinweis_Sachkonten
            // 
            gridControl_Hinweis_Sachkonten.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_Hinweis_Sachkonten.Location = new System.Drawing.Point(0, 0);
            gridControl_Hinweis_Sachkonten.MainView = gridView_Hinweis_Sachkonten;
            gridControl_Hinweis_Sachkonten.Name = "gridControl_Hinweis_Sachkonten";
            gridControl_Hinweis_Sachkonten.Size = new System.Drawing.Size(1029, 432);
            gridControl_Hinweis_Sachkonten.TabIndex = 0;
            gridControl_Hinweis_Sachkonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Hinweis_Sachkonten });
            // 
            // gridView_Hinweis_Sachkonten
            // 
            gridView_Hinweis_Sachkonten.GridControl = gridControl_Hinweis_Sachkonten;
            gridView_Hinweis_Sachkonten.Name = "gridView_Hinweis_Sachkonten";
            // 
            // Tp_Hinweis_Personenkonten
            // 
            Tp_Hinweis_Personenkonten.Caption = "Hinweis Personenkonten";
            Tp_Hinweis_Personenkonten.Controls.Add(gridControl_Hinweis_Personenkonten);
            Tp_Hinweis_Personenkonten.Name = "Tp_Hinweis_Personenkonten";
            Tp_Hinweis_Personenkonten.Size = new System.Drawing.Size(1029, 432);
            // 
            // gridControl_Hinweis_Personenkonten
            // 
            gridControl_Hinweis_Personenkonten.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_Hinweis_Personenkonten.Location = new System.Drawing.Point(0, 0);
            gridControl_Hinweis_Personenkonten.MainView = gridView_Hinweis_Personenkonten;
            gridControl_Hinweis_Personenkonten.Name = "gridControl_Hinweis_Personenkonten";
            gridControl_Hinweis_Personenkonten.Size = new System.Drawing.Size(1029, 432);
            gridControl_Hinweis_Personenkonten.TabIndex = 0;
            gridControl_Hinweis_Personenkonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Hinweis_Personenkonten });
            // 
            // gridView_Hinweis_Personenkonten
            // 
            gridView_Hinweis_Personenkonten.GridControl = gridControl_Hinweis_Personenkonten;
            gridView_Hinweis_Personenkonten.Name = "gridView_Hinweis_Personenkonten";
            // 
            // Tp_Hinweis_Kontenplan
            // 
            Tp_Hinweis_Kontenplan.Caption = "Hinweis Kontenplan";
            Tp_Hinweis_Kontenplan.Controls.Add(gridControl_Hinweis_Kontenplan);
            Tp_Hinweis_Kontenplan.Name = "Tp_Hinweis_Kontenplan";
            Tp_Hinweis_Kontenplan.Size = new System.Drawing.Size(1029, 432);
            // 
            // gridControl_Hinweis_Kontenplan
            // 
            gridControl_Hinweis_Kontenplan.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_Hinweis_Kontenplan.Location = new System.Drawing.Point(0, 0);
            gridControl_Hinweis_Kontenplan.MainView = gridView_Hinweis_Kontenplan;
            gridControl_Hinweis_Kontenplan.Name = "gridControl_Hinweis_Kontenplan";
            gridControl_Hinweis_Kontenplan.Size = new System.Drawing.Size(1029, 432);
            gridControl_Hinweis_Kontenplan.TabIndex = 11;
            gridControl_Hinweis_Kontenplan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Hinweis_Kontenplan });
            // 
            // gridView_Hinweis_Kontenplan
            // 
            gridView_Hinweis_Kontenplan.GridControl = gridControl_Hinweis_Kontenplan;
            gridView_Hinweis_Kontenplan.Name = "gridView_Hinweis_Kontenplan";
            // 
            // Tp_SSL
            // 
            Tp_SSL.Caption = "Hinweis Steuerschlüssel";
            Tp_SSL.Controls.Add(gridControl_Hinweis_SSL);
            Tp_SSL.Name = "Tp_SSL";
            Tp_SSL.Size = new System.Drawing.Size(560, 399);
            // 
            // gridControl_Hinweis_SSL
            // 
            gridControl_Hinweis_SSL.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_Hinweis_SSL.Location = new System.Drawing.Point(0, 0);
            gridControl_Hinweis_SSL.MainView = gridView_Hinweis_SSL;
            gridControl_Hinweis_SSL.Name = "gridControl_Hinweis_SSL";
            gridControl_Hinweis_SSL.Size = new System.Drawing.Size(560, 399);
            gridControl_Hinweis_SSL.TabIndex = 9;
            gridControl_Hinweis_SSL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Hinweis_SSL });
            // 
            // gridView_Hinweis_SSL
            // 
            gridView_Hinweis_SSL.GridControl = gridControl_Hinweis_SSL;
            gridView_Hinweis_SSL.Name = "gridView_Hinweis_SSL";
            // 
            // Form_Ergebnis_Btn_Close
            // 
            Form_Ergebnis_Btn_Close.Location = new System.Drawing.Point(501, 476);
            Form_Ergebnis_Btn_Close.Name = "Form_Ergebnis_Btn_Close";
            Form_Ergebnis_Btn_Close.Size = new System.Drawing.Size(75, 23);
            Form_Ergebnis_Btn_Close.TabIndex = 0;
            Form_Ergebnis_Btn_Close.Text = "Schließen";
            Form_Ergebnis_Btn_Close.Click += Form_Ergebnis_Btn_Close_Click;
            // 
            // groupControl_Ergebnis_Konvertierung
            // 
            groupControl_Ergebnis_Konvertierung.Appearance.BorderColor = System.Drawing.Color.LightYellow;
            groupControl_Ergebnis_Konvertierung.Appearance.Options.UseBorderColor = true;
            groupControl_Ergebnis_Konvertierung.Controls.Add(tabPane_Ergebnis_Main);
            groupControl_Ergebnis_Konvertierung.Location = new System.Drawing.Point(12, 4);
            groupControl_Ergebnis_Konvertierung.Name = "groupControl_Ergebnis_Konvertierung";
            groupControl_Ergebnis_Konvertierung.Size = new System.Drawing.Size(564, 457);
            groupControl_Ergebnis_Konvertierung.TabIndex = 2;
            groupControl_Ergebnis_Konvertierung.Text = "Übersicht der konvertierten Konten";
            // 
            // Form_Ergebnis_Btn_Speichern
            // 
            Form_Ergebnis_Btn_Speichern.Location = new System.Drawing.Point(306, 476);
            Form_Ergebnis_Btn_Speichern.Name = "Form_Ergebnis_Btn_Speichern";
            Form_Ergebnis_Btn_Speichern.Size = new System.Drawing.Size(180, 23);
            Form_Ergebnis_Btn_Speichern.TabIndex = 3;
            Form_Ergebnis_Btn_Speichern.Text = "Ergebnis speichern und schließen";
            Form_Ergebnis_Btn_Speichern.Click += Form_Ergebnis_Btn_Speichern_Click;
            // 
            // Form_Information_Konvertierung
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(591, 515);
            Controls.Add(Form_Ergebnis_Btn_Speichern);
            Controls.Add(groupControl_Ergebnis_Konvertierung);
            Controls.Add(Form_Ergebnis_Btn_Close);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("Form_Information_Konvertierung.IconOptions.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_Information_Konvertierung";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Ergebnis der Konvertierung";
            FormClosing += Form_Information_Konvertierung_FormClosing;
            ((System.ComponentModel.ISupportInitialize)tabPane_Ergebnis_Main).EndInit();
            tabPane_Ergebnis_Main.ResumeLayout(false);
            Tp_Umleitung_Sachkonten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Umleitung_Sachkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Umleitung_Sachkonten).EndInit();
            Tp_Umleitung_Buchungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Umleitung_Buchungen).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Umleitung_Buchungen).EndInit();
            Tp_Umleitung_Personenkonten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Personenkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Personenkonten).EndInit();
            Tp_Umleitung_Kontenplan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Kontenplan).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Kontenplan).EndInit();
            Tp_Hinweis_Buchungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_Buchungen).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_Buchungen).EndInit();
            Tp_Hinweis_Sachkonten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_Sachkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_Sachkonten).EndInit();
            Tp_Hinweis_Personenkonten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_Personenkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_Personenkonten).EndInit();
            Tp_Hinweis_Kontenplan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_Kontenplan).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_Kontenplan).EndInit();
            Tp_SSL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Hinweis_SSL).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Hinweis_SSL).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl_Ergebnis_Konvertierung).EndInit();
            groupControl_Ergebnis_Konvertierung.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraBars.Navigation.TabPane tabPane_Ergebnis_Main;
        private DevExpress.XtraEditors.SimpleButton Form_Ergebnis_Btn_Close;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Umleitung_Sachkonten;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Umleitung_Buchungen;
        private DevExpress.XtraGrid.GridControl gridControl_Umleitung_Sachkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Umleitung_Sachkonten;
        private DevExpress.XtraGrid.GridControl gridControl_Umleitung_Buchungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Umleitung_Buchungen;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Umleitung_Personenkonten;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Umleitung_Kontenplan;
        private DevExpress.XtraGrid.GridControl gridControl_Kontenplan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Kontenplan;
        private DevExpress.XtraGrid.GridControl gridControl_Personenkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Personenkonten;
        private DevExpress.XtraEditors.GroupControl groupControl_Ergebnis_Konvertierung;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Hinweis_Buchungen;
        private DevExpress.XtraGrid.GridControl gridControl_Hinweis_Buchungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Hinweis_Buchungen;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Hinweis_Sachkonten;
        private DevExpress.XtraGrid.GridControl gridControl_Hinweis_Sachkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Hinweis_Sachkonten;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Hinweis_Personenkonten;
        private DevExpress.XtraGrid.GridControl gridControl_Hinweis_Personenkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Hinweis_Personenkonten;
        private DevExpress.XtraEditors.SimpleButton Form_Ergebnis_Btn_Speichern;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Hinweis_Kontenplan;
        private DevExpress.XtraGrid.GridControl gridControl_Hinweis_Kontenplan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Hinweis_Kontenplan;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_SSL;
        private DevExpress.XtraGrid.GridControl gridControl_Hinweis_SSL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Hinweis_SSL;
    }
}
