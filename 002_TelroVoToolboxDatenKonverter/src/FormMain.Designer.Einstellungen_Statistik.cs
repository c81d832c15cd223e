/*
 * Builds the layout, default values and event wiring for the main tab pane, its Start page, the
 * settings group on that page and the statistics group with its Fibu and Belege tabs. Every step
 * either assigns a property to a control field of FormMain, adds a child to its parent, or
 * attaches an event handler; nothing here computes data. The statistics value labels share one
 * pattern: right-aligned text, horizontal auto size and the same starting text, placed on a fixed
 * row grid next to their caption labels. Four settings combo boxes raise SelectedIndexChanged into
 * form handlers, and two of them get a default value before their handler is attached.
 */
using System;
using DevExpress.XtraEditors;

namespace TelroVo.Toolbox.DatenKonverter {
    public partial class FormMain : XtraForm {
        /// <summary>
        /// Assumes every control field already exists; this only sets properties and wiring.
        /// </summary>
        private void InitializeComponent_Einstellungen_Statistik() {
            // The repository item's button uses the Combo predefined glyph, the drop-down arrow.
            // The same button kind is also added to the calendar's time part, so both parts of the
            // date editor show a drop-down arrow.
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            // CalendarTimeProperties is a separate property set from the outer Buttons. A button
            // added only to one of them does not appear on the other.
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            // The Name strings throughout repeat the field names. Controls.Find and other lookups
            // by name rely on the Name property, so rename a field and its Name together.
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.barHeaderItem1.Caption = "barHeaderItem1";
            // A bar manager tells its items apart by Id. The values 13 and 16 must stay unique
            // among that manager's items when more items are added.
            this.barHeaderItem1.Id = 13;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // bar_Btn_Options gets only an Id and a Name here. Its caption and click handling are
            // not assigned in this method.
            this.bar_Btn_Options.Id = 16;
            this.bar_Btn_Options.Name = "bar_Btn_Options";
            // Pressed is the look of the active page's tab button: bold 8.25 pt Tahoma in
            // DodgerBlue. The two Use flags that follow are required, because a DevExpress
            // appearance ignores a font or fore color whose Use option is false.
            this.tabPane_Main.AppearanceButton.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tabPane_Main.AppearanceButton.Pressed.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tabPane_Main.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane_Main.AppearanceButton.Pressed.Options.UseForeColor = true;
            // Each page is added twice: to Controls, which parents the page to the pane, and to
            // Pages below, which gives it a tab button. Both lists name the same twelve pages in
            // the same order.
            this.tabPane_Main.Controls.Add(this.Tp_Main);
            this.tabPane_Main.Controls.Add(this.Tp_Mandant);
            this.tabPane_Main.Controls.Add(this.Tp_Debitoren);
            this.tabPane_Main.Controls.Add(this.Tp_Kreditoren);
            this.tabPane_Main.Controls.Add(this.Tp_Sachkonten);
            this.tabPane_Main.Controls.Add(this.Tp_Buchungen);
            // The Salden and Op pages come in the groups Sachkonten, Debitoren, Kreditoren and
            // Debitoren, Kreditoren, Sachkonten. The tab headers follow these different orders.
            this.tabPane_Main.Controls.Add(this.Tp_Salden_Sachkonten);
            this.tabPane_Main.Controls.Add(this.Tp_Salden_Debitoren);
            this.tabPane_Main.Controls.Add(this.Tp_Salden_Kreditoren);
            this.tabPane_Main.Controls.Add(this.Tp_Op_Debitoren);
            this.tabPane_Main.Controls.Add(this.Tp_Op_Kreditoren);
            this.tabPane_Main.Controls.Add(this.Tp_Op_Sachkonten);
            // Fill docking resizes the pane to the free client area at run time. The location (0,
            // 24) and the size 1058 x 581 are only the design-time values, with the top 24 px left
            // to whatever sits above the pane.
            this.tabPane_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane_Main.Location = new System.Drawing.Point(0, 24);
            this.tabPane_Main.Name = "tabPane_Main";
            // The caption border color of all pages is set once through PageProperties, and
            // UseBorderColor must be true for it to apply.
            this.tabPane_Main.PageProperties.AppearanceCaption.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.tabPane_Main.PageProperties.AppearanceCaption.Options.UseBorderColor = true;
            // The order of this array is the order of the tab headers, starting with Start and
            // ending with Tp_Op_Sachkonten.
            this.tabPane_Main.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
                this.Tp_Main,
                this.Tp_Mandant,
                this.Tp_Debitoren,
                this.Tp_Kreditoren,
                this.Tp_Sachkonten,
                this.Tp_Buchungen,
                this.Tp_Salden_Sachkonten,
                this.Tp_Salden_Debitoren,
                this.Tp_Salden_Kreditoren,
                this.Tp_Op_Debitoren,
                this.Tp_Op_Kreditoren,
                this.Tp_Op_Sachkonten
            });
            // RegularSize is set to the same 1058 x 581 as Size, so both describe the pane's
            // design-time extent.
            this.tabPane_Main.RegularSize = new System.Drawing.Size(1058, 581);
            // Selecting Tp_Main makes the Start page the one shown when the form opens.
            this.tabPane_Main.SelectedPage = this.Tp_Main;
            this.tabPane_Main.Size = new System.Drawing.Size(1058, 581);
            this.tabPane_Main.TabIndex = 4;
            this.tabPane_Main.Text = "tabPane1";
            // 
            // Tp_Main
            // 
            this.Tp_Main.Caption = "Start";
            // Tp_Main is 1058 x 548, which is 33 px less than the pane height of 581; that
            // difference is the strip taken by the tab headers. In a WinForms control collection
            // the first child added is frontmost in z-order, so the settings group is stacked
            // above the groups added after it.
            this.Tp_Main.Controls.Add(this.groupControl_Einstellungen);
            this.Tp_Main.Controls.Add(this.groupControl_Statistik);
            this.Tp_Main.Controls.Add(this.groupControl_Kontenrahmen);
            this.Tp_Main.Controls.Add(this.groupControl_Mandant);
            this.Tp_Main.Controls.Add(this.groupControl_Bereich);
            this.Tp_Main.Name = "Tp_Main";
            // The page size matches the pane width exactly. The two outer groups configured below
            // are placed to fit inside 1058 x 548.
            this.Tp_Main.Size = new System.Drawing.Size(1058, 548);
            // 
            // groupControl_Einstellungen
            // 
            this.groupControl_Einstellungen.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.groupControl_Einstellungen.Appearance.Options.UseBorderColor = true;
            this.groupControl_Einstellungen.Controls.Add(this.groupBox2);
            this.groupControl_Einstellungen.Controls.Add(this.groupBox1);
            // The group starts at y 243 and is 298 high, so its bottom edge is at 541, which is 7
            // px above the page bottom at 548.
            this.groupControl_Einstellungen.Location = new System.Drawing.Point(7, 243);
            this.groupControl_Einstellungen.Name = "groupControl_Einstellungen";
            this.groupControl_Einstellungen.Size = new System.Drawing.Size(200, 298);
            this.groupControl_Einstellungen.TabIndex = 2;
            // The group's Text is the caption drawn in its header, unlike the inner group controls
            // further down that hide their caption.
            this.groupControl_Einstellungen.Text = "Einstellungen";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_Akte_IndividuellerAusgabepfad);
            this.groupBox2.Controls.Add(this.comboBoxEdit_Fixierung);
            this.groupBox2.Controls.Add(this.Lbl_Fixierung);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.textEdit_Art_Aufbereitung);
            this.groupBox2.Controls.Add(this.labelControl28);
            this.groupBox2.Controls.Add(this.comboBoxEdit_Einstellungen_Pruefen);
            this.groupBox2.Controls.Add(this.labelControl29);
            this.groupBox2.Controls.Add(this.comboBoxEdit_Belege);
            this.groupBox2.Controls.Add(this.comboBoxEdit_Einstellungen_Speichern);
            this.groupBox2.Controls.Add(this.labelControl27);
            this.groupBox2.Controls.Add(this.comboBoxEdit_Einstellungen_Aufbereitung);
            // groupBox1 spans y 26 to 70 and groupBox2 starts at 70, so the two boxes stack
            // without a gap. groupBox2 ends at 70 + 217 = 287, inside the 298 px high parent.
            this.groupBox2.Location = new System.Drawing.Point(5, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(190, 217);
            this.groupBox2.TabIndex = 33;
            // A GroupBox never takes focus itself. With TabStop false, Tab moves straight through
            // its children.
            this.groupBox2.TabStop = false;
            // 
            // chk_Akte_IndividuellerAusgabepfad
            // 
            this.chk_Akte_IndividuellerAusgabepfad.AutoSize = true;
            this.chk_Akte_IndividuellerAusgabepfad.Location = new System.Drawing.Point(6, 179);
            this.chk_Akte_IndividuellerAusgabepfad.Name = "chk_Akte_IndividuellerAusgabepfad";
            // The design width of 175 px plus the x offset of 6 reaches 181. That is just inside
            // the 190 px box.
            this.chk_Akte_IndividuellerAusgabepfad.Size = new System.Drawing.Size(175, 17);
            this.chk_Akte_IndividuellerAusgabepfad.TabIndex = 34;
            this.chk_Akte_IndividuellerAusgabepfad.Text = "AKTE-SBS Individuelle Ausgabe";
            // toolTip1 keeps one tooltip text per control. This text is shown when the pointer
            // rests on the check box.
            this.toolTip1.SetToolTip(this.chk_Akte_IndividuellerAusgabepfad, "Speichert Dateien direkt im Exportpfad");
            this.chk_Akte_IndividuellerAusgabepfad.UseVisualStyleBackColor = true;
            // 
            // comboBoxEdit_Fixierung
            // 
            this.comboBoxEdit_Fixierung.Location = new System.Drawing.Point(76, 150);
            // MenuManager points the editor at the form's bar manager, so its context menu is
            // drawn by that manager like those of the other editors here.
            this.comboBoxEdit_Fixierung.MenuManager = this.barManager_Main;
            this.comboBoxEdit_Fixierung.Name = "comboBoxEdit_Fixierung";
            this.comboBoxEdit_Fixierung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Items are added before EditValue, so the default "Ja" matches the first list entry.
            // DisableTextEditor then stops typing, so the user can only pick "Ja" or "Nein".
            this.comboBoxEdit_Fixierung.Properties.Items.AddRange(new object[] {
            "Ja", "Nein"});
            this.comboBoxEdit_Fixierung.EditValue = "Ja";
            this.comboBoxEdit_Fixierung.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Every editor in this box is 108 px wide. Starting at x 76, each ends at 184, 6 px
            // inside the 190 px box.
            this.comboBoxEdit_Fixierung.Size = new System.Drawing.Size(108, 20);
            this.comboBoxEdit_Fixierung.TabIndex = 33;
            // 
            // Lbl_Fixierung
            // 
            this.Lbl_Fixierung.Location = new System.Drawing.Point(6, 153);
            this.Lbl_Fixierung.Name = "Lbl_Fixierung";
            // Lbl_Fixierung sits at y 153, 3 px below its combo at 150. This centers the 13 px
            // text on the 20 px editor.
            this.Lbl_Fixierung.Size = new System.Drawing.Size(44, 13);
            this.Lbl_Fixierung.TabIndex = 32;
            this.Lbl_Fixierung.Text = "Fixierung";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Belege";
            // 
            // textEdit_Art_Aufbereitung
            // 
            this.textEdit_Art_Aufbereitung.Location = new System.Drawing.Point(76, 74);
            this.textEdit_Art_Aufbereitung.MenuManager = this.barManager_Main;
            this.textEdit_Art_Aufbereitung.Name = "textEdit_Art_Aufbereitung";
            this.textEdit_Art_Aufbereitung.Properties.ReadOnly = true;
            this.textEdit_Art_Aufbereitung.Size = new System.Drawing.Size(108, 20);
            this.textEdit_Art_Aufbereitung.TabIndex = 31;
            this.textEdit_Art_Aufbereitung.TabStop = false;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(6, 51);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(63, 13);
            this.labelControl28.TabIndex = 10;
            this.labelControl28.Text = "Aufbereitung";
            // 
            // comboBoxEdit_Einstellungen_Pruefen
            // 
            this.comboBoxEdit_Einstellungen_Pruefen.Location = new System.Drawing.Point(76, 124);
            this.comboBoxEdit_Einstellungen_Pruefen.MenuManager = this.barManager_Main;
            this.comboBoxEdit_Einstellungen_Pruefen.Name = "comboBoxEdit_Einstellungen_Pruefen";
            this.comboBoxEdit_Einstellungen_Pruefen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Einstellungen_Pruefen.Properties.Items.AddRange(new object[] {
            "Ja", "Nein"});
            this.comboBoxEdit_Einstellungen_Pruefen.EditValue = "Ja";
            // DisableTextEditor is set after EditValue here. The default is applied regardless,
            // because "Ja" is already in the item list.
            this.comboBoxEdit_Einstellungen_Pruefen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Einstellungen_Pruefen.Size = new System.Drawing.Size(108, 20);
            this.comboBoxEdit_Einstellungen_Pruefen.TabIndex = 21;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(6, 129);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(61, 13);
            this.labelControl29.TabIndex = 20;
            this.labelControl29.Text = "Ordnercheck";
            // 
            // comboBoxEdit_Belege
            // 
            this.comboBoxEdit_Belege.Location = new System.Drawing.Point(76, 19);
            this.comboBoxEdit_Belege.MenuManager = this.barManager_Main;
            this.comboBoxEdit_Belege.Name = "comboBoxEdit_Belege";
            this.comboBoxEdit_Belege.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The list order gives these entries the indexes 0, 1 and 2 for code that works with
            // SelectedIndex.
            this.comboBoxEdit_Belege.Properties.Items.AddRange(new object[] {
            "Keine", "Dateisystem", "SBA"});
            this.comboBoxEdit_Belege.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Belege.Size = new System.Drawing.Size(108, 20);
            this.comboBoxEdit_Belege.TabIndex = 1;
            // The handler's name, comboBoxEdit_Dokumente_Ablage_SelectedIndexChanged, does not
            // match this field's name. Renaming either side needs this subscription changed with
            // it.
            this.comboBoxEdit_Belege.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Dokumente_Ablage_SelectedIndexChanged);
            // 
            // comboBoxEdit_Einstellungen_Speichern
            // 
            this.comboBoxEdit_Einstellungen_Speichern.Location = new System.Drawing.Point(76, 99);
            this.comboBoxEdit_Einstellungen_Speichern.MenuManager = this.barManager_Main;
            this.comboBoxEdit_Einstellungen_Speichern.Name = "comboBoxEdit_Einstellungen_Speichern";
            this.comboBoxEdit_Einstellungen_Speichern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The two entries give index 0 to "Automatisch" and index 1 to "Manuell". Setting the
            // default to the first entry leaves the index at 0 when the form opens.
            this.comboBoxEdit_Einstellungen_Speichern.Properties.Items.AddRange(new object[] {
            "Automatisch", "Manuell"});
            this.comboBoxEdit_Einstellungen_Speichern.EditValue = "Automatisch";
            this.comboBoxEdit_Einstellungen_Speichern.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Einstellungen_Speichern.Size = new System.Drawing.Size(108, 20);
            this.comboBoxEdit_Einstellungen_Speichern.TabIndex = 18;
            this.comboBoxEdit_Einstellungen_Speichern.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Einstellungen_Speichern_SelectedIndexChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(6, 103);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(47, 13);
            this.labelControl27.TabIndex = 17;
            this.labelControl27.Text = "Speichern";
            // 
            // comboBoxEdit_Einstellungen_Aufbereitung
            // 
            this.comboBoxEdit_Einstellungen_Aufbereitung.Location = new System.Drawing.Point(76, 48);
            this.comboBoxEdit_Einstellungen_Aufbereitung.MenuManager = this.barManager_Main;
            this.comboBoxEdit_Einstellungen_Aufbereitung.Name = "comboBoxEdit_Einstellungen_Aufbereitung";
            this.comboBoxEdit_Einstellungen_Aufbereitung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // "Standard" and "Verrechnungskonto" get indexes 0 and 1. Any handler comparing the
            // selection by text depends on these exact strings.
            this.comboBoxEdit_Einstellungen_Aufbereitung.Properties.Items.AddRange(new object[] {
            "Standard", "Verrechnungskonto"});
            this.comboBoxEdit_Einstellungen_Aufbereitung.EditValue = "Standard";
            this.comboBoxEdit_Einstellungen_Aufbereitung.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Einstellungen_Aufbereitung.Size = new System.Drawing.Size(108, 20);
            this.comboBoxEdit_Einstellungen_Aufbereitung.TabIndex = 1;
            this.comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Einstellungen_Aufbereitung_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl26);
            this.groupBox1.Controls.Add(this.cbx_Einstellungen_Ausgabe_WK);
            this.groupBox1.Location = new System.Drawing.Point(5, 26);
            this.groupBox1.Name = "groupBox1";
            // The box is 44 px high. The combo at y 16 with height 20 ends at 36, leaving 8 px
            // below it.
            this.groupBox1.Size = new System.Drawing.Size(190, 44);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(6, 18);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(64, 13);
            this.labelControl26.TabIndex = 19;
            this.labelControl26.Text = "WK-Software";
            // 
            // cbx_Einstellungen_Ausgabe_WK
            // 
            this.cbx_Einstellungen_Ausgabe_WK.Location = new System.Drawing.Point(76, 16);
            this.cbx_Einstellungen_Ausgabe_WK.MenuManager = this.barManager_Main;
            this.cbx_Einstellungen_Ausgabe_WK.Name = "cbx_Einstellungen_Ausgabe_WK";
            this.cbx_Einstellungen_Ausgabe_WK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_Einstellungen_Ausgabe_WK.Properties.Items.AddRange(new object[] {
            "Addison", "Akte-SBS"});
            // DisableTextEditor limits the value to the two listed entries when the user chooses.
            this.cbx_Einstellungen_Ausgabe_WK.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_Einstellungen_Ausgabe_WK.Size = new System.Drawing.Size(108, 20);
            this.cbx_Einstellungen_Ausgabe_WK.TabIndex = 0;
            // The handler's name uses comboBoxEdit_Einstellungen_Ausgabe_WK while the field is
            // cbx_Einstellungen_Ausgabe_WK. Keep this subscription in step with both names when
            // renaming.
            this.cbx_Einstellungen_Ausgabe_WK.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Einstellungen_Ausgabe_WK_SelectedIndexChanged);
            // 
            // groupControl_Statistik
            // 
            this.groupControl_Statistik.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.groupControl_Statistik.Appearance.Options.UseBorderColor = true;
            this.groupControl_Statistik.Controls.Add(this.xtra_Tc_Statistik);
            this.groupControl_Statistik.Location = new System.Drawing.Point(667, 243);
            this.groupControl_Statistik.Name = "groupControl_Statistik";
            this.groupControl_Statistik.Size = new System.Drawing.Size(379, 298);
            this.groupControl_Statistik.TabIndex = 5;
            this.groupControl_Statistik.Text = "Statistik";
            // 
            // xtra_Tc_Statistik
            // 
            this.xtra_Tc_Statistik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtra_Tc_Statistik.Location = new System.Drawing.Point(2, 23);
            this.xtra_Tc_Statistik.Name = "xtra_Tc_Statistik";
            // The Fibu page is the one shown first inside the statistics group.
            this.xtra_Tc_Statistik.SelectedTabPage = this.Tp_Statistik_Fibu;
            this.xtra_Tc_Statistik.Size = new System.Drawing.Size(375, 273);
            this.xtra_Tc_Statistik.TabIndex = 0;
            // The order of this array is the tab header order: Fibu, Belege, Inventar and
            // FreieFelder.
            this.xtra_Tc_Statistik.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tp_Statistik_Fibu,
            this.Tp_Statistik_Belege,
            this.Tp_Statistik_Inventar,
            this.Tp_Statistik_FreieFelder});
            // 
            // Tp_Statistik_Fibu
            // 
            this.Tp_Statistik_Fibu.Controls.Add(this.groupControl2);
            this.Tp_Statistik_Fibu.Controls.Add(this.groupControl1);
            this.Tp_Statistik_Fibu.Controls.Add(this.groupControl_Statistik_Op);
            this.Tp_Statistik_Fibu.Controls.Add(this.groupControl_Statistik_Salden);
            this.Tp_Statistik_Fibu.Name = "Tp_Statistik_Fibu";
            // The page is 373 x 248: two pixels narrower than the 375 px tab control, and 25 px
            // lower after the tab header strip.
            this.Tp_Statistik_Fibu.Size = new System.Drawing.Size(373, 248);
            this.Tp_Statistik_Fibu.Text = "Fibu";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.Lbl_Statistik_Buchungen_Periode);
            this.groupControl2.Controls.Add(this.Lbl_Header_PeriodeFehler);
            this.groupControl2.Controls.Add(this.Lbl_Statistik_Buchungen_Sv);
            this.groupControl2.Controls.Add(this.labelControl40);
            this.groupControl2.Controls.Add(this.labelControl35);
            this.groupControl2.Controls.Add(this.Lbl_Statistik_Buchungen_Unterkonten);
            this.groupControl2.Controls.Add(this.Lbl_Statistik_Buchungen_Kost2);
            this.groupControl2.Controls.Add(this.Lbl_Statistik_Buchungen_Anzahl);
            this.groupControl2.Controls.Add(this.labelControl36);
            this.groupControl2.Controls.Add(this.labelControl39);
            this.groupControl2.Controls.Add(this.Lbl_Statistik_Buchungen_Kost1);
            this.groupControl2.Controls.Add(this.Lbl_Statistik_Buchungen_Beleglinks);
            this.groupControl2.Controls.Add(this.labelControl37);
            this.groupControl2.Controls.Add(this.labelControl38);
            // GroupStyle Light draws a lighter frame than the outer groups. This marks the four
            // boxes as sections of one statistics page.
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(194, 3);
            this.groupControl2.Name = "groupControl2";
            // ShowCaption false removes the header strip, so the first row can start at y 6 or 7
            // directly under the top frame.
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(175, 149);
            this.groupControl2.TabIndex = 6;
            // 
            // Lbl_Statistik_Buchungen_Periode
            // 
            this.Lbl_Statistik_Buchungen_Periode.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Buchungen_Periode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // AutoSizeMode Horizontal makes the width follow the text, so the 75 px width is only
            // the design-time value. The value column's right edge starts out at 95 + 75 = 170, 5
            // px inside the 175 px group.
            this.Lbl_Statistik_Buchungen_Periode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Lbl_Statistik_Buchungen_Periode.Location = new System.Drawing.Point(95, 126);
            this.Lbl_Statistik_Buchungen_Periode.Name = "Lbl_Statistik_Buchungen_Periode";
            this.Lbl_Statistik_Buchungen_Periode.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Buchungen_Periode.TabIndex = 73;
            // Every value label in this method starts with the text "Wert".
            this.Lbl_Statistik_Buchungen_Periode.Text = "Wert";
            // 
            // Lbl_Header_PeriodeFehler
            // 
            this.Lbl_Header_PeriodeFehler.Location = new System.Drawing.Point(14, 127);
            this.Lbl_Header_PeriodeFehler.Name = "Lbl_Header_PeriodeFehler";
            this.Lbl_Header_PeriodeFehler.Size = new System.Drawing.Size(76, 13);
            this.Lbl_Header_PeriodeFehler.TabIndex = 72;
            // This caption sits at y 127 against its value at 126, one pixel off the other pairs,
            // where the caption sits one pixel lower than its value at 106 and above.
            this.Lbl_Header_PeriodeFehler.Text = "- Periode Fehler";
            // 
            // Lbl_Statistik_Buchungen_Sv
            // 
            this.Lbl_Statistik_Buchungen_Sv.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Buchungen_Sv.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Buchungen_Sv.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Lbl_Statistik_Buchungen_Sv.Location = new System.Drawing.Point(95, 106);
            this.Lbl_Statistik_Buchungen_Sv.Name = "Lbl_Statistik_Buchungen_Sv";
            this.Lbl_Statistik_Buchungen_Sv.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Buchungen_Sv.TabIndex = 71;
            this.Lbl_Statistik_Buchungen_Sv.Text = "Wert";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(14, 7);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(53, 13);
            this.labelControl40.TabIndex = 57;
            this.labelControl40.Text = "Buchungen";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(14, 107);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(75, 13);
            this.labelControl35.TabIndex = 62;
            // The Saldovorträge row at y 107 pairs with Lbl_Statistik_Buchungen_Sv at y 106.
            this.labelControl35.Text = "- Saldovorträge";
            // 
            // Lbl_Statistik_Buchungen_Unterkonten
            // 
            this.Lbl_Statistik_Buchungen_Unterkonten.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Buchungen_Unterkonten.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Buchungen_Unterkonten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // Unterkonten is the second row at y 26, directly under the total at y 6.
            this.Lbl_Statistik_Buchungen_Unterkonten.Location = new System.Drawing.Point(95, 26);
            this.Lbl_Statistik_Buchungen_Unterkonten.Name = "Lbl_Statistik_Buchungen_Unterkonten";
            this.Lbl_Statistik_Buchungen_Unterkonten.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Buchungen_Unterkonten.TabIndex = 67;
            this.Lbl_Statistik_Buchungen_Unterkonten.Text = "Wert";
            // 
            // Lbl_Statistik_Buchungen_Kost2
            // 
            this.Lbl_Statistik_Buchungen_Kost2.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Buchungen_Kost2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Buchungen_Kost2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Lbl_Statistik_Buchungen_Kost2.Location = new System.Drawing.Point(95, 86);
            this.Lbl_Statistik_Buchungen_Kost2.Name = "Lbl_Statistik_Buchungen_Kost2";
            this.Lbl_Statistik_Buchungen_Kost2.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Buchungen_Kost2.TabIndex = 70;
            this.Lbl_Statistik_Buchungen_Kost2.Text = "Wert";
            // 
            // Lbl_Statistik_Buchungen_Anzahl
            // 
            this.Lbl_Statistik_Buchungen_Anzahl.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Buchungen_Anzahl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Buchungen_Anzahl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // The Anzahl value is on the top row, next to the Buchungen caption.
            this.Lbl_Statistik_Buchungen_Anzahl.Location = new System.Drawing.Point(95, 6);
            this.Lbl_Statistik_Buchungen_Anzahl.Name = "Lbl_Statistik_Buchungen_Anzahl";
            this.Lbl_Statistik_Buchungen_Anzahl.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Buchungen_Anzahl.TabIndex = 66;
            this.Lbl_Statistik_Buchungen_Anzahl.Text = "Wert";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(14, 87);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(37, 13);
            this.labelControl36.TabIndex = 61;
            this.labelControl36.Text = "- Kost 2";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(14, 27);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(67, 13);
            this.labelControl39.TabIndex = 58;
            this.labelControl39.Text = "- Unterkonten";
            // 
            // Lbl_Statistik_Buchungen_Kost1
            // 
            this.Lbl_Statistik_Buchungen_Kost1.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Buchungen_Kost1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Buchungen_Kost1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // Kost1 and Kost2 take rows 66 and 86, between Beleglinks at 46 and Saldovorträge at
            // 106.
            this.Lbl_Statistik_Buchungen_Kost1.Location = new System.Drawing.Point(95, 66);
            this.Lbl_Statistik_Buchungen_Kost1.Name = "Lbl_Statistik_Buchungen_Kost1";
            this.Lbl_Statistik_Buchungen_Kost1.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Buchungen_Kost1.TabIndex = 69;
            this.Lbl_Statistik_Buchungen_Kost1.Text = "Wert";
            // 
            // Lbl_Statistik_Buchungen_Beleglinks
            // 
            this.Lbl_Statistik_Buchungen_Beleglinks.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Buchungen_Beleglinks.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Buchungen_Beleglinks.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // The Beleglinks value is on the third row at y 46, next to its "- Beleglinks" caption
            // at 47.
            this.Lbl_Statistik_Buchungen_Beleglinks.Location = new System.Drawing.Point(95, 46);
            this.Lbl_Statistik_Buchungen_Beleglinks.Name = "Lbl_Statistik_Buchungen_Beleglinks";
            this.Lbl_Statistik_Buchungen_Beleglinks.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Buchungen_Beleglinks.TabIndex = 68;
            this.Lbl_Statistik_Buchungen_Beleglinks.Text = "Wert";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(14, 67);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(37, 13);
            this.labelControl37.TabIndex = 60;
            this.labelControl37.Text = "- Kost 1";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(14, 47);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(53, 13);
            this.labelControl38.TabIndex = 59;
            this.labelControl38.Text = "- Beleglinks";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Lbl_Statistik_Stamm_BuKr_Neu);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.Lbl_Statistik_Stamm_Kreditoren);
            this.groupControl1.Controls.Add(this.Lbl_Statistik_Stamm_Unterkonten);
            this.groupControl1.Controls.Add(this.Lbl_Statistik_Stamm_Debitoren);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.Lbl_Statistik_Stamm_BuKr_Alt);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.Lbl_Statistik_Stamm_Sachkonten);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(2, 3);
            this.groupControl1.Name = "groupControl1";
            // Like groupControl2, this group hides its caption so its rows start at y 7. Its 184
            // px width is the left column of the grid.
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(184, 149);
            this.groupControl1.TabIndex = 6;
            // 
            // Lbl_Statistik_Stamm_BuKr_Neu
            // 
            this.Lbl_Statistik_Stamm_BuKr_Neu.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Stamm_BuKr_Neu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Stamm_BuKr_Neu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Lbl_Statistik_Stamm_BuKr_Neu.Location = new System.Drawing.Point(135, 107);
            this.Lbl_Statistik_Stamm_BuKr_Neu.Name = "Lbl_Statistik_Stamm_BuKr_Neu";
            this.Lbl_Statistik_Stamm_BuKr_Neu.Size = new System.Drawing.Size(36, 13);
            this.Lbl_Statistik_Stamm_BuKr_Neu.TabIndex = 65;
            this.Lbl_Statistik_Stamm_BuKr_Neu.Text = "Wert";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "Debitoren";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(10, 107);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(96, 13);
            this.labelControl15.TabIndex = 56;
            this.labelControl15.Text = "Buchungskreise Neu";
            // 
            // Lbl_Statistik_Stamm_Kreditoren
            // 
            this.Lbl_Statistik_Stamm_Kreditoren.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Stamm_Kreditoren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Stamm_Kreditoren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // The Kreditoren value on the second row at y 27 follows the shared layout: x 96,
            // width 75, right edge 171.
            this.Lbl_Statistik_Stamm_Kreditoren.Location = new System.Drawing.Point(96, 27);
            this.Lbl_Statistik_Stamm_Kreditoren.Name = "Lbl_Statistik_Stamm_Kreditoren";
            this.Lbl_Statistik_Stamm_Kreditoren.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Stamm_Kreditoren.TabIndex = 61;
            this.Lbl_Statistik_Stamm_Kreditoren.Text = "Wert";
            // 
            // Lbl_Statistik_Stamm_Unterkonten
            // 
            this.Lbl_Statistik_Stamm_Unterkonten.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Stamm_Unterkonten.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Stamm_Unterkonten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Lbl_Statistik_Stamm_Unterkonten.Location = new System.Drawing.Point(96, 67);
            this.Lbl_Statistik_Stamm_Unterkonten.Name = "Lbl_Statistik_Stamm_Unterkonten";
            this.Lbl_Statistik_Stamm_Unterkonten.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Stamm_Unterkonten.TabIndex = 63;
            this.Lbl_Statistik_Stamm_Unterkonten.Text = "Wert";
            // 
            // Lbl_Statistik_Stamm_Debitoren
            // 
            this.Lbl_Statistik_Stamm_Debitoren.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Stamm_Debitoren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Stamm_Debitoren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // The Debitoren value opens the first row at y 7, next to its caption at x 10.
            this.Lbl_Statistik_Stamm_Debitoren.Location = new System.Drawing.Point(96, 7);
            this.Lbl_Statistik_Stamm_Debitoren.Name = "Lbl_Statistik_Stamm_Debitoren";
            this.Lbl_Statistik_Stamm_Debitoren.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Stamm_Debitoren.TabIndex = 60;
            this.Lbl_Statistik_Stamm_Debitoren.Text = "Wert";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(10, 87);
            // The caption "Buchungskreise Alt" is 90 px wide and ends at x 100. That also leaves
            // room only for the narrower value label at x 135.
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(90, 13);
            this.labelControl16.TabIndex = 55;
            this.labelControl16.Text = "Buchungskreise Alt";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(10, 27);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 52;
            this.labelControl12.Text = "Kreditoren";
            // 
            // Lbl_Statistik_Stamm_BuKr_Alt
            // 
            this.Lbl_Statistik_Stamm_BuKr_Alt.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Stamm_BuKr_Alt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Stamm_BuKr_Alt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // Same 135/36 placement as the Neu value, right edge 171.
            this.Lbl_Statistik_Stamm_BuKr_Alt.Location = new System.Drawing.Point(135, 87);
            this.Lbl_Statistik_Stamm_BuKr_Alt.Name = "Lbl_Statistik_Stamm_BuKr_Alt";
            this.Lbl_Statistik_Stamm_BuKr_Alt.Size = new System.Drawing.Size(36, 13);
            this.Lbl_Statistik_Stamm_BuKr_Alt.TabIndex = 64;
            this.Lbl_Statistik_Stamm_BuKr_Alt.Text = "Wert";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(10, 47);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(56, 13);
            this.labelControl14.TabIndex = 53;
            this.labelControl14.Text = "Sachkonten";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 67);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 13);
            this.labelControl13.TabIndex = 54;
            this.labelControl13.Text = "Unterkonten";
            // 
            // Lbl_Statistik_Stamm_Sachkonten
            // 
            this.Lbl_Statistik_Stamm_Sachkonten.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Stamm_Sachkonten.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Stamm_Sachkonten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Lbl_Statistik_Stamm_Sachkonten.Location = new System.Drawing.Point(96, 47);
            this.Lbl_Statistik_Stamm_Sachkonten.Name = "Lbl_Statistik_Stamm_Sachkonten";
            this.Lbl_Statistik_Stamm_Sachkonten.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Stamm_Sachkonten.TabIndex = 62;
            this.Lbl_Statistik_Stamm_Sachkonten.Text = "Wert";
            // 
            // groupControl_Statistik_Op
            // 
            this.groupControl_Statistik_Op.Controls.Add(this.Lbl_Statistik_Op_Sachkonten);
            this.groupControl_Statistik_Op.Controls.Add(this.labelControl34);
            this.groupControl_Statistik_Op.Controls.Add(this.labelControl32);
            this.groupControl_Statistik_Op.Controls.Add(this.Lbl_Statistik_Op_Debitoren);
            this.groupControl_Statistik_Op.Controls.Add(this.Lbl_Statistik_Op_Kreditoren);
            this.groupControl_Statistik_Op.Controls.Add(this.labelControl33);
            this.groupControl_Statistik_Op.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            // At x 194 and y 148 this group is the bottom right cell. Its columns at x 14 and 95
            // match groupControl2 above it.
            this.groupControl_Statistik_Op.Location = new System.Drawing.Point(194, 148);
            this.groupControl_Statistik_Op.Name = "groupControl_Statistik_Op";
            this.groupControl_Statistik_Op.Size = new System.Drawing.Size(175, 90);
            this.groupControl_Statistik_Op.TabIndex = 10;
            // The group's Text is the caption shown in its header, since ShowCaption is left at
            // its default here.
            this.groupControl_Statistik_Op.Text = "Offene Posten";
            // 
            // Lbl_Statistik_Op_Sachkonten
            // 
            this.Lbl_Statistik_Op_Sachkonten.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Op_Sachkonten.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Op_Sachkonten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // Sachkonten is the last row at y 70. Its value ends at 95 + 75 = 170, inside the 175
            // px width.
            this.Lbl_Statistik_Op_Sachkonten.Location = new System.Drawing.Point(95, 70);
            this.Lbl_Statistik_Op_Sachkonten.Name = "Lbl_Statistik_Op_Sachkonten";
            this.Lbl_Statistik_Op_Sachkonten.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Op_Sachkonten.TabIndex = 52;
            this.Lbl_Statistik_Op_Sachkonten.Text = "Wert";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(14, 24);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(47, 13);
            this.labelControl34.TabIndex = 60;
            this.labelControl34.Text = "Debitoren";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(14, 70);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(56, 13);
            this.labelControl32.TabIndex = 62;
            this.labelControl32.Text = "Sachkonten";
            // 
            // Lbl_Statistik_Op_Debitoren
            // 
            this.Lbl_Statistik_Op_Debitoren.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Op_Debitoren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Op_Debitoren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // The Debitoren row at y 24 is the first row under the caption strip.
            this.Lbl_Statistik_Op_Debitoren.Location = new System.Drawing.Point(95, 24);
            this.Lbl_Statistik_Op_Debitoren.Name = "Lbl_Statistik_Op_Debitoren";
            this.Lbl_Statistik_Op_Debitoren.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Op_Debitoren.TabIndex = 50;
            this.Lbl_Statistik_Op_Debitoren.Text = "Wert";
            // 
            // Lbl_Statistik_Op_Kreditoren
            // 
            this.Lbl_Statistik_Op_Kreditoren.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Op_Kreditoren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Op_Kreditoren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Lbl_Statistik_Op_Kreditoren.Location = new System.Drawing.Point(95, 47);
            this.Lbl_Statistik_Op_Kreditoren.Name = "Lbl_Statistik_Op_Kreditoren";
            this.Lbl_Statistik_Op_Kreditoren.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Op_Kreditoren.TabIndex = 51;
            this.Lbl_Statistik_Op_Kreditoren.Text = "Wert";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(14, 47);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(50, 13);
            this.labelControl33.TabIndex = 61;
            this.labelControl33.Text = "Kreditoren";
            // 
            // groupControl_Statistik_Salden
            // 
            this.groupControl_Statistik_Salden.Controls.Add(this.labelControl18);
            this.groupControl_Statistik_Salden.Controls.Add(this.labelControl31);
            this.groupControl_Statistik_Salden.Controls.Add(this.labelControl30);
            this.groupControl_Statistik_Salden.Controls.Add(this.Lbl_Statistik_Salden_Kreditoren);
            this.groupControl_Statistik_Salden.Controls.Add(this.Lbl_Statistik_Salden_Debitoren);
            this.groupControl_Statistik_Salden.Controls.Add(this.Lbl_Statistik_Salden_Sachkonten);
            this.groupControl_Statistik_Salden.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            // At x 2 and y 148 this group is the bottom left cell. Its 90 px height ends at 238,
            // inside the 248 px page.
            this.groupControl_Statistik_Salden.Location = new System.Drawing.Point(2, 148);
            this.groupControl_Statistik_Salden.Name = "groupControl_Statistik_Salden";
            this.groupControl_Statistik_Salden.Size = new System.Drawing.Size(184, 90);
            this.groupControl_Statistik_Salden.TabIndex = 9;
            // The header text "Saldenlisten" is drawn because the caption stays visible for this
            // group.
            this.groupControl_Statistik_Salden.Text = "Saldenlisten";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(10, 70);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(56, 13);
            this.labelControl18.TabIndex = 59;
            this.labelControl18.Text = "Sachkonten";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(10, 24);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(47, 13);
            this.labelControl31.TabIndex = 57;
            this.labelControl31.Text = "Debitoren";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(10, 47);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(50, 13);
            this.labelControl30.TabIndex = 58;
            this.labelControl30.Text = "Kreditoren";
            // 
            // Lbl_Statistik_Salden_Kreditoren
            // 
            this.Lbl_Statistik_Salden_Kreditoren.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Salden_Kreditoren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Salden_Kreditoren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // The value labels in this group end at 96 + 75 = 171, the same right edge as
            // groupControl1.
            this.Lbl_Statistik_Salden_Kreditoren.Location = new System.Drawing.Point(96, 47);
            this.Lbl_Statistik_Salden_Kreditoren.Name = "Lbl_Statistik_Salden_Kreditoren";
            this.Lbl_Statistik_Salden_Kreditoren.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Salden_Kreditoren.TabIndex = 48;
            this.Lbl_Statistik_Salden_Kreditoren.Text = "Wert";
            // 
            // Lbl_Statistik_Salden_Debitoren
            // 
            this.Lbl_Statistik_Salden_Debitoren.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Salden_Debitoren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Salden_Debitoren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // Debitoren is on the first row at y 24, level with its caption.
            this.Lbl_Statistik_Salden_Debitoren.Location = new System.Drawing.Point(96, 24);
            this.Lbl_Statistik_Salden_Debitoren.Name = "Lbl_Statistik_Salden_Debitoren";
            this.Lbl_Statistik_Salden_Debitoren.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Salden_Debitoren.TabIndex = 47;
            this.Lbl_Statistik_Salden_Debitoren.Text = "Wert";
            // 
            // Lbl_Statistik_Salden_Sachkonten
            // 
            this.Lbl_Statistik_Salden_Sachkonten.Appearance.Options.UseTextOptions = true;
            this.Lbl_Statistik_Salden_Sachkonten.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_Statistik_Salden_Sachkonten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            // The Sachkonten value is on the last row at y 70, level with its caption.
            this.Lbl_Statistik_Salden_Sachkonten.Location = new System.Drawing.Point(96, 70);
            this.Lbl_Statistik_Salden_Sachkonten.Name = "Lbl_Statistik_Salden_Sachkonten";
            this.Lbl_Statistik_Salden_Sachkonten.Size = new System.Drawing.Size(75, 13);
            this.Lbl_Statistik_Salden_Sachkonten.TabIndex = 49;
            this.Lbl_Statistik_Salden_Sachkonten.Text = "Wert";
            // 
            // Tp_Statistik_Belege
            // 
            this.Tp_Statistik_Belege.Controls.Add(this.groupControl5);
            this.Tp_Statistik_Belege.Name = "Tp_Statistik_Belege";
            this.Tp_Statistik_Belege.Size = new System.Drawing.Size(373, 248);
            this.Tp_Statistik_Belege.Text = "Belege";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.Lbl_Statistik_Belege_Andere_Andere);
            this.groupControl5.Controls.Add(this.labelControl41);
            this.groupControl5.Controls.Add(this.Lbl_Statistik_Belege_Andere_Jpg);
            this.groupControl5.Controls.Add(this.Lbl_Statistik_Belege_Archiv);
            this.groupControl5.Controls.Add(this.labelControl46);
            this.groupControl5.Controls.Add(this.Lbl_Statistik_Belege_Original);
            this.groupControl5.Controls.Add(this.labelControl47);
            this.groupControl5.Controls.Add(this.Lbl_Statistik_Belege_Andere);
            this.groupControl5.Controls.Add(this.Lbl_Statistik_Belege_Andere_Pdf);
            this.groupControl5.Controls.Add(this.labelControl42);
            this.groupControl5.Controls.Add(this.labelControl45);
            this.groupControl5.Controls.Add(this.labelControl43);
            this.groupControl5.Controls.Add(this.labelControl44);
            this.groupControl5.Controls.Add(this.Lbl_Statistik_Belege_Andere_Tif);
            this.groupControl5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            // At (3, 3) with width 366 the group ends at x 369, 4 px inside the 373 px page. Its
            // height of 194 ends at 197, inside the 248 px page height.
            this.groupControl5.Location = new System.Drawing.Point(3, 3);
            this.groupControl5.Name = "groupControl5";
            // With ShowCaption false, the Text "groupControl5" is not displayed.
            this.groupControl5.ShowCaption = false;
            this.groupControl5.Size = new System.Drawing.Size(366, 194);
            this.groupControl5.TabIndex = 6;
            this.groupControl5.Text = "groupControl5";
        }
    }
}
