namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelroVo.Toolbox.DatenKonverter.FormMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.barManager_Main = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar_Btn_New = new DevExpress.XtraBars.BarButtonItem();
            this.bar_Btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.bar_Btn_Option = new DevExpress.XtraBars.BarButtonItem();
            this.bar_Static_Path_Import = new DevExpress.XtraBars.BarStaticItem();
            this.bar_Txt_Path_Import = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bar_Btn_Folder_Import_Search = new DevExpress.XtraBars.BarButtonItem();
            this.bar_Btn_Convert = new DevExpress.XtraBars.BarButtonItem();
            this.bar_Static_Path_Export = new DevExpress.XtraBars.BarStaticItem();
            this.bar_Txt_Path_Export = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bar_Btn_Folder_Export_Search = new DevExpress.XtraBars.BarButtonItem();
            this.bar_Btn_Help = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar_StaticItem_Bottom_1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bar_Btn_Options = new DevExpress.XtraBars.BarButtonItem();
            this.tabPane_Main = new DevExpress.XtraBars.Navigation.TabPane();
            this.Tp_Main = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl_Einstellungen = new DevExpress.XtraEditors.GroupControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_Akte_IndividuellerAusgabepfad = new System.Windows.Forms.CheckBox();
            this.comboBoxEdit_Fixierung = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Lbl_Fixierung = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Art_Aufbereitung = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Einstellungen_Pruefen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Belege = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_Einstellungen_Speichern = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Einstellungen_Aufbereitung = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.cbx_Einstellungen_Ausgabe_WK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl_Statistik = new DevExpress.XtraEditors.GroupControl();
            this.xtra_Tc_Statistik = new DevExpress.XtraTab.XtraTabControl();
            this.Tp_Statistik_Fibu = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_Statistik_Buchungen_Periode = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Header_PeriodeFehler = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Buchungen_Sv = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Buchungen_Unterkonten = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Buchungen_Kost2 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Buchungen_Anzahl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Buchungen_Kost1 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Buchungen_Beleglinks = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_Statistik_Stamm_BuKr_Neu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Stamm_Kreditoren = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Stamm_Unterkonten = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Stamm_Debitoren = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Stamm_BuKr_Alt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Stamm_Sachkonten = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Statistik_Op = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_Statistik_Op_Sachkonten = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Op_Debitoren = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Op_Kreditoren = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Statistik_Salden = new DevExpress.XtraEditors.GroupControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Salden_Kreditoren = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Salden_Debitoren = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Salden_Sachkonten = new DevExpress.XtraEditors.LabelControl();
            this.Tp_Statistik_Belege = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_Statistik_Belege_Andere_Andere = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Belege_Andere_Jpg = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Belege_Archiv = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Belege_Original = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Belege_Andere = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Belege_Andere_Pdf = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Belege_Andere_Tif = new DevExpress.XtraEditors.LabelControl();
            this.Tp_Statistik_Inventar = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_Statistik_Inventar_Abgang = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Inventar_Zugang = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_Inventar_Stamm = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.Tp_Statistik_FreieFelder = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.Lbl_Statistik_FF5 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_FF1 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_FF3 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_FF4 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Statistik_FF2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Kontenrahmen = new DevExpress.XtraEditors.GroupControl();
            this.xtra_Tc_Kontenrahmen = new DevExpress.XtraTab.XtraTabControl();
            this.Tp_Kontenrahmen_Skr = new DevExpress.XtraTab.XtraTabPage();
            this.Grp_Skr_PraefixPersonen = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_Personen_Voranstellen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Personen_Ersetzen = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_Skr_Kreditoren_ErsteStelle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Skr_Debitoren_ErsteStelle = new DevExpress.XtraEditors.TextEdit();
            this.Grp_Skr_Neu = new System.Windows.Forms.GroupBox();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Skr_SV_Kreditoren = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Skr_SV_Debitoren = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Skr_SV_Sachkonten = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Skr_Verrechnung_Kreditoren = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_Skr_Versteuerung_Zeitraum = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Skr_Bis_Kreditoren = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Skr_Tdconv = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Skr_Von_Kreditoren = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_Skr_Versteuerung_Art = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Neu_Skr_Tdconv = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Skr_Verrechnung_Debitoren = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_Neu_Skr_Standard = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Skr_Bis_Debitoren = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_Skr_Skr_Standard = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Skr_Von_Debitoren = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_Neu_Versteuerung_Art = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Neu_Skr_Laenge_Sachkonten = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Skr_Verrechnung_Sachkonten = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_Neu_Versteuerung_Zeitraum = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Skr_Bis_Sachkonten = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_Skr_Laenge_Sachkonten = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Skr_Von_Sachkonten = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_Neu_Skr_Laenge_Personen = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Skr_Laenge_Personen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Tp_Kontenrahmen_KrWechsel = new DevExpress.XtraTab.XtraTabPage();
            this.Grp_Skr_Umleitungskonten = new System.Windows.Forms.GroupBox();
            this.gridControl_Skr_KrUmleitung = new DevExpress.XtraGrid.GridControl();
            this.gridView_Skr_Umleitung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tstrip_KrWechsel = new System.Windows.Forms.ToolStrip();
            this.Ts_KrWechsel_Btn_Folder_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_KrWechsel_Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_KrWechsel_Btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.Ts_Txt_Herkunft_KrWechsel = new System.Windows.Forms.ToolStripTextBox();
            this.Tp_Kontenrahmen_Ssl = new DevExpress.XtraTab.XtraTabPage();
            this.Grp_Skr_Ssl_Neu = new System.Windows.Forms.GroupBox();
            this.gridControl_Ssl_Missing = new DevExpress.XtraGrid.GridControl();
            this.gridView_Ssl_Neu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Grp_Skr_Ssl_Alt = new System.Windows.Forms.GroupBox();
            this.gridControl_Ssl_Alt = new DevExpress.XtraGrid.GridControl();
            this.gridView_Ssl_Umleitung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tstrip_SSL = new System.Windows.Forms.ToolStrip();
            this.Ts_SSL_Btn_Folder_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_SSL_Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_SSL_Btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.Ts_Txt_Herkunft_SSL = new System.Windows.Forms.ToolStripTextBox();
            this.Tp_Kontenrahmen_BuKr = new DevExpress.XtraTab.XtraTabPage();
            this.Grp_Skr_BuKr_Umleitung = new System.Windows.Forms.GroupBox();
            this.gridControl_BuKr_Umleitung = new DevExpress.XtraGrid.GridControl();
            this.gridView_BuKr_Umleitung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Grp_Skr_BuKr_Alt = new System.Windows.Forms.GroupBox();
            this.gridControl_BuKr_Alt = new DevExpress.XtraGrid.GridControl();
            this.gridView_BuKr_Alt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tstrip_Buchungskreise = new System.Windows.Forms.ToolStrip();
            this.Ts_BuKr_Btn_Folder_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_BuKr_Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_BuKr_Btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.Ts_Txt_Herkunft_BuKr = new System.Windows.Forms.ToolStripTextBox();
            this.Ts_BuKr_Separator_Logik = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_BuKr_Lbl_Bukr_Logik = new System.Windows.Forms.ToolStripLabel();
            this.Ts_BuKr_Cbx_Logik = new System.Windows.Forms.ToolStripComboBox();
            this.Tp_Kontenrahmen_Kost = new DevExpress.XtraTab.XtraTabPage();
            this.Grp_Skr_Kost2 = new System.Windows.Forms.GroupBox();
            this.gridControl_Umleitung_Kost2 = new DevExpress.XtraGrid.GridControl();
            this.gridView_Umleitung_Kost2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Grp_Skr_Kost1 = new System.Windows.Forms.GroupBox();
            this.gridControl_Umleitung_Kost1 = new DevExpress.XtraGrid.GridControl();
            this.gridView_Umleitung_Kost1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tstrip_Kostenstellen = new System.Windows.Forms.ToolStrip();
            this.Ts_Kost_Btn_Folder_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_Kost_Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_Kost_Btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.Ts_Txt_Herkunft_Controlling = new System.Windows.Forms.ToolStripTextBox();
            this.Tp_Kontenrahmen_Skipkonten = new DevExpress.XtraTab.XtraTabPage();
            this.Grp_Skr_Skipkonten = new System.Windows.Forms.GroupBox();
            this.gridControl_Skipkonten = new DevExpress.XtraGrid.GridControl();
            this.gridView_Skipkonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tstrip_Skip = new System.Windows.Forms.ToolStrip();
            this.Ts_Skip_Btn_Folder_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_Skip_Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Ts_Skip_Btn_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.Ts_Txt_Herkunft_Skipkonten = new System.Windows.Forms.ToolStripTextBox();
            this.groupControl_Mandant = new DevExpress.XtraEditors.GroupControl();
            this.Grp_Mandant_Stammdaten = new System.Windows.Forms.GroupBox();
            this.labelControl_Mandant_Adresse_1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Mandant_Adresse_2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Mandant_Name = new DevExpress.XtraEditors.LabelControl();
            this.Grp_Mandant_Nummer = new System.Windows.Forms.GroupBox();
            this.comboBoxEdit_Dateien_Monatlich = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.dTP_Jahr_Bis = new System.Windows.Forms.DateTimePicker();
            this.Lbl_Jahr_Von = new DevExpress.XtraEditors.LabelControl();
            this.dTP_Jahr_Von = new System.Windows.Forms.DateTimePicker();
            this.textEdit_Mandant_Provider = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Mandant_Nummer_Neu = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_Jahr_Bis = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mandant_Nummer_Alt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Grp_Mandant_Skr = new System.Windows.Forms.GroupBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mandant_Art_Laenge_Kreditoren = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Mandant_Bis_Kreditor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mandant_Versteuerung_Zeitraum = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Mandant_Versteuerung_Art = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Mandant_Von_Kreditor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mandant_Art_Laenge_Debitoren = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Mandant_Bis_Debitor = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Mandant_Von_Debitor = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Mandant_Art_Laenge_Personenkonten = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Mandant_Art_Laenge_Sachkonten = new DevExpress.XtraEditors.TextEdit();
            this.Lc_Header_Mandant_Laenge_Debitoren = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mandant_Art_Skr = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_Mandant_Laenge_Personen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Mandant_Laenge_Sachkonten = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Mandant_Skr_Alt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Lbl_Alt_Skr = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Bereich = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_Anlagenbuchhaltung = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_OpListen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Saldenlisten = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Buchungen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Sachkonten = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Kreditoren = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Debitoren = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Finanzbuchhaltung = new DevExpress.XtraEditors.CheckEdit();
            this.Tp_Mandant = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Mandant = new DevExpress.XtraGrid.GridControl();
            this.gridView_Mandant = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Debitoren = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Debitoren = new DevExpress.XtraGrid.GridControl();
            this.gridView_Debitoren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Kreditoren = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Kreditoren = new DevExpress.XtraGrid.GridControl();
            this.gridView_Kreditoren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Sachkonten = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Unterkonten = new DevExpress.XtraGrid.GridControl();
            this.gridView_Unterkonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Sachkonten = new DevExpress.XtraGrid.GridControl();
            this.gridView_Sachkonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Buchungen = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Buchungen = new DevExpress.XtraGrid.GridControl();
            this.gridView_Buchungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Salden_Sachkonten = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Salden_Sachkonten = new DevExpress.XtraGrid.GridControl();
            this.gridView_Salden_Sachkonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Salden_Debitoren = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Salden_Debitoren = new DevExpress.XtraGrid.GridControl();
            this.gridView_Salden_Debitoren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Salden_Kreditoren = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Salden_Kreditoren = new DevExpress.XtraGrid.GridControl();
            this.gridView_Salden_Kreditoren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Op_Debitoren = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Op_Debitoren = new DevExpress.XtraGrid.GridControl();
            this.gridView_Op_Debitoren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Op_Kreditoren = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Op_Kreditoren = new DevExpress.XtraGrid.GridControl();
            this.gridView_Op_Kreditoren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tp_Op_Sachkonten = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl_Op_Sachkonten = new DevExpress.XtraGrid.GridControl();
            this.gridView_Op_Sachkonten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_Main)).BeginInit();
            this.tabPane_Main.SuspendLayout();
            this.Tp_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Einstellungen)).BeginInit();
            this.groupControl_Einstellungen.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Fixierung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Art_Aufbereitung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Einstellungen_Pruefen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Belege.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Einstellungen_Speichern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Einstellungen_Aufbereitung.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Einstellungen_Ausgabe_WK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Statistik)).BeginInit();
            this.groupControl_Statistik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra_Tc_Statistik)).BeginInit();
            this.xtra_Tc_Statistik.SuspendLayout();
            this.Tp_Statistik_Fibu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Statistik_Op)).BeginInit();
            this.groupControl_Statistik_Op.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Statistik_Salden)).BeginInit();
            this.groupControl_Statistik_Salden.SuspendLayout();
            this.Tp_Statistik_Belege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            this.Tp_Statistik_Inventar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.Tp_Statistik_FreieFelder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Kontenrahmen)).BeginInit();
            this.groupControl_Kontenrahmen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra_Tc_Kontenrahmen)).BeginInit();
            this.xtra_Tc_Kontenrahmen.SuspendLayout();
            this.Tp_Kontenrahmen_Skr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grp_Skr_PraefixPersonen)).BeginInit();
            this.Grp_Skr_PraefixPersonen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Personen_Voranstellen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Personen_Ersetzen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Kreditoren_ErsteStelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Debitoren_ErsteStelle.Properties)).BeginInit();
            this.Grp_Skr_Neu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_SV_Kreditoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_SV_Debitoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_SV_Sachkonten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Verrechnung_Kreditoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Skr_Versteuerung_Zeitraum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Bis_Kreditoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Tdconv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Von_Kreditoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Skr_Versteuerung_Art.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Verrechnung_Debitoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Bis_Debitoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Skr_Skr_Standard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Von_Debitoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Verrechnung_Sachkonten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Bis_Sachkonten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Skr_Laenge_Sachkonten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Skr_Von_Sachkonten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Skr_Laenge_Personen.Properties)).BeginInit();
            this.Tp_Kontenrahmen_KrWechsel.SuspendLayout();
            this.Grp_Skr_Umleitungskonten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Skr_KrUmleitung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Skr_Umleitung)).BeginInit();
            this.Tstrip_KrWechsel.SuspendLayout();
            this.Tp_Kontenrahmen_Ssl.SuspendLayout();
            this.Grp_Skr_Ssl_Neu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Ssl_Missing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Ssl_Neu)).BeginInit();
            this.Grp_Skr_Ssl_Alt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Ssl_Alt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Ssl_Umleitung)).BeginInit();
            this.Tstrip_SSL.SuspendLayout();
            this.Tp_Kontenrahmen_BuKr.SuspendLayout();
            this.Grp_Skr_BuKr_Umleitung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BuKr_Umleitung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BuKr_Umleitung)).BeginInit();
            this.Grp_Skr_BuKr_Alt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BuKr_Alt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BuKr_Alt)).BeginInit();
            this.Tstrip_Buchungskreise.SuspendLayout();
            this.Tp_Kontenrahmen_Kost.SuspendLayout();
            this.Grp_Skr_Kost2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Umleitung_Kost2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Umleitung_Kost2)).BeginInit();
            this.Grp_Skr_Kost1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Umleitung_Kost1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Umleitung_Kost1)).BeginInit();
            this.Tstrip_Kostenstellen.SuspendLayout();
            this.Tp_Kontenrahmen_Skipkonten.SuspendLayout();
            this.Grp_Skr_Skipkonten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Skipkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Skipkonten)).BeginInit();
            this.Tstrip_Skip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Mandant)).BeginInit();
            this.groupControl_Mandant.SuspendLayout();
            this.Grp_Mandant_Stammdaten.SuspendLayout();
            this.Grp_Mandant_Nummer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Dateien_Monatlich.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Provider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Nummer_Neu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Nummer_Alt.Properties)).BeginInit();
            this.Grp_Mandant_Skr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Art_Laenge_Kreditoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Bis_Kreditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Versteuerung_Zeitraum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Versteuerung_Art.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Von_Kreditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Art_Laenge_Debitoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Bis_Debitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Von_Debitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Art_Laenge_Personenkonten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Art_Laenge_Sachkonten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandant_Art_Skr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Mandant_Laenge_Personen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Mandant_Laenge_Sachkonten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Mandant_Skr_Alt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Bereich)).BeginInit();
            this.groupControl_Bereich.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Anlagenbuchhaltung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OpListen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Saldenlisten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Buchungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sachkonten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Kreditoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Debitoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Finanzbuchhaltung.Properties)).BeginInit();
            this.Tp_Mandant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Mandant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Mandant)).BeginInit();
            this.Tp_Debitoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Debitoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Debitoren)).BeginInit();
            this.Tp_Kreditoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Kreditoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Kreditoren)).BeginInit();
            this.Tp_Sachkonten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Unterkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Unterkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Sachkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Sachkonten)).BeginInit();
            this.Tp_Buchungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Buchungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Buchungen)).BeginInit();
            this.Tp_Salden_Sachkonten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Salden_Sachkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Salden_Sachkonten)).BeginInit();
            this.Tp_Salden_Debitoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Salden_Debitoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Salden_Debitoren)).BeginInit();
            this.Tp_Salden_Kreditoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Salden_Kreditoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Salden_Kreditoren)).BeginInit();
            this.Tp_Op_Debitoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Op_Debitoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Op_Debitoren)).BeginInit();
            this.Tp_Op_Kreditoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Op_Kreditoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Op_Kreditoren)).BeginInit();
            this.Tp_Op_Sachkonten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Op_Sachkonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Op_Sachkonten)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager_Main
            // 
            this.barManager_Main.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager_Main.DockControls.Add(this.barDockControlTop);
            this.barManager_Main.DockControls.Add(this.barDockControlBottom);
            this.barManager_Main.DockControls.Add(this.barDockControlLeft);
            this.barManager_Main.DockControls.Add(this.barDockControlRight);
            this.barManager_Main.Form = this;
            this.barManager_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bar_Btn_New,
            this.bar_Btn_Save,
            this.bar_Static_Path_Import,
            this.bar_Txt_Path_Import,
            this.bar_Btn_Folder_Import_Search,
            this.bar_Static_Path_Export,
            this.bar_Txt_Path_Export,
            this.bar_Btn_Folder_Export_Search,
            this.bar_Btn_Convert,
            this.bar_Btn_Help,
            this.barEditItem1,
            this.barEditItem2,
            this.barHeaderItem1,
            this.bar_StaticItem_Bottom_1,
            this.bar_Btn_Options,
            this.bar_Btn_Option});
            this.barManager_Main.MaxItemId = 18;
            this.barManager_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemDateEdit1});
            this.barManager_Main.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Btn_New),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Btn_Save, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Btn_Option, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Static_Path_Import, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Txt_Path_Import),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Btn_Folder_Import_Search, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Btn_Convert, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Static_Path_Export, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Txt_Path_Export),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Btn_Folder_Export_Search),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_Btn_Help, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.Text = "Tools";
            // 
            // bar_Btn_New
            // 
            this.bar_Btn_New.Caption = "Neue Konvertierung";
            this.bar_Btn_New.Id = 0;
            this.bar_Btn_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bar_Btn_New.ImageOptions.Image")));
            this.bar_Btn_New.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bar_Btn_New.ImageOptions.LargeImage")));
            this.bar_Btn_New.Name = "bar_Btn_New";
            this.bar_Btn_New.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Btn_New_ItemClick);
            // 
            // bar_Btn_Save
            // 
            this.bar_Btn_Save.Caption = "Konvertierung manuell speichern";
            this.bar_Btn_Save.Id = 1;
            this.bar_Btn_Save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Save.ImageOptions.Image")));
            this.bar_Btn_Save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Save.ImageOptions.LargeImage")));
            this.bar_Btn_Save.Name = "bar_Btn_Save";
            this.bar_Btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Btn_Save_ItemClick);
            // 
            // bar_Btn_Option
            // 
            this.bar_Btn_Option.Caption = "Optionen";
            this.bar_Btn_Option.Id = 17;
            this.bar_Btn_Option.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Option.ImageOptions.Image")));
            this.bar_Btn_Option.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Option.ImageOptions.LargeImage")));
            this.bar_Btn_Option.Name = "bar_Btn_Option";
            this.bar_Btn_Option.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Btn_Option_ItemClick);
            // 
            // bar_Static_Path_Import
            // 
            this.bar_Static_Path_Import.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bar_Static_Path_Import.Caption = "Importpfad";
            this.bar_Static_Path_Import.Id = 2;
            this.bar_Static_Path_Import.Name = "bar_Static_Path_Import";
            toolTipItem1.Text = "Doppelklick öffnet den Pfad im Explorer";
            superToolTip1.Items.Add(toolTipItem1);
            this.bar_Static_Path_Import.SuperTip = superToolTip1;
            this.bar_Static_Path_Import.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Static_Path_Import_ItemDoubleClick);
            // 
            // bar_Txt_Path_Import
            // 
            this.bar_Txt_Path_Import.Edit = this.repositoryItemTextEdit1;
            this.bar_Txt_Path_Import.Id = 3;
            this.bar_Txt_Path_Import.Name = "bar_Txt_Path_Import";
            this.bar_Txt_Path_Import.Size = new System.Drawing.Size(310, 0);
            this.bar_Txt_Path_Import.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Txt_Path_Import_HiddenEditor);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // bar_Btn_Folder_Import_Search
            // 
            this.bar_Btn_Folder_Import_Search.Caption = "Importordner auswählen";
            this.bar_Btn_Folder_Import_Search.Id = 5;
            this.bar_Btn_Folder_Import_Search.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Folder_Import_Search.ImageOptions.Image")));
            this.bar_Btn_Folder_Import_Search.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Folder_Import_Search.ImageOptions.LargeImage")));
            this.bar_Btn_Folder_Import_Search.Name = "bar_Btn_Folder_Import_Search";
            this.bar_Btn_Folder_Import_Search.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Btn_Folder_Import_Search_ItemClick);
            // 
            // bar_Btn_Convert
            // 
            this.bar_Btn_Convert.Caption = "Konvertieren";
            this.bar_Btn_Convert.Id = 9;
            this.bar_Btn_Convert.Name = "bar_Btn_Convert";
            this.bar_Btn_Convert.Size = new System.Drawing.Size(75, 0);
            this.bar_Btn_Convert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Btn_Convert_ItemClick);
            // 
            // bar_Static_Path_Export
            // 
            this.bar_Static_Path_Export.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.bar_Static_Path_Export.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bar_Static_Path_Export.Caption = "Exportpfad";
            this.bar_Static_Path_Export.Id = 6;
            this.bar_Static_Path_Export.Name = "bar_Static_Path_Export";
            toolTipItem2.Text = "Doppelklick öffnet den Pfad im Explorer";
            superToolTip2.Items.Add(toolTipItem2);
            this.bar_Static_Path_Export.SuperTip = superToolTip2;
            this.bar_Static_Path_Export.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Static_Path_Export_ItemDoubleClick);
            // 
            // bar_Txt_Path_Export
            // 
            this.bar_Txt_Path_Export.Edit = this.repositoryItemTextEdit2;
            this.bar_Txt_Path_Export.Id = 7;
            this.bar_Txt_Path_Export.Name = "bar_Txt_Path_Export";
            this.bar_Txt_Path_Export.Size = new System.Drawing.Size(280, 0);
            this.bar_Txt_Path_Export.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Txt_Path_Export_HiddenEditor);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // bar_Btn_Folder_Export_Search
            // 
            this.bar_Btn_Folder_Export_Search.Caption = "Exportordner wählen";
            this.bar_Btn_Folder_Export_Search.Id = 8;
            this.bar_Btn_Folder_Export_Search.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Folder_Export_Search.ImageOptions.Image")));
            this.bar_Btn_Folder_Export_Search.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Folder_Export_Search.ImageOptions.LargeImage")));
            this.bar_Btn_Folder_Export_Search.Name = "bar_Btn_Folder_Export_Search";
            this.bar_Btn_Folder_Export_Search.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Btn_Folder_Export_Search_ItemClick);
            // 
            // bar_Btn_Help
            // 
            this.bar_Btn_Help.Caption = "Hilfe";
            this.bar_Btn_Help.Id = 10;
            this.bar_Btn_Help.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Help.ImageOptions.Image")));
            this.bar_Btn_Help.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bar_Btn_Help.ImageOptions.LargeImage")));
            this.bar_Btn_Help.Name = "bar_Btn_Help";
            this.bar_Btn_Help.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Btn_Help_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_StaticItem_Bottom_1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bar_StaticItem_Bottom_1
            // 
            this.bar_StaticItem_Bottom_1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bar_StaticItem_Bottom_1.Caption = "01.01.2023";
            this.bar_StaticItem_Bottom_1.Id = 14;
            this.bar_StaticItem_Bottom_1.Name = "bar_StaticItem_Bottom_1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_Main;
            this.barDockControlTop.Size = new System.Drawing.Size(1058, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 605);
            this.barDockControlBottom.Manager = this.barManager_Main;
            this.barDockControlBottom.Size = new System.Drawing.Size(1058, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager_Main;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 581);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1058, 24);
            this.barDockControlRight.Manager = this.barManager_Main;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 581);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemTextEdit3;
            this.barEditItem1.Id = 11;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemDateEdit1;
            this.barEditItem2.Id = 12;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.InitializeComponent_Einstellungen_Statistik();
            this.InitializeComponent_Statistik_Kontenrahmen();
            this.InitializeComponent_Kontenrahmen_Tabellen();
            this.InitializeComponent_Mandant_Datenansicht();
            this.InitializeComponent_Layout();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager_Main;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_New;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Save;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Option;
        private DevExpress.XtraBars.BarStaticItem bar_Static_Path_Import;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Folder_Import_Search;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Convert;
        private DevExpress.XtraBars.BarStaticItem bar_Static_Path_Export;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Folder_Export_Search;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Help;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem bar_StaticItem_Bottom_1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem bar_Btn_Options;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_Main;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Main;
        private DevExpress.XtraEditors.GroupControl groupControl_Einstellungen;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl Lbl_Fixierung;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Art_Aufbereitung;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Einstellungen_Speichern;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.GroupControl groupControl_Statistik;
        private DevExpress.XtraTab.XtraTabControl xtra_Tc_Statistik;
        private DevExpress.XtraTab.XtraTabPage Tp_Statistik_Fibu;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Periode;
        private DevExpress.XtraEditors.LabelControl Lbl_Header_PeriodeFehler;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Sv;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Unterkonten;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Kost2;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Anzahl;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Kost1;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Buchungen_Beleglinks;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_BuKr_Neu;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_Kreditoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_Unterkonten;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_Debitoren;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_BuKr_Alt;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Stamm_Sachkonten;
        private DevExpress.XtraEditors.GroupControl groupControl_Statistik_Op;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Op_Sachkonten;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Op_Debitoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Op_Kreditoren;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.GroupControl groupControl_Statistik_Salden;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Salden_Kreditoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Salden_Debitoren;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Salden_Sachkonten;
        private DevExpress.XtraTab.XtraTabPage Tp_Statistik_Belege;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere_Andere;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere_Jpg;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Archiv;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Original;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere_Pdf;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Belege_Andere_Tif;
        private DevExpress.XtraTab.XtraTabPage Tp_Statistik_Inventar;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Inventar_Abgang;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Inventar_Zugang;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_Inventar_Stamm;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_FF5;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_FF1;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_FF3;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_FF4;
        private DevExpress.XtraEditors.LabelControl Lbl_Statistik_FF2;
        private DevExpress.XtraEditors.GroupControl groupControl_Kontenrahmen;
        private DevExpress.XtraTab.XtraTabControl xtra_Tc_Kontenrahmen;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_Skr;
        private DevExpress.XtraEditors.GroupControl Grp_Skr_PraefixPersonen;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private System.Windows.Forms.GroupBox Grp_Skr_Neu;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Skr_Tdconv;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Skr_Standard;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Versteuerung_Art;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Skr_Laenge_Sachkonten;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Versteuerung_Zeitraum;
        private DevExpress.XtraEditors.LabelControl Lbl_Neu_Skr_Laenge_Personen;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_KrWechsel;
        private System.Windows.Forms.GroupBox Grp_Skr_Umleitungskonten;
        private DevExpress.XtraGrid.GridControl gridControl_Skr_KrUmleitung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Skr_Umleitung;
        private System.Windows.Forms.ToolStrip Tstrip_KrWechsel;
        private System.Windows.Forms.ToolStripButton Ts_KrWechsel_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton Ts_KrWechsel_Btn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton Ts_KrWechsel_Btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_Ssl;
        private System.Windows.Forms.GroupBox Grp_Skr_Ssl_Neu;
        private DevExpress.XtraGrid.GridControl gridControl_Ssl_Missing;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Ssl_Neu;
        private System.Windows.Forms.GroupBox Grp_Skr_Ssl_Alt;
        private DevExpress.XtraGrid.GridControl gridControl_Ssl_Alt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Ssl_Umleitung;
        private System.Windows.Forms.ToolStrip Tstrip_SSL;
        private System.Windows.Forms.ToolStripButton Ts_SSL_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton Ts_SSL_Btn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton Ts_SSL_Btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox Ts_Txt_Herkunft_SSL;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_BuKr;
        private System.Windows.Forms.GroupBox Grp_Skr_BuKr_Umleitung;
        private DevExpress.XtraGrid.GridControl gridControl_BuKr_Umleitung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BuKr_Umleitung;
        private System.Windows.Forms.GroupBox Grp_Skr_BuKr_Alt;
        private DevExpress.XtraGrid.GridControl gridControl_BuKr_Alt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BuKr_Alt;
        private System.Windows.Forms.ToolStrip Tstrip_Buchungskreise;
        private System.Windows.Forms.ToolStripButton Ts_BuKr_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Ts_BuKr_Btn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Ts_BuKr_Btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox Ts_Txt_Herkunft_BuKr;
        private System.Windows.Forms.ToolStripSeparator Ts_BuKr_Separator_Logik;
        private System.Windows.Forms.ToolStripLabel Ts_BuKr_Lbl_Bukr_Logik;
        private System.Windows.Forms.ToolStripComboBox Ts_BuKr_Cbx_Logik;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_Kost;
        private System.Windows.Forms.GroupBox Grp_Skr_Kost2;
        private DevExpress.XtraGrid.GridControl gridControl_Umleitung_Kost2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Umleitung_Kost2;
        private System.Windows.Forms.GroupBox Grp_Skr_Kost1;
        private DevExpress.XtraGrid.GridControl gridControl_Umleitung_Kost1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Umleitung_Kost1;
        private System.Windows.Forms.ToolStrip Tstrip_Kostenstellen;
        private System.Windows.Forms.ToolStripButton Ts_Kost_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton Ts_Kost_Btn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton Ts_Kost_Btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripTextBox Ts_Txt_Herkunft_Controlling;
        private DevExpress.XtraTab.XtraTabPage Tp_Kontenrahmen_Skipkonten;
        private System.Windows.Forms.GroupBox Grp_Skr_Skipkonten;
        private DevExpress.XtraGrid.GridControl gridControl_Skipkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Skipkonten;
        private System.Windows.Forms.ToolStrip Tstrip_Skip;
        private System.Windows.Forms.ToolStripButton Ts_Skip_Btn_Folder_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton Ts_Skip_Btn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton Ts_Skip_Btn_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox Ts_Txt_Herkunft_Skipkonten;
        private DevExpress.XtraEditors.GroupControl groupControl_Mandant;
        private System.Windows.Forms.GroupBox Grp_Mandant_Stammdaten;
        private DevExpress.XtraEditors.LabelControl labelControl_Mandant_Adresse_1;
        private DevExpress.XtraEditors.LabelControl labelControl_Mandant_Adresse_2;
        private System.Windows.Forms.GroupBox Grp_Mandant_Nummer;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl Lbl_Jahr_Von;
        private DevExpress.XtraEditors.LabelControl Lbl_Jahr_Bis;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.GroupBox Grp_Mandant_Skr;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Laenge_Kreditoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Bis_Kreditor;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Versteuerung_Zeitraum;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Versteuerung_Art;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Von_Kreditor;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Laenge_Debitoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Bis_Debitor;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Von_Debitor;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Laenge_Personenkonten;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Laenge_Sachkonten;
        private DevExpress.XtraEditors.LabelControl Lc_Header_Mandant_Laenge_Debitoren;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandant_Art_Skr;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl Lbl_Alt_Skr;
        private DevExpress.XtraEditors.GroupControl groupControl_Bereich;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Mandant;
        private DevExpress.XtraGrid.GridControl gridControl_Mandant;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Mandant;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Debitoren;
        private DevExpress.XtraGrid.GridControl gridControl_Debitoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Debitoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Kreditoren;
        private DevExpress.XtraGrid.GridControl gridControl_Kreditoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Kreditoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Sachkonten;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.GridControl gridControl_Unterkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Unterkonten;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.GridControl gridControl_Sachkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Sachkonten;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Buchungen;
        private DevExpress.XtraGrid.GridControl gridControl_Buchungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Buchungen;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Salden_Sachkonten;
        private DevExpress.XtraGrid.GridControl gridControl_Salden_Sachkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Salden_Sachkonten;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Salden_Debitoren;
        private DevExpress.XtraGrid.GridControl gridControl_Salden_Debitoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Salden_Debitoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Salden_Kreditoren;
        private DevExpress.XtraGrid.GridControl gridControl_Salden_Kreditoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Salden_Kreditoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Op_Debitoren;
        private DevExpress.XtraGrid.GridControl gridControl_Op_Debitoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Op_Debitoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Op_Kreditoren;
        private DevExpress.XtraGrid.GridControl gridControl_Op_Kreditoren;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Op_Kreditoren;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tp_Op_Sachkonten;
        private DevExpress.XtraGrid.GridControl gridControl_Op_Sachkonten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Op_Sachkonten;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
