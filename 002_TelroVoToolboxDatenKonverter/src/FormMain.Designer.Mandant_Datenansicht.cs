/*
 * Configures the Mandant panel's read-only summary fields, its three selection combo boxes and the
 * eight Bereich check boxes. It then builds the data-view tab pages, which each host a grid, and
 * sets up the form itself. Most editors share barManager_Main as their menu manager, and every
 * combo box and check box is wired to its own handler in FormMain. User choices therefore reach
 * the rest of the form only through those events. Each grid page follows one pattern: a page, a
 * GridControl docked to fill it, and a GridView that is both the grid's MainView and a member of
 * its ViewCollection. The closing block ends batch initialisation and suspended layout for
 * controls all over the form, including the settings and statistics groups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// Must stay last: its EndInit and ResumeLayout calls finish the control setup.
        /// </summary>
        private void InitializeComponent_Mandant_Datenansicht()
#pragma warning restore IDE1006 // Naming Styles
        {
            // The resource manager reads the form's embedded resources. It is used once, further
            // down, to load the window icon stored under the key FormMain.IconOptions.Image.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            // This summary field is display-only. ReadOnly blocks edits and TabStop false takes it
            // out of the Tab sequence, a pair that every text field in this panel repeats.
            this.textEdit_Mandant_Art_Laenge_Debitoren.Name = "textEdit_Mandant_Art_Laenge_Debitoren";
            this.textEdit_Mandant_Art_Laenge_Debitoren.Properties.ReadOnly = true;
            this.textEdit_Mandant_Art_Laenge_Debitoren.Size = new System.Drawing.Size(83, 20);
            this.textEdit_Mandant_Art_Laenge_Debitoren.TabIndex = 44;
            this.textEdit_Mandant_Art_Laenge_Debitoren.TabStop = false;
            // 
            // textEdit_Mandant_Bis_Debitor
            // 
            this.textEdit_Mandant_Bis_Debitor.AllowDrop = true;
            // The Von and Bis debtor fields share one row at y 17. Von spans x 548 to 571, and Bis
            // starts at 587, leaving a 16-pixel gap between them.
            this.textEdit_Mandant_Bis_Debitor.Location = new System.Drawing.Point(587, 17);
            // Setting MenuManager to barManager_Main makes the editor's context menu come from the
            // same bar manager as the form's menus; most editors in this method do the same.
            this.textEdit_Mandant_Bis_Debitor.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Bis_Debitor.Name = "textEdit_Mandant_Bis_Debitor";
            // The centred alignment set next applies only because UseTextOptions is switched on.
            // With the flag off, the appearance ignores TextOptions and the text keeps the default
            // alignment.
            this.textEdit_Mandant_Bis_Debitor.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Mandant_Bis_Debitor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_Mandant_Bis_Debitor.Properties.ReadOnly = true;
            // At the form's base character width of 6 pixels, a 23-pixel field shows about three
            // characters, so it suits short values.
            this.textEdit_Mandant_Bis_Debitor.Size = new System.Drawing.Size(23, 20);
            // The TabIndex is set, but TabStop is false, so the number does not affect where Tab
            // moves.
            this.textEdit_Mandant_Bis_Debitor.TabIndex = 43;
            this.textEdit_Mandant_Bis_Debitor.TabStop = false;
            // 
            // textEdit_Mandant_Von_Debitor
            // 
            this.textEdit_Mandant_Von_Debitor.AllowDrop = true;
            // Von sits left of Bis with the same width, y position and centring, so the pair reads
            // as a from–to range.
            this.textEdit_Mandant_Von_Debitor.Location = new System.Drawing.Point(548, 17);
            this.textEdit_Mandant_Von_Debitor.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Von_Debitor.Name = "textEdit_Mandant_Von_Debitor";
            this.textEdit_Mandant_Von_Debitor.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Mandant_Von_Debitor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_Mandant_Von_Debitor.Properties.ReadOnly = true;
            this.textEdit_Mandant_Von_Debitor.Size = new System.Drawing.Size(23, 20);
            this.textEdit_Mandant_Von_Debitor.TabIndex = 36;
            this.textEdit_Mandant_Von_Debitor.TabStop = false;
            // 
            // textEdit_Mandant_Art_Laenge_Personenkonten
            // 
            this.textEdit_Mandant_Art_Laenge_Personenkonten.Location = new System.Drawing.Point(160, 66);
            // The Personenkonten field shares x 160 and width 83 with the Sachkonten and SKR
            // fields. Together they form a column of read-only fields at y 17, 41 and 66, about 25
            // pixels apart.
            this.textEdit_Mandant_Art_Laenge_Personenkonten.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Art_Laenge_Personenkonten.Name = "textEdit_Mandant_Art_Laenge_Personenkonten";
            this.textEdit_Mandant_Art_Laenge_Personenkonten.Properties.ReadOnly = true;
            this.textEdit_Mandant_Art_Laenge_Personenkonten.Size = new System.Drawing.Size(83, 20);
            this.textEdit_Mandant_Art_Laenge_Personenkonten.TabIndex = 35;
            this.textEdit_Mandant_Art_Laenge_Personenkonten.TabStop = false;
            // 
            // textEdit_Mandant_Art_Laenge_Sachkonten
            // 
            this.textEdit_Mandant_Art_Laenge_Sachkonten.Location = new System.Drawing.Point(160, 41);
            this.textEdit_Mandant_Art_Laenge_Sachkonten.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Art_Laenge_Sachkonten.Name = "textEdit_Mandant_Art_Laenge_Sachkonten";
            this.textEdit_Mandant_Art_Laenge_Sachkonten.Properties.ReadOnly = true;
            this.textEdit_Mandant_Art_Laenge_Sachkonten.Size = new System.Drawing.Size(83, 20);
            this.textEdit_Mandant_Art_Laenge_Sachkonten.TabIndex = 34;
            this.textEdit_Mandant_Art_Laenge_Sachkonten.TabStop = false;
            // 
            // Lc_Header_Mandant_Laenge_Debitoren
            // 
            this.Lc_Header_Mandant_Laenge_Debitoren.Location = new System.Drawing.Point(463, 20);
            this.Lc_Header_Mandant_Laenge_Debitoren.Name = "Lc_Header_Mandant_Laenge_Debitoren";
            // The header label spans x 463 to 542 and ends 6 pixels before the Von field at 548.
            // Its y of 20 is 3 below the fields' 17, which centres the 13-pixel-high text roughly
            // on the 20-pixel-high editor row.
            this.Lc_Header_Mandant_Laenge_Debitoren.Size = new System.Drawing.Size(79, 13);
            this.Lc_Header_Mandant_Laenge_Debitoren.TabIndex = 34;
            this.Lc_Header_Mandant_Laenge_Debitoren.Text = "Länge Debitoren";
            // 
            // textEdit_Mandant_Art_Skr
            // 
            this.textEdit_Mandant_Art_Skr.AllowDrop = true;
            this.textEdit_Mandant_Art_Skr.Location = new System.Drawing.Point(160, 17);
            this.textEdit_Mandant_Art_Skr.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Art_Skr.Name = "textEdit_Mandant_Art_Skr";
            // The field shows a value beside the SKR-Alt combo. The combo spans x 102 to 155,
            // leaving a 5-pixel gap to this field at 160.
            this.textEdit_Mandant_Art_Skr.Properties.ReadOnly = true;
            this.textEdit_Mandant_Art_Skr.Size = new System.Drawing.Size(83, 20);
            this.textEdit_Mandant_Art_Skr.TabIndex = 31;
            this.textEdit_Mandant_Art_Skr.TabStop = false;
            // 
            // comboBoxEdit_Mandant_Laenge_Personen
            // 
            this.comboBoxEdit_Mandant_Laenge_Personen.Location = new System.Drawing.Point(102, 66);
            this.comboBoxEdit_Mandant_Laenge_Personen.Name = "comboBoxEdit_Mandant_Laenge_Personen";
            // Adds the drop-down button that opens the item list.
            this.comboBoxEdit_Mandant_Laenge_Personen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The items are strings, not numbers: twelve entries from "5" to "16". Code reading
            // the selection gets a string such as "10" and has to convert it before using it as a
            // number.
            this.comboBoxEdit_Mandant_Laenge_Personen.Properties.Items.AddRange(new object[] {
            "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16"});
            // DisableTextEditor stops free typing, so a user can only pick one of the listed
            // entries. Until a pick is made, the editor has no selected item.
            this.comboBoxEdit_Mandant_Laenge_Personen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Like the other two combos, it is 53 pixels wide at x 102, ending at 155 just before
            // the read-only column at 160.
            this.comboBoxEdit_Mandant_Laenge_Personen.Size = new System.Drawing.Size(53, 20);
            // The combos' TabIndex values run 7 for SKR-Alt, 8 for Sachkonten length and 9 here,
            // so Tab moves down the three combos in screen order.
            this.comboBoxEdit_Mandant_Laenge_Personen.TabIndex = 9;
            // Changes of the selected value run
            // comboBoxEdit_Mandant_Laenge_Personen_SelectedValueChanged; this setup adds no other
            // hook for the Personen length choice.
            this.comboBoxEdit_Mandant_Laenge_Personen.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit_Mandant_Laenge_Personen_SelectedValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(6, 69);
            this.labelControl9.Name = "labelControl9";
            // Labels in this panel sit at x 6 and 3 pixels below their editor's y, here 69 against
            // the combo's 66, which lines up their text with the editor row.
            this.labelControl9.Size = new System.Drawing.Size(77, 13);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Text = "Länge Personen";
            // 
            // comboBoxEdit_Mandant_Laenge_Sachkonten
            // 
            this.comboBoxEdit_Mandant_Laenge_Sachkonten.Location = new System.Drawing.Point(102, 41);
            this.comboBoxEdit_Mandant_Laenge_Sachkonten.Name = "comboBoxEdit_Mandant_Laenge_Sachkonten";
            this.comboBoxEdit_Mandant_Laenge_Sachkonten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Sachkonten lengths run from "4" to "15", one step below the Personen range of "5" to
            // "16". Both lists hold twelve strings.
            this.comboBoxEdit_Mandant_Laenge_Sachkonten.Properties.Items.AddRange(new object[] {
            "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15"});
            this.comboBoxEdit_Mandant_Laenge_Sachkonten.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Mandant_Laenge_Sachkonten.Size = new System.Drawing.Size(53, 20);
            this.comboBoxEdit_Mandant_Laenge_Sachkonten.TabIndex = 8;
            // Its own handler, comboBoxEdit_Mandant_Laenge_Sachkonten_SelectedValueChanged,
            // receives the choice; the two length combos are not linked to each other here.
            this.comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit_Mandant_Laenge_Sachkonten_SelectedValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 44);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(88, 13);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Länge Sachkonten";
            // 
            // comboBoxEdit_Mandant_Skr_Alt
            // 
            this.comboBoxEdit_Mandant_Skr_Alt.Location = new System.Drawing.Point(102, 17);
            this.comboBoxEdit_Mandant_Skr_Alt.MenuManager = this.barManager_Main;
            this.comboBoxEdit_Mandant_Skr_Alt.Name = "comboBoxEdit_Mandant_Skr_Alt";
            this.comboBoxEdit_Mandant_Skr_Alt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // A fixed set of fourteen string entries. With text editing disabled, only these
            // values can be chosen from the list.
            this.comboBoxEdit_Mandant_Skr_Alt.Properties.Items.AddRange(new object[] {
            "0", "3", "4", "13", "42", "45", "49", "51", "520", "521", "580", "581", "585", "586"});
            this.comboBoxEdit_Mandant_Skr_Alt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Mandant_Skr_Alt.Size = new System.Drawing.Size(53, 20);
            this.comboBoxEdit_Mandant_Skr_Alt.TabIndex = 7;
            // Unlike the two length combos, this one is wired to SelectedIndexChanged, so its
            // handler reacts to a change of the selected list position.
            this.comboBoxEdit_Mandant_Skr_Alt.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Mandant_Skr_Alt_SelectedIndexChanged);
            // 
            // Lbl_Alt_Skr
            // 
            this.Lbl_Alt_Skr.Location = new System.Drawing.Point(6, 20);
            this.Lbl_Alt_Skr.Name = "Lbl_Alt_Skr";
            this.Lbl_Alt_Skr.Size = new System.Drawing.Size(36, 13);
            this.Lbl_Alt_Skr.TabIndex = 18;
            this.Lbl_Alt_Skr.Text = "SKR-Alt";
            // 
            // groupControl_Bereich
            // 
            this.groupControl_Bereich.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            // The LightSteelBlue border colour set above takes effect only because UseBorderColor
            // is enabled.
            this.groupControl_Bereich.Appearance.Options.UseBorderColor = true;
            // All eight check boxes are children of this group, so their locations below are
            // measured from the group's corner, not from the form.
            this.groupControl_Bereich.Controls.Add(this.checkEdit_Anlagenbuchhaltung);
            this.groupControl_Bereich.Controls.Add(this.checkEdit_OpListen);
            this.groupControl_Bereich.Controls.Add(this.checkEdit_Saldenlisten);
            this.groupControl_Bereich.Controls.Add(this.checkEdit_Buchungen);
            this.groupControl_Bereich.Controls.Add(this.checkEdit_Sachkonten);
            this.groupControl_Bereich.Controls.Add(this.checkEdit_Kreditoren);
            this.groupControl_Bereich.Controls.Add(this.checkEdit_Debitoren);
            this.groupControl_Bereich.Controls.Add(this.checkEdit_Finanzbuchhaltung);
            this.groupControl_Bereich.Location = new System.Drawing.Point(7, 9);
            this.groupControl_Bereich.Name = "groupControl_Bereich";
            // The 200-by-228 group stacks its check boxes 25 pixels apart, from y 26 to 201. The
            // last box ends at 221, inside the group's height.
            this.groupControl_Bereich.Size = new System.Drawing.Size(200, 228);
            this.groupControl_Bereich.TabIndex = 0;
            this.groupControl_Bereich.Text = "Bereich";
            // 
            // checkEdit_Anlagenbuchhaltung
            // 
            this.checkEdit_Anlagenbuchhaltung.Location = new System.Drawing.Point(5, 201);
            // Anlagenbuchhaltung shares x 5 with Finanzbuchhaltung. The six boxes between them sit
            // at x 21, indented 16 pixels, so they appear grouped under Finanzbuchhaltung.
            this.checkEdit_Anlagenbuchhaltung.MenuManager = this.barManager_Main;
            this.checkEdit_Anlagenbuchhaltung.Name = "checkEdit_Anlagenbuchhaltung";
            this.checkEdit_Anlagenbuchhaltung.Properties.Caption = "Anlagenbuchhaltung";
            this.checkEdit_Anlagenbuchhaltung.Size = new System.Drawing.Size(129, 20);
            // TabIndex runs from 5 for Finanzbuchhaltung to 12 here, matching the top-to-bottom
            // order on screen.
            this.checkEdit_Anlagenbuchhaltung.TabIndex = 12;
            // Each check box has its own CheckedChanged handler. Nothing in this setup links the
            // boxes to each other, so any dependency between them lives in those handlers.
            this.checkEdit_Anlagenbuchhaltung.CheckedChanged += new System.EventHandler(this.checkEdit_Anlagenbuchhaltung_CheckedChanged);
            // 
            // checkEdit_OpListen
            // 
            this.checkEdit_OpListen.Location = new System.Drawing.Point(21, 176);
            // OP-Listen is the lowest of the indented boxes at y 176, one 25-pixel step below
            // Saldenlisten at 151.
            this.checkEdit_OpListen.MenuManager = this.barManager_Main;
            this.checkEdit_OpListen.Name = "checkEdit_OpListen";
            this.checkEdit_OpListen.Properties.Caption = "OP-Listen";
            this.checkEdit_OpListen.Size = new System.Drawing.Size(75, 20);
            this.checkEdit_OpListen.TabIndex = 11;
            this.checkEdit_OpListen.CheckedChanged += new System.EventHandler(this.checkEdit_OpListen_CheckedChanged);
            // 
            // checkEdit_Saldenlisten
            // 
            this.checkEdit_Saldenlisten.Location = new System.Drawing.Point(21, 151);
            this.checkEdit_Saldenlisten.MenuManager = this.barManager_Main;
            this.checkEdit_Saldenlisten.Name = "checkEdit_Saldenlisten";
            this.checkEdit_Saldenlisten.Properties.Caption = "Saldenlisten";
            this.checkEdit_Saldenlisten.Size = new System.Drawing.Size(83, 20);
            this.checkEdit_Saldenlisten.TabIndex = 10;
            // Saldenlisten, Buchungen, Sachkonten, Kreditoren and Debitoren follow the same
            // pattern: x 21, their own caption, size and handler.
            this.checkEdit_Saldenlisten.CheckedChanged += new System.EventHandler(this.checkEdit_Saldenlisten_CheckedChanged);
            // 
            // checkEdit_Buchungen
            // 
            this.checkEdit_Buchungen.Location = new System.Drawing.Point(21, 126);
            this.checkEdit_Buchungen.MenuManager = this.barManager_Main;
            this.checkEdit_Buchungen.Name = "checkEdit_Buchungen";
            this.checkEdit_Buchungen.Properties.Caption = "Buchungen";
            this.checkEdit_Buchungen.Size = new System.Drawing.Size(75, 20);
            this.checkEdit_Buchungen.TabIndex = 9;
            this.checkEdit_Buchungen.CheckedChanged += new System.EventHandler(this.checkEdit_Buchungen_CheckedChanged);
            // 
            // checkEdit_Sachkonten
            // 
            this.checkEdit_Sachkonten.Location = new System.Drawing.Point(21, 101);
            this.checkEdit_Sachkonten.MenuManager = this.barManager_Main;
            this.checkEdit_Sachkonten.Name = "checkEdit_Sachkonten";
            this.checkEdit_Sachkonten.Properties.Caption = "Sachkonten";
            this.checkEdit_Sachkonten.Size = new System.Drawing.Size(83, 20);
            this.checkEdit_Sachkonten.TabIndex = 8;
            this.checkEdit_Sachkonten.CheckedChanged += new System.EventHandler(this.checkEdit_Sachkonten_CheckedChanged);
            // 
            // checkEdit_Kreditoren
            // 
            this.checkEdit_Kreditoren.Location = new System.Drawing.Point(21, 76);
            this.checkEdit_Kreditoren.MenuManager = this.barManager_Main;
            this.checkEdit_Kreditoren.Name = "checkEdit_Kreditoren";
            this.checkEdit_Kreditoren.Properties.Caption = "Kreditoren";
            this.checkEdit_Kreditoren.Size = new System.Drawing.Size(75, 20);
            this.checkEdit_Kreditoren.TabIndex = 7;
            this.checkEdit_Kreditoren.CheckedChanged += new System.EventHandler(this.checkEdit_Kreditoren_CheckedChanged);
            // 
            // checkEdit_Debitoren
            // 
            this.checkEdit_Debitoren.Location = new System.Drawing.Point(21, 51);
            this.checkEdit_Debitoren.MenuManager = this.barManager_Main;
            this.checkEdit_Debitoren.Name = "checkEdit_Debitoren";
            this.checkEdit_Debitoren.Properties.Caption = "Debitoren";
            this.checkEdit_Debitoren.Size = new System.Drawing.Size(75, 20);
            this.checkEdit_Debitoren.TabIndex = 6;
            this.checkEdit_Debitoren.CheckedChanged += new System.EventHandler(this.checkEdit_Debitoren_CheckedChanged);
            // 
            // checkEdit_Finanzbuchhaltung
            // 
            this.checkEdit_Finanzbuchhaltung.Location = new System.Drawing.Point(5, 26);
            // Finanzbuchhaltung is the top box at y 26 with TabIndex 5, the first stop in the
            // group.
            this.checkEdit_Finanzbuchhaltung.MenuManager = this.barManager_Main;
            this.checkEdit_Finanzbuchhaltung.Name = "checkEdit_Finanzbuchhaltung";
            this.checkEdit_Finanzbuchhaltung.Properties.Caption = "Finanzbuchhaltung";
            this.checkEdit_Finanzbuchhaltung.Size = new System.Drawing.Size(118, 20);
            this.checkEdit_Finanzbuchhaltung.TabIndex = 5;
            this.checkEdit_Finanzbuchhaltung.CheckedChanged += new System.EventHandler(this.checkEdit_Finanzbuchhaltung_CheckedChanged);
            // 
            // Tp_Mandant
            // 
            this.Tp_Mandant.Caption = "Mandant";
            // Tp_Mandant holds a single grid. The same page-plus-grid pattern repeats for
            // Debitoren, Kreditoren, Buchungen and the Salden and OP pages.
            this.Tp_Mandant.Controls.Add(this.gridControl_Mandant);
            this.Tp_Mandant.Name = "Tp_Mandant";
            this.Tp_Mandant.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Mandant
            // 
            this.gridControl_Mandant.Dock = System.Windows.Forms.DockStyle.Fill;
            // With Dock Fill, the page's client area decides the grid's bounds. The Location of
            // 0,0 and size of 1072 by 581 simply match the page size set above.
            this.gridControl_Mandant.Location = new System.Drawing.Point(0, 0);
            // MainView names the view the grid displays. The same view is also added to
            // ViewCollection and points back through its GridControl property, so all three links
            // refer to the same grid-view pair.
            this.gridControl_Mandant.MainView = this.gridView_Mandant;
            this.gridControl_Mandant.MenuManager = this.barManager_Main;
            this.gridControl_Mandant.Name = "gridControl_Mandant";
            this.gridControl_Mandant.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Mandant.TabIndex = 12;
            // Registering the view in ViewCollection makes it one of the grid's own views; a view
            // used as MainView is registered in this way for every grid in this method.
            this.gridControl_Mandant.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Mandant});
            // 
            // gridView_Mandant
            // 
            this.gridView_Mandant.GridControl = this.gridControl_Mandant;
            // Only the name is set; this method defines no columns or options for the view.
            this.gridView_Mandant.Name = "gridView_Mandant";
            // 
            // Tp_Debitoren
            // 
            this.Tp_Debitoren.Caption = "Debitoren";
            this.Tp_Debitoren.Controls.Add(this.gridControl_Debitoren);
            this.Tp_Debitoren.Name = "Tp_Debitoren";
            this.Tp_Debitoren.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Debitoren
            // 
            this.gridControl_Debitoren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Debitoren.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Debitoren.MainView = this.gridView_Debitoren;
            this.gridControl_Debitoren.MenuManager = this.barManager_Main;
            this.gridControl_Debitoren.Name = "gridControl_Debitoren";
            this.gridControl_Debitoren.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Debitoren.TabIndex = 12;
            this.gridControl_Debitoren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Debitoren});
            // 
            // gridView_Debitoren
            // 
            this.gridView_Debitoren.GridControl = this.gridControl_Debitoren;
            this.gridView_Debitoren.Name = "gridView_Debitoren";
            // 
            // Tp_Kreditoren
            // 
            this.Tp_Kreditoren.Caption = "Kreditoren";
            this.Tp_Kreditoren.Controls.Add(this.gridControl_Kreditoren);
            this.Tp_Kreditoren.Name = "Tp_Kreditoren";
            this.Tp_Kreditoren.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Kreditoren
            // 
            this.gridControl_Kreditoren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Kreditoren.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Kreditoren.MainView = this.gridView_Kreditoren;
            this.gridControl_Kreditoren.MenuManager = this.barManager_Main;
            this.gridControl_Kreditoren.Name = "gridControl_Kreditoren";
            this.gridControl_Kreditoren.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Kreditoren.TabIndex = 12;
            this.gridControl_Kreditoren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Kreditoren});
            // 
            // gridView_Kreditoren
            // 
            this.gridView_Kreditoren.GridControl = this.gridControl_Kreditoren;
            this.gridView_Kreditoren.Name = "gridView_Kreditoren";
            // 
            // Tp_Sachkonten
            // 
            this.Tp_Sachkonten.Caption = "Sachkonten";
            // Tp_Sachkonten differs from the other pages. Two group controls share the page:
            // groupControl6 on the left from x 3 to 574, and groupControl7 on the right from x 580
            // to 1045, both 530 high from y 12.
            this.Tp_Sachkonten.Controls.Add(this.groupControl7);
            this.Tp_Sachkonten.Controls.Add(this.groupControl6);
            this.Tp_Sachkonten.Name = "Tp_Sachkonten";
            this.Tp_Sachkonten.Size = new System.Drawing.Size(1072, 581);
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.gridControl_Unterkonten);
            // Starting at x 580 leaves a 6-pixel gap after groupControl6, which ends at 574.
            this.groupControl7.Location = new System.Drawing.Point(580, 12);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(465, 530);
            this.groupControl7.TabIndex = 11;
            this.groupControl7.Text = "Unterkonten";
            // 
            // gridControl_Unterkonten
            // 
            this.gridControl_Unterkonten.Dock = System.Windows.Forms.DockStyle.Fill;
            // Inside a group, the docked grid starts at (2, 23): 2 pixels of border and 23 for the
            // caption. Its size of 461 by 505 equals the group's 465 minus 4 and 530 minus 25.
            this.gridControl_Unterkonten.Location = new System.Drawing.Point(2, 23);
            this.gridControl_Unterkonten.MainView = this.gridView_Unterkonten;
            this.gridControl_Unterkonten.MenuManager = this.barManager_Main;
            this.gridControl_Unterkonten.Name = "gridControl_Unterkonten";
            this.gridControl_Unterkonten.Size = new System.Drawing.Size(461, 505);
            this.gridControl_Unterkonten.TabIndex = 9;
            this.gridControl_Unterkonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Unterkonten});
            // 
            // gridView_Unterkonten
            // 
            this.gridView_Unterkonten.GridControl = this.gridControl_Unterkonten;
            this.gridView_Unterkonten.Name = "gridView_Unterkonten";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.gridControl_Sachkonten);
            this.groupControl6.Location = new System.Drawing.Point(3, 12);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(571, 530);
            this.groupControl6.TabIndex = 10;
            this.groupControl6.Text = "Sachkonten";
            // 
            // gridControl_Sachkonten
            // 
            this.gridControl_Sachkonten.Dock = System.Windows.Forms.DockStyle.Fill;
            // The same inset applies here: 571 minus 4 gives 567 and 530 minus 25 gives 505.
            this.gridControl_Sachkonten.Location = new System.Drawing.Point(2, 23);
            this.gridControl_Sachkonten.MainView = this.gridView_Sachkonten;
            this.gridControl_Sachkonten.MenuManager = this.barManager_Main;
            this.gridControl_Sachkonten.Name = "gridControl_Sachkonten";
            this.gridControl_Sachkonten.Size = new System.Drawing.Size(567, 505);
            // Unlike the single-grid pages, which use TabIndex 12, this grid is first in its
            // group's tab order.
            this.gridControl_Sachkonten.TabIndex = 0;
            this.gridControl_Sachkonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Sachkonten});
            // 
            // gridView_Sachkonten
            // 
            this.gridView_Sachkonten.GridControl = this.gridControl_Sachkonten;
            this.gridView_Sachkonten.Name = "gridView_Sachkonten";
            // 
            // Tp_Buchungen
            // 
            this.Tp_Buchungen.Caption = "Buchungen";
            this.Tp_Buchungen.Controls.Add(this.gridControl_Buchungen);
            this.Tp_Buchungen.Name = "Tp_Buchungen";
            this.Tp_Buchungen.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Buchungen
            // 
            this.gridControl_Buchungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Buchungen.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Buchungen.MainView = this.gridView_Buchungen;
            this.gridControl_Buchungen.MenuManager = this.barManager_Main;
            this.gridControl_Buchungen.Name = "gridControl_Buchungen";
            this.gridControl_Buchungen.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Buchungen.TabIndex = 12;
            this.gridControl_Buchungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Buchungen});
            // 
            // gridView_Buchungen
            // 
            this.gridView_Buchungen.GridControl = this.gridControl_Buchungen;
            this.gridView_Buchungen.Name = "gridView_Buchungen";
            // 
            // Tp_Salden_Sachkonten
            // 
            this.Tp_Salden_Sachkonten.Caption = "Salden Sachkonten";
            // The Salden and OP pages below repeat the Tp_Mandant pattern; only captions and names
            // differ, apart from gridControl_Salden_Debitoren's TabIndex of 0.
            this.Tp_Salden_Sachkonten.Controls.Add(this.gridControl_Salden_Sachkonten);
            this.Tp_Salden_Sachkonten.Name = "Tp_Salden_Sachkonten";
            this.Tp_Salden_Sachkonten.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Salden_Sachkonten
            // 
            this.gridControl_Salden_Sachkonten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Salden_Sachkonten.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Salden_Sachkonten.MainView = this.gridView_Salden_Sachkonten;
            this.gridControl_Salden_Sachkonten.MenuManager = this.barManager_Main;
            this.gridControl_Salden_Sachkonten.Name = "gridControl_Salden_Sachkonten";
            this.gridControl_Salden_Sachkonten.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Salden_Sachkonten.TabIndex = 12;
            this.gridControl_Salden_Sachkonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Salden_Sachkonten});
            // 
            // gridView_Salden_Sachkonten
            // 
            this.gridView_Salden_Sachkonten.GridControl = this.gridControl_Salden_Sachkonten;
            this.gridView_Salden_Sachkonten.Name = "gridView_Salden_Sachkonten";
            // 
            // Tp_Salden_Debitoren
            // 
            this.Tp_Salden_Debitoren.Caption = "Salden Debitoren";
            this.Tp_Salden_Debitoren.Controls.Add(this.gridControl_Salden_Debitoren);
            this.Tp_Salden_Debitoren.Name = "Tp_Salden_Debitoren";
            this.Tp_Salden_Debitoren.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Salden_Debitoren
            // 
            this.gridControl_Salden_Debitoren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Salden_Debitoren.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Salden_Debitoren.MainView = this.gridView_Salden_Debitoren;
            this.gridControl_Salden_Debitoren.MenuManager = this.barManager_Main;
            this.gridControl_Salden_Debitoren.Name = "gridControl_Salden_Debitoren";
            this.gridControl_Salden_Debitoren.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Salden_Debitoren.TabIndex = 0;
            this.gridControl_Salden_Debitoren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Salden_Debitoren});
            // 
            // gridView_Salden_Debitoren
            // 
            this.gridView_Salden_Debitoren.GridControl = this.gridControl_Salden_Debitoren;
            this.gridView_Salden_Debitoren.Name = "gridView_Salden_Debitoren";
            // 
            // Tp_Salden_Kreditoren
            // 
            this.Tp_Salden_Kreditoren.Caption = "Salden Kreditoren";
            this.Tp_Salden_Kreditoren.Controls.Add(this.gridControl_Salden_Kreditoren);
            this.Tp_Salden_Kreditoren.Name = "Tp_Salden_Kreditoren";
            this.Tp_Salden_Kreditoren.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Salden_Kreditoren
            // 
            this.gridControl_Salden_Kreditoren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Salden_Kreditoren.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Salden_Kreditoren.MainView = this.gridView_Salden_Kreditoren;
            this.gridControl_Salden_Kreditoren.MenuManager = this.barManager_Main;
            this.gridControl_Salden_Kreditoren.Name = "gridControl_Salden_Kreditoren";
            this.gridControl_Salden_Kreditoren.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Salden_Kreditoren.TabIndex = 12;
            this.gridControl_Salden_Kreditoren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Salden_Kreditoren});
            // 
            // gridView_Salden_Kreditoren
            // 
            this.gridView_Salden_Kreditoren.GridControl = this.gridControl_Salden_Kreditoren;
            this.gridView_Salden_Kreditoren.Name = "gridView_Salden_Kreditoren";
            // 
            // Tp_Op_Debitoren
            // 
            this.Tp_Op_Debitoren.Caption = "OP Debitoren";
            this.Tp_Op_Debitoren.Controls.Add(this.gridControl_Op_Debitoren);
            this.Tp_Op_Debitoren.Name = "Tp_Op_Debitoren";
            this.Tp_Op_Debitoren.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Op_Debitoren
            // 
            this.gridControl_Op_Debitoren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Op_Debitoren.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Op_Debitoren.MainView = this.gridView_Op_Debitoren;
            this.gridControl_Op_Debitoren.MenuManager = this.barManager_Main;
            this.gridControl_Op_Debitoren.Name = "gridControl_Op_Debitoren";
            this.gridControl_Op_Debitoren.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Op_Debitoren.TabIndex = 12;
            this.gridControl_Op_Debitoren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Op_Debitoren});
            // 
            // gridView_Op_Debitoren
            // 
            this.gridView_Op_Debitoren.GridControl = this.gridControl_Op_Debitoren;
            this.gridView_Op_Debitoren.Name = "gridView_Op_Debitoren";
            // 
            // Tp_Op_Kreditoren
            // 
            this.Tp_Op_Kreditoren.Caption = "OP Kreditoren";
            this.Tp_Op_Kreditoren.Controls.Add(this.gridControl_Op_Kreditoren);
            this.Tp_Op_Kreditoren.Name = "Tp_Op_Kreditoren";
            this.Tp_Op_Kreditoren.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Op_Kreditoren
            // 
            this.gridControl_Op_Kreditoren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Op_Kreditoren.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Op_Kreditoren.MainView = this.gridView_Op_Kreditoren;
            this.gridControl_Op_Kreditoren.MenuManager = this.barManager_Main;
            this.gridControl_Op_Kreditoren.Name = "gridControl_Op_Kreditoren";
            this.gridControl_Op_Kreditoren.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Op_Kreditoren.TabIndex = 12;
            this.gridControl_Op_Kreditoren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Op_Kreditoren});
            // 
            // gridView_Op_Kreditoren
            // 
            this.gridView_Op_Kreditoren.GridControl = this.gridControl_Op_Kreditoren;
            this.gridView_Op_Kreditoren.Name = "gridView_Op_Kreditoren";
            // 
            // Tp_Op_Sachkonten
            // 
            this.Tp_Op_Sachkonten.Caption = "OP Sachkto.";
            this.Tp_Op_Sachkonten.Controls.Add(this.gridControl_Op_Sachkonten);
            this.Tp_Op_Sachkonten.Name = "Tp_Op_Sachkonten";
            this.Tp_Op_Sachkonten.Size = new System.Drawing.Size(1072, 581);
            // 
            // gridControl_Op_Sachkonten
            // 
            this.gridControl_Op_Sachkonten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Op_Sachkonten.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Op_Sachkonten.MainView = this.gridView_Op_Sachkonten;
            this.gridControl_Op_Sachkonten.MenuManager = this.barManager_Main;
            this.gridControl_Op_Sachkonten.Name = "gridControl_Op_Sachkonten";
            this.gridControl_Op_Sachkonten.Size = new System.Drawing.Size(1072, 581);
            this.gridControl_Op_Sachkonten.TabIndex = 12;
            this.gridControl_Op_Sachkonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Op_Sachkonten});
            // 
            // gridView_Op_Sachkonten
            // 
            this.gridView_Op_Sachkonten.GridControl = this.gridControl_Op_Sachkonten;
            this.gridView_Op_Sachkonten.Name = "gridView_Op_Sachkonten";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // With AutoScaleMode Font and a base of 6 by 13, the form and its children scale in
            // proportion when the running font's average character size differs from 6 by 13.
            // Every pixel value in this method is stated at that base size.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 627);
            // The bar dock controls are added after tabPane_Main. WinForms docks children in
            // reverse collection order, so the bars claim their edges before any docking of
            // tabPane_Main is applied.
            this.Controls.Add(this.tabPane_Main);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            // GetObject returns null when the key is not in the resources, and the cast then
            // yields a null image rather than throwing.
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormMain.IconOptions.Image")));
            // MaximizeBox false only removes the maximise button; it does not fix the window size.
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            // FormMain_FormClosing runs before the form closes, where a handler can still cancel
            // the close.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_Main)).EndInit();
            // The tab pane resumes after its EndInit, in the order used throughout: EndInit, then
            // ResumeLayout.
            this.tabPane_Main.ResumeLayout(false);
            this.Tp_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Einstellungen)).EndInit();
            this.groupControl_Einstellungen.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            // groupBox2 is a standard WinForms container; its layout pass runs before the combo
            // and text editors inside it are ended through Properties.
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Fixierung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Art_Aufbereitung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Einstellungen_Pruefen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Belege.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Einstellungen_Speichern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Einstellungen_Aufbereitung.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            // groupBox1 gets the same resume and layout pass before its output combo,
            // cbx_Einstellungen_Ausgabe_WK, is ended.
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Einstellungen_Ausgabe_WK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Statistik)).EndInit();
            this.groupControl_Statistik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtra_Tc_Statistik)).EndInit();
            // The statistics tab control and its Fibu page resume without a layout pass, while the
            // groups inside the Fibu page each get EndInit, a resume and a layout pass.
            this.xtra_Tc_Statistik.ResumeLayout(false);
            this.Tp_Statistik_Fibu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Statistik_Op)).EndInit();
            this.groupControl_Statistik_Op.ResumeLayout(false);
            this.groupControl_Statistik_Op.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Statistik_Salden)).EndInit();
            // Only ResumeLayout(false) runs here for groupControl_Statistik_Salden. Its
            // PerformLayout is the first call of InitializeComponent_Layout, so its children are
            // arranged only when that pass runs with the suspension already lifted.
            this.groupControl_Statistik_Salden.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
