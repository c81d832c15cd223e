/*
 * Builds the layout and event wiring for five rule-table tab pages and the client header panel of
 * FormMain. Each tab page follows one pattern: a toolstrip across the top with open, save and
 * delete buttons, a "Herkunft" caption and a text box. Below it sit one or two group boxes, each
 * filled by a grid whose view is linked in both directions. The header group holds three
 * sub-groups: client number and period fields, master-data labels, and read-only chart-of-accounts
 * fields. Every step only sets properties or subscribes the form's handler methods. Every control
 * field touched here must therefore already hold an instance, or the first member access throws a
 * NullReferenceException.
 */
namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs straight through with no branches: one resource manager first, then for each
        /// control its size, position, text, initial state and event subscription. Handlers are
        /// attached while other properties are still being set. Any value assigned after a += line
        /// can therefore already raise that handler. Keep value assignments above the subscriptions
        /// when reordering.
        /// </summary>
        private void InitializeComponent_Kontenrahmen_Tabellen()
        {
            // Bound to the FormMain type, so each GetObject call below looks up a key such as
            // "Ts_KrWechsel_Btn_Save.Image" in the form's own resources. This single instance
            // serves every button image in the method.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.comboBoxEdit_Skr_Laenge_Personen.Size = new System.Drawing.Size(53, 20);
            this.comboBoxEdit_Skr_Laenge_Personen.TabIndex = 2;
            // Subscribed after Size and TabIndex, so those assignments cannot raise
            // comboBoxEdit_Skr_Laenge_Personen_SelectedValueChanged. Any later change of the
            // selected value will raise it, whether the user or code makes the change.
            this.comboBoxEdit_Skr_Laenge_Personen.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit_Skr_Laenge_Personen_SelectedValueChanged);
            // 
            // Tp_Kontenrahmen_KrWechsel
            // 
            this.Tp_Kontenrahmen_KrWechsel.Controls.Add(this.Grp_Skr_Umleitungskonten);
            // The group is added before the toolstrip, so the strip gets the higher index in
            // Controls and lies behind the group in z-order. The group's top edge at y=32 stays
            // clear of the 29-pixel strip, so nothing is hidden.
            this.Tp_Kontenrahmen_KrWechsel.Controls.Add(this.Tstrip_KrWechsel);
            this.Tp_Kontenrahmen_KrWechsel.Name = "Tp_Kontenrahmen_KrWechsel";
            // 442 by 248 is the area the children are laid out in. The strip spans the full 442
            // width, and the group ends at 32+214=246, two pixels above the bottom edge.
            this.Tp_Kontenrahmen_KrWechsel.Size = new System.Drawing.Size(442, 248);
            // The tab header caption. All five pages here share the 442 by 248 size, so their
            // strips and groups line up the same way.
            this.Tp_Kontenrahmen_KrWechsel.Text = "Kr-Wechsel";
            // 
            // Grp_Skr_Umleitungskonten
            // 
            this.Grp_Skr_Umleitungskonten.Controls.Add(this.gridControl_Skr_KrUmleitung);
            // y=32 puts the group three pixels below the toolstrip. The strip is 29 high: its
            // 23-pixel items plus 3 pixels of padding above and below.
            this.Grp_Skr_Umleitungskonten.Location = new System.Drawing.Point(4, 32);
            this.Grp_Skr_Umleitungskonten.Name = "Grp_Skr_Umleitungskonten";
            // 239 pixels wide, which leaves the right part of the 442-wide page empty. This page
            // has only one table, unlike the two-table pages.
            this.Grp_Skr_Umleitungskonten.Size = new System.Drawing.Size(239, 214);
            this.Grp_Skr_Umleitungskonten.TabIndex = 2;
            // TabStop false keeps the Tab key from stopping on the frame itself, so focus passes
            // to the grid inside it.
            this.Grp_Skr_Umleitungskonten.TabStop = false;
            // 
            // gridControl_Skr_KrUmleitung
            // 
            this.gridControl_Skr_KrUmleitung.Dock = System.Windows.Forms.DockStyle.Fill;
            // Dock Fill recomputes this Location and the Size below during layout. The stored
            // values match the group's inner area: 239-3-3=233 wide and 214-17-3=194 high, with 17
            // pixels at the top kept for the caption line.
            this.gridControl_Skr_KrUmleitung.Location = new System.Drawing.Point(3, 17);
            // The grid and its view are linked both ways: MainView and ViewCollection here, and
            // the view's GridControl back-reference a few lines down. Code reading rows from this
            // table goes through gridView_Skr_Umleitung.
            this.gridControl_Skr_KrUmleitung.MainView = this.gridView_Skr_Umleitung;
            // The grid's built-in menus go through barManager_Main, the same bar manager every
            // other grid and editor in this method uses.
            this.gridControl_Skr_KrUmleitung.MenuManager = this.barManager_Main;
            this.gridControl_Skr_KrUmleitung.Name = "gridControl_Skr_KrUmleitung";
            this.gridControl_Skr_KrUmleitung.Size = new System.Drawing.Size(233, 194);
            // This grid is the only child of its group, so TabIndex 9 is compared against no
            // sibling and does not change the tab order.
            this.gridControl_Skr_KrUmleitung.TabIndex = 9;
            // The view must also be listed in ViewCollection, not only set as MainView, for the
            // grid to own and show it.
            this.gridControl_Skr_KrUmleitung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Skr_Umleitung});
            // 
            // gridView_Skr_Umleitung
            // 
            this.gridView_Skr_Umleitung.GridControl = this.gridControl_Skr_KrUmleitung;
            this.gridView_Skr_Umleitung.Name = "gridView_Skr_Umleitung";
            // Hides the panel above the column headers where columns are dropped to group rows, so
            // the whole 194-pixel height goes to data rows.
            this.gridView_Skr_Umleitung.OptionsView.ShowGroupPanel = false;
            // 
            // Tstrip_KrWechsel
            // 
            this.Tstrip_KrWechsel.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // Array order is left-to-right order on the strip: open, save, delete, then the
            // Herkunft caption and its text box, with a separator after each of the first three
            // buttons. Reordering this array moves the buttons.
            this.Tstrip_KrWechsel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ts_KrWechsel_Btn_Folder_Open,
            this.toolStripSeparator4,
            this.Ts_KrWechsel_Btn_Save,
            this.toolStripSeparator5,
            this.Ts_KrWechsel_Btn_Delete,
            this.toolStripSeparator6,
            this.toolStripLabel1,
            this.Ts_Txt_Herkunft_KrWechsel});
            // (0,0) matches the ToolStrip's default top docking, so the strip runs along the top
            // edge of the page above the group.
            this.Tstrip_KrWechsel.Location = new System.Drawing.Point(0, 0);
            this.Tstrip_KrWechsel.Name = "Tstrip_KrWechsel";
            // Three pixels on every side: 23-pixel items plus 3+3 give the strip height of 29 set
            // on the next line.
            this.Tstrip_KrWechsel.Padding = new System.Windows.Forms.Padding(3);
            this.Tstrip_KrWechsel.Size = new System.Drawing.Size(442, 29);
            // TabIndex 1 puts the strip before the group (2) in this page's tab order.
            this.Tstrip_KrWechsel.TabIndex = 1;
            // 
            // Ts_KrWechsel_Btn_Folder_Open
            // 
            this.Ts_KrWechsel_Btn_Folder_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // GetObject returns object, so the result is cast to Image. The key is the control
            // name followed by ".Image", and it must match the resource entry exactly.
            this.Ts_KrWechsel_Btn_Folder_Open.Image = ((System.Drawing.Image)(resources.GetObject("Ts_KrWechsel_Btn_Folder_Open.Image")));
            // Pixels of exactly Magenta in the bitmap are drawn transparent, so the icon's
            // background blends into the strip.
            this.Ts_KrWechsel_Btn_Folder_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_KrWechsel_Btn_Folder_Open.Name = "Ts_KrWechsel_Btn_Folder_Open";
            // All buttons on the five strips use 23 by 20, which keeps the icons evenly spaced
            // within the 23-pixel item row.
            this.Ts_KrWechsel_Btn_Folder_Open.Size = new System.Drawing.Size(23, 20);
            this.Ts_KrWechsel_Btn_Folder_Open.Text = "Datei einlesen";
            // The open button's click reaches the form's logic only through this subscription.
            // Removing the line leaves the button visible but inert.
            this.Ts_KrWechsel_Btn_Folder_Open.Click += new System.EventHandler(this.Ts_KrWechsel_Btn_Folder_Open_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // A 6-pixel-wide separator at the full 23-pixel item height, dividing the open button
            // from the save button.
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_KrWechsel_Btn_Save
            // 
            this.Ts_KrWechsel_Btn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Same resource-key scheme as the open button: the control name plus ".Image".
            this.Ts_KrWechsel_Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Ts_KrWechsel_Btn_Save.Image")));
            this.Ts_KrWechsel_Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_KrWechsel_Btn_Save.Name = "Ts_KrWechsel_Btn_Save";
            this.Ts_KrWechsel_Btn_Save.Size = new System.Drawing.Size(23, 20);
            // Image-only button, so this text "Umleitung speichern" is what the user sees as the
            // tooltip.
            this.Ts_KrWechsel_Btn_Save.Text = "Umleitung speichern";
            // Saving on this page runs through Ts_KrWechsel_Btn_Save_Click, and only when the
            // button is clicked.
            this.Ts_KrWechsel_Btn_Save.Click += new System.EventHandler(this.Ts_KrWechsel_Btn_Save_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_KrWechsel_Btn_Delete
            // 
            this.Ts_KrWechsel_Btn_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // The button starts disabled. Ts_KrWechsel_Btn_Delete_Click cannot be reached by
            // clicking until other code sets Enabled to true.
            this.Ts_KrWechsel_Btn_Delete.Enabled = false;
            this.Ts_KrWechsel_Btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Ts_KrWechsel_Btn_Delete.Image")));
            this.Ts_KrWechsel_Btn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_KrWechsel_Btn_Delete.Name = "Ts_KrWechsel_Btn_Delete";
            this.Ts_KrWechsel_Btn_Delete.Size = new System.Drawing.Size(23, 20);
            this.Ts_KrWechsel_Btn_Delete.Text = "Umleitung löschen";
            // Subscribed even though the button starts disabled, so the handler becomes reachable
            // as soon as the button is enabled, with no need to wire it then.
            this.Ts_KrWechsel_Btn_Delete.Click += new System.EventHandler(this.Ts_KrWechsel_Btn_Delete_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // Separates the delete button from the Herkunft caption and box that follow.
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            // A fixed 54 by 20 for the "Herkunft" caption, the same on all five strips, so the
            // text boxes after it start at the same offset.
            this.toolStripLabel1.Size = new System.Drawing.Size(54, 20);
            this.toolStripLabel1.Text = "Herkunft";
            // 
            // Ts_Txt_Herkunft_KrWechsel
            // 
            this.Ts_Txt_Herkunft_KrWechsel.Enabled = false;
            // Segoe UI at 9 points is set explicitly on this box. The other four Herkunft boxes
            // use the same font and the same 100 by 23 size.
            this.Ts_Txt_Herkunft_KrWechsel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Ts_Txt_Herkunft_KrWechsel.Name = "Ts_Txt_Herkunft_KrWechsel";
            this.Ts_Txt_Herkunft_KrWechsel.Size = new System.Drawing.Size(100, 23);
            // Centers the shown text horizontally within the 100-pixel box.
            this.Ts_Txt_Herkunft_KrWechsel.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Tp_Kontenrahmen_Ssl
            // 
            this.Tp_Kontenrahmen_Ssl.Controls.Add(this.Grp_Skr_Ssl_Neu);
            // Two side-by-side groups on this page, "Neu" on the right and "Alt" on the left, with
            // the toolstrip added last as on the other pages.
            this.Tp_Kontenrahmen_Ssl.Controls.Add(this.Grp_Skr_Ssl_Alt);
            // Added last, so the strip has the highest index in Controls, as on the KrWechsel
            // page.
            this.Tp_Kontenrahmen_Ssl.Controls.Add(this.Tstrip_SSL);
            this.Tp_Kontenrahmen_Ssl.Name = "Tp_Kontenrahmen_Ssl";
            this.Tp_Kontenrahmen_Ssl.Size = new System.Drawing.Size(442, 248);
            // The tab header caption for this page.
            this.Tp_Kontenrahmen_Ssl.Text = "Steuerschlüssel";
            // 
            // Grp_Skr_Ssl_Neu
            // 
            this.Grp_Skr_Ssl_Neu.Controls.Add(this.gridControl_Ssl_Missing);
            // x=222 leaves a 20-pixel gap after the left group, which ends at 4+198=202. The right
            // edge, 222+198=420, stays inside the 442-wide page.
            this.Grp_Skr_Ssl_Neu.Location = new System.Drawing.Point(222, 32);
            this.Grp_Skr_Ssl_Neu.Name = "Grp_Skr_Ssl_Neu";
            // 213 high, so the group ends at 32+213=245 on the 248-high page.
            this.Grp_Skr_Ssl_Neu.Size = new System.Drawing.Size(198, 213);
            this.Grp_Skr_Ssl_Neu.TabIndex = 6;
            this.Grp_Skr_Ssl_Neu.TabStop = false;
            // The right box is captioned "Fehlende". The grid inside it is gridControl_Ssl_Missing
            // with main view gridView_Ssl_Neu, so code working with this box must use that view,
            // not gridView_Ssl_Umleitung.
            this.Grp_Skr_Ssl_Neu.Text = "Fehlende";
            // 
            // gridControl_Ssl_Missing
            // 
            this.gridControl_Ssl_Missing.Dock = System.Windows.Forms.DockStyle.Fill;
            // Docked to fill. The stored size, 198-6=192 by 213-20=193, mirrors the group's inner
            // area below its caption.
            this.gridControl_Ssl_Missing.Location = new System.Drawing.Point(3, 17);
            // Links the grid to gridView_Ssl_Neu. The view's GridControl is set back to this grid
            // further down.
            this.gridControl_Ssl_Missing.MainView = this.gridView_Ssl_Neu;
            // Shares the form's bar manager for its menus, like the other grids.
            this.gridControl_Ssl_Missing.MenuManager = this.barManager_Main;
            this.gridControl_Ssl_Missing.Name = "gridControl_Ssl_Missing";
            this.gridControl_Ssl_Missing.Size = new System.Drawing.Size(192, 193);
            // The only child of its group, so TabIndex 0 orders it against nothing.
            this.gridControl_Ssl_Missing.TabIndex = 0;
            // Registers gridView_Ssl_Neu in the grid's view collection so the grid owns the view
            // it shows.
            this.gridControl_Ssl_Missing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Ssl_Neu});
            // 
            // gridView_Ssl_Neu
            // 
            this.gridView_Ssl_Neu.GridControl = this.gridControl_Ssl_Missing;
            this.gridView_Ssl_Neu.Name = "gridView_Ssl_Neu";
            // The grouping panel is hidden, as on every grid here, leaving the full height for
            // rows.
            this.gridView_Ssl_Neu.OptionsView.ShowGroupPanel = false;
            // 
            // Grp_Skr_Ssl_Alt
            // 
            this.Grp_Skr_Ssl_Alt.Controls.Add(this.gridControl_Ssl_Alt);
            // The left box starts at x=4, the same left margin every page uses for its first
            // group.
            this.Grp_Skr_Ssl_Alt.Location = new System.Drawing.Point(4, 32);
            this.Grp_Skr_Ssl_Alt.Name = "Grp_Skr_Ssl_Alt";
            // 198 by 213, the same size as the right box, so the two tables are equal in width.
            this.Grp_Skr_Ssl_Alt.Size = new System.Drawing.Size(198, 213);
            this.Grp_Skr_Ssl_Alt.TabIndex = 5;
            this.Grp_Skr_Ssl_Alt.TabStop = false;
            // Captioned "Steuerschlüssel", the same word as the page's tab text.
            this.Grp_Skr_Ssl_Alt.Text = "Steuerschlüssel";
            // 
            // gridControl_Ssl_Alt
            // 
            this.gridControl_Ssl_Alt.Dock = System.Windows.Forms.DockStyle.Fill;
            // Filled the same way as the right grid: 192 by 193 inside a 198 by 213 group.
            this.gridControl_Ssl_Alt.Location = new System.Drawing.Point(3, 17);
            // gridControl_Ssl_Alt shows gridView_Ssl_Umleitung, so the left box's rows are read
            // and edited through that view.
            this.gridControl_Ssl_Alt.MainView = this.gridView_Ssl_Umleitung;
            // Menus go through barManager_Main, as for the sibling grids.
            this.gridControl_Ssl_Alt.MenuManager = this.barManager_Main;
            this.gridControl_Ssl_Alt.Name = "gridControl_Ssl_Alt";
            this.gridControl_Ssl_Alt.Size = new System.Drawing.Size(192, 193);
            this.gridControl_Ssl_Alt.TabIndex = 0;
            // Registers gridView_Ssl_Umleitung with this grid, completing the two-way link with
            // the view's GridControl below.
            this.gridControl_Ssl_Alt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Ssl_Umleitung});
            // 
            // gridView_Ssl_Umleitung
            // 
            this.gridView_Ssl_Umleitung.GridControl = this.gridControl_Ssl_Alt;
            this.gridView_Ssl_Umleitung.Name = "gridView_Ssl_Umleitung";
            // No grouping panel above the rows, matching the other grids.
            this.gridView_Ssl_Umleitung.OptionsView.ShowGroupPanel = false;
            // 
            // Tstrip_SSL
            // 
            this.Tstrip_SSL.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The same order of buttons, separators, caption and text box as on the KrWechsel
            // strip, with items numbered 13 to 15 and label 4.
            this.Tstrip_SSL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ts_SSL_Btn_Folder_Open,
            this.toolStripSeparator13,
            this.Ts_SSL_Btn_Save,
            this.toolStripSeparator14,
            this.Ts_SSL_Btn_Delete,
            this.toolStripSeparator15,
            this.toolStripLabel4,
            this.Ts_Txt_Herkunft_SSL});
            this.Tstrip_SSL.Location = new System.Drawing.Point(0, 0);
            this.Tstrip_SSL.Name = "Tstrip_SSL";
            // The same 3-pixel padding gives the same 29-pixel height as the other strips.
            this.Tstrip_SSL.Padding = new System.Windows.Forms.Padding(3);
            this.Tstrip_SSL.Size = new System.Drawing.Size(442, 29);
            // TabIndex 4 puts the strip ahead of the groups, which have TabIndex 5 and 6, in this
            // page's tab order.
            this.Tstrip_SSL.TabIndex = 4;
            this.Tstrip_SSL.Text = "Datei einlesen";
            // 
            // Ts_SSL_Btn_Folder_Open
            // 
            this.Ts_SSL_Btn_Folder_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Looked up under the key "Ts_SSL_Btn_Folder_Open.Image" in the form's resources.
            this.Ts_SSL_Btn_Folder_Open.Image = ((System.Drawing.Image)(resources.GetObject("Ts_SSL_Btn_Folder_Open.Image")));
            this.Ts_SSL_Btn_Folder_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_SSL_Btn_Folder_Open.Name = "Ts_SSL_Btn_Folder_Open";
            this.Ts_SSL_Btn_Folder_Open.Size = new System.Drawing.Size(23, 20);
            this.Ts_SSL_Btn_Folder_Open.Text = "Datei einlesen";
            // The open button's only connection to the form's logic is
            // Ts_SSL_Btn_Folder_Open_Click.
            this.Ts_SSL_Btn_Folder_Open.Click += new System.EventHandler(this.Ts_SSL_Btn_Folder_Open_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_SSL_Btn_Save
            // 
            this.Ts_SSL_Btn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Looked up under the key "Ts_SSL_Btn_Save.Image".
            this.Ts_SSL_Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Ts_SSL_Btn_Save.Image")));
            this.Ts_SSL_Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_SSL_Btn_Save.Name = "Ts_SSL_Btn_Save";
            this.Ts_SSL_Btn_Save.Size = new System.Drawing.Size(23, 20);
            // This tooltip text is shared with the KrWechsel and Buchungskreise save buttons.
            this.Ts_SSL_Btn_Save.Text = "Umleitung speichern";
            // Saving for this page runs through Ts_SSL_Btn_Save_Click.
            this.Ts_SSL_Btn_Save.Click += new System.EventHandler(this.Ts_SSL_Btn_Save_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_SSL_Btn_Delete
            // 
            this.Ts_SSL_Btn_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Starts disabled, like every delete button in this method. Clicks cannot reach
            // Ts_SSL_Btn_Delete_Click until other code sets Enabled to true.
            this.Ts_SSL_Btn_Delete.Enabled = false;
            this.Ts_SSL_Btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Ts_SSL_Btn_Delete.Image")));
            this.Ts_SSL_Btn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_SSL_Btn_Delete.Name = "Ts_SSL_Btn_Delete";
            this.Ts_SSL_Btn_Delete.Size = new System.Drawing.Size(23, 20);
            this.Ts_SSL_Btn_Delete.Text = "Umleitung löschen";
            // Wired up front so that enabling the button is all that is needed to make deletion
            // clickable.
            this.Ts_SSL_Btn_Delete.Click += new System.EventHandler(this.Ts_SSL_Btn_Delete_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(54, 20);
            // The caption for the read-only origin box that follows it on the strip.
            this.toolStripLabel4.Text = "Herkunft";
            // 
            // Ts_Txt_Herkunft_SSL
            // 
            this.Ts_Txt_Herkunft_SSL.Enabled = false;
            this.Ts_Txt_Herkunft_SSL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Ts_Txt_Herkunft_SSL.Name = "Ts_Txt_Herkunft_SSL";
            this.Ts_Txt_Herkunft_SSL.Size = new System.Drawing.Size(100, 23);
            // The box text is centered, as in the other Herkunft boxes.
            this.Ts_Txt_Herkunft_SSL.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Tp_Kontenrahmen_BuKr
            // 
            this.Tp_Kontenrahmen_BuKr.Controls.Add(this.Grp_Skr_BuKr_Umleitung);
            // The Alt group is on the left and the Umleitung group on the right, with the strip
            // added last.
            this.Tp_Kontenrahmen_BuKr.Controls.Add(this.Grp_Skr_BuKr_Alt);
            this.Tp_Kontenrahmen_BuKr.Controls.Add(this.Tstrip_Buchungskreise);
            this.Tp_Kontenrahmen_BuKr.Name = "Tp_Kontenrahmen_BuKr";
            this.Tp_Kontenrahmen_BuKr.Size = new System.Drawing.Size(442, 248);
            // The tab header caption for this page.
            this.Tp_Kontenrahmen_BuKr.Text = "Buchungskreise";
            // 
            // Grp_Skr_BuKr_Umleitung
            // 
            this.Grp_Skr_BuKr_Umleitung.Controls.Add(this.gridControl_BuKr_Umleitung);
            // The Umleitung group starts at x=253, six pixels after the Alt group's right edge at
            // 4+243=247. It ends at 253+167=420, the same right edge as the two-table pages.
            this.Grp_Skr_BuKr_Umleitung.Location = new System.Drawing.Point(253, 32);
            this.Grp_Skr_BuKr_Umleitung.Name = "Grp_Skr_BuKr_Umleitung";
            // Narrower than the left box (167 against 243), so the right table has less room for
            // columns.
            this.Grp_Skr_BuKr_Umleitung.Size = new System.Drawing.Size(167, 213);
            this.Grp_Skr_BuKr_Umleitung.TabIndex = 2;
            this.Grp_Skr_BuKr_Umleitung.TabStop = false;
            // Caption "Umleitung" on the right box. Its grid and view are both named
            // BuKr_Umleitung, so they match.
            this.Grp_Skr_BuKr_Umleitung.Text = "Umleitung";
            // 
            // gridControl_BuKr_Umleitung
            // 
            this.gridControl_BuKr_Umleitung.Dock = System.Windows.Forms.DockStyle.Fill;
            // Docked to fill. The stored size, 167-6=161 by 213-20=193, matches the group's inner
            // area.
            this.gridControl_BuKr_Umleitung.Location = new System.Drawing.Point(3, 17);
            this.gridControl_BuKr_Umleitung.MainView = this.gridView_BuKr_Umleitung;
            // Menus go through barManager_Main, as for every grid here.
            this.gridControl_BuKr_Umleitung.MenuManager = this.barManager_Main;
            this.gridControl_BuKr_Umleitung.Name = "gridControl_BuKr_Umleitung";
            this.gridControl_BuKr_Umleitung.Size = new System.Drawing.Size(161, 193);
            this.gridControl_BuKr_Umleitung.TabIndex = 3;
            // Registers gridView_BuKr_Umleitung so the grid owns the view it shows.
            this.gridControl_BuKr_Umleitung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BuKr_Umleitung});
            // 
            // gridView_BuKr_Umleitung
            // 
            this.gridView_BuKr_Umleitung.GridControl = this.gridControl_BuKr_Umleitung;
            this.gridView_BuKr_Umleitung.Name = "gridView_BuKr_Umleitung";
            // The grouping panel is hidden, as on every grid in this method.
            this.gridView_BuKr_Umleitung.OptionsView.ShowGroupPanel = false;
            // 
            // Grp_Skr_BuKr_Alt
            // 
            this.Grp_Skr_BuKr_Alt.Controls.Add(this.gridControl_BuKr_Alt);
            // x=4 is the page's common left margin, directly below the toolstrip at y=32.
            this.Grp_Skr_BuKr_Alt.Location = new System.Drawing.Point(4, 32);
            this.Grp_Skr_BuKr_Alt.Name = "Grp_Skr_BuKr_Alt";
            // 243 wide, the widest left box among the two-table pages, ending at x=247.
            this.Grp_Skr_BuKr_Alt.Size = new System.Drawing.Size(243, 213);
            this.Grp_Skr_BuKr_Alt.TabIndex = 1;
            this.Grp_Skr_BuKr_Alt.TabStop = false;
            // Caption "Alt" on the left box.
            this.Grp_Skr_BuKr_Alt.Text = "Alt";
            // 
            // gridControl_BuKr_Alt
            // 
            this.gridControl_BuKr_Alt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BuKr_Alt.Location = new System.Drawing.Point(3, 17);
            this.gridControl_BuKr_Alt.MainView = this.gridView_BuKr_Alt;
            this.gridControl_BuKr_Alt.MenuManager = this.barManager_Main;
            this.gridControl_BuKr_Alt.Name = "gridControl_BuKr_Alt";
            // Docked to fill. The stored size, 243-6=237 by 213-20=193, reflects the inner area.
            this.gridControl_BuKr_Alt.Size = new System.Drawing.Size(237, 193);
            this.gridControl_BuKr_Alt.TabIndex = 6;
            // Registers gridView_BuKr_Alt so the left grid owns and shows it.
            this.gridControl_BuKr_Alt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BuKr_Alt});
            // 
            // gridView_BuKr_Alt
            // 
            this.gridView_BuKr_Alt.GridControl = this.gridControl_BuKr_Alt;
            this.gridView_BuKr_Alt.Name = "gridView_BuKr_Alt";
            // No grouping panel on the left table either.
            this.gridView_BuKr_Alt.OptionsView.ShowGroupPanel = false;
            // 
            // Tstrip_Buchungskreise
            // 
            this.Tstrip_Buchungskreise.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // Only this strip has a third section: a separator, the "Format" label and the
            // Ts_BuKr_Cbx_Logik drop-down. The item widths add up to 407 pixels, plus 3+3 padding,
            // within the strip's 442.
            this.Tstrip_Buchungskreise.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ts_BuKr_Btn_Folder_Open,
            this.toolStripSeparator1,
            this.Ts_BuKr_Btn_Save,
            this.toolStripSeparator2,
            this.Ts_BuKr_Btn_Delete,
            this.toolStripSeparator3,
            this.toolStripLabel3,
            this.Ts_Txt_Herkunft_BuKr,
            this.Ts_BuKr_Separator_Logik,
            this.Ts_BuKr_Lbl_Bukr_Logik,
            this.Ts_BuKr_Cbx_Logik});
            this.Tstrip_Buchungskreise.Location = new System.Drawing.Point(0, 0);
            this.Tstrip_Buchungskreise.Name = "Tstrip_Buchungskreise";
            this.Tstrip_Buchungskreise.Padding = new System.Windows.Forms.Padding(3);
            this.Tstrip_Buchungskreise.Size = new System.Drawing.Size(442, 29);
            // TabIndex 0 puts the strip first in this page's tab order, ahead of the groups at 1
            // and 2.
            this.Tstrip_Buchungskreise.TabIndex = 0;
            this.Tstrip_Buchungskreise.Text = "toolStrip1";
            // 
            // Ts_BuKr_Btn_Folder_Open
            // 
            this.Ts_BuKr_Btn_Folder_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Looked up under the key "Ts_BuKr_Btn_Folder_Open.Image".
            this.Ts_BuKr_Btn_Folder_Open.Image = ((System.Drawing.Image)(resources.GetObject("Ts_BuKr_Btn_Folder_Open.Image")));
            this.Ts_BuKr_Btn_Folder_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_BuKr_Btn_Folder_Open.Name = "Ts_BuKr_Btn_Folder_Open";
            this.Ts_BuKr_Btn_Folder_Open.Size = new System.Drawing.Size(23, 20);
            this.Ts_BuKr_Btn_Folder_Open.Text = "Datei einlesen";
            // The open button's click runs Ts_BuKr_Btn_Folder_Open_Click.
            this.Ts_BuKr_Btn_Folder_Open.Click += new System.EventHandler(this.Ts_BuKr_Btn_Folder_Open_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_BuKr_Btn_Save
            // 
            this.Ts_BuKr_Btn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ts_BuKr_Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Ts_BuKr_Btn_Save.Image")));
            this.Ts_BuKr_Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_BuKr_Btn_Save.Name = "Ts_BuKr_Btn_Save";
            this.Ts_BuKr_Btn_Save.Size = new System.Drawing.Size(23, 20);
            this.Ts_BuKr_Btn_Save.Text = "Umleitung speichern";
            // Saving for this page runs through Ts_BuKr_Btn_Save_Click.
            this.Ts_BuKr_Btn_Save.Click += new System.EventHandler(this.Ts_BuKr_Btn_Save_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_BuKr_Btn_Delete
            // 
            this.Ts_BuKr_Btn_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Starts disabled, so clicks cannot reach Ts_BuKr_Btn_Delete_Click until other code
            // sets Enabled to true.
            this.Ts_BuKr_Btn_Delete.Enabled = false;
            this.Ts_BuKr_Btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Ts_BuKr_Btn_Delete.Image")));
            this.Ts_BuKr_Btn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_BuKr_Btn_Delete.Name = "Ts_BuKr_Btn_Delete";
            this.Ts_BuKr_Btn_Delete.Size = new System.Drawing.Size(23, 20);
            this.Ts_BuKr_Btn_Delete.Text = "Umleitung löschen";
            this.Ts_BuKr_Btn_Delete.Click += new System.EventHandler(this.Ts_BuKr_Btn_Delete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(54, 20);
            this.toolStripLabel3.Text = "Herkunft";
            // 
            // Ts_Txt_Herkunft_BuKr
            // 
            this.Ts_Txt_Herkunft_BuKr.Enabled = false;
            this.Ts_Txt_Herkunft_BuKr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Ts_Txt_Herkunft_BuKr.Name = "Ts_Txt_Herkunft_BuKr";
            this.Ts_Txt_Herkunft_BuKr.Size = new System.Drawing.Size(100, 23);
            this.Ts_Txt_Herkunft_BuKr.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Ts_BuKr_Separator_Logik
            // 
            this.Ts_BuKr_Separator_Logik.Name = "Ts_BuKr_Separator_Logik";
            // This extra separator divides the Herkunft box from the Format section that exists
            // only on this strip.
            this.Ts_BuKr_Separator_Logik.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_BuKr_Lbl_Bukr_Logik
            // 
            this.Ts_BuKr_Lbl_Bukr_Logik.Name = "Ts_BuKr_Lbl_Bukr_Logik";
            this.Ts_BuKr_Lbl_Bukr_Logik.Size = new System.Drawing.Size(45, 20);
            // The caption "Format" for the drop-down next to it, sized 45 by 20.
            this.Ts_BuKr_Lbl_Bukr_Logik.Text = "Format";
            // 
            // Ts_BuKr_Cbx_Logik
            // 
            this.Ts_BuKr_Cbx_Logik.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // DropDownList blocks free text, so the selected item can only be one of the two
            // entries added next.
            this.Ts_BuKr_Cbx_Logik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Only two choices, "Addison" and "Datev". No SelectedIndex is set, so the box starts
            // at -1 with nothing selected.
            this.Ts_BuKr_Cbx_Logik.Items.AddRange(new object[] {
            "Addison", "Datev"});
            this.Ts_BuKr_Cbx_Logik.Name = "Ts_BuKr_Cbx_Logik";
            // 115 pixels wide, the widest item on the strip, enough for either entry.
            this.Ts_BuKr_Cbx_Logik.Size = new System.Drawing.Size(115, 23);
            // Attached after the items are added. Adding items leaves the index at -1, so the
            // handler first runs when the user or code selects one of the two entries.
            this.Ts_BuKr_Cbx_Logik.SelectedIndexChanged += new System.EventHandler(this.Ts_BuKr_Cbx_Logik_SelectedIndexChanged);
            // 
            // Tp_Kontenrahmen_Kost
            // 
            this.Tp_Kontenrahmen_Kost.Controls.Add(this.Grp_Skr_Kost2);
            // Kost 2 on the right and Kost 1 on the left, with the strip added last as on the
            // other pages.
            this.Tp_Kontenrahmen_Kost.Controls.Add(this.Grp_Skr_Kost1);
            this.Tp_Kontenrahmen_Kost.Controls.Add(this.Tstrip_Kostenstellen);
            this.Tp_Kontenrahmen_Kost.Name = "Tp_Kontenrahmen_Kost";
            this.Tp_Kontenrahmen_Kost.Size = new System.Drawing.Size(442, 248);
            // The tab is captioned "Controlling", while the groups inside are captioned "Kost 1"
            // and "Kost 2".
            this.Tp_Kontenrahmen_Kost.Text = "Controlling";
            // 
            // Grp_Skr_Kost2
            // 
            this.Grp_Skr_Kost2.Controls.Add(this.gridControl_Umleitung_Kost2);
            // The same geometry as the SSL page's right box: x 222 to 420, with a 20-pixel gap
            // after the left box.
            this.Grp_Skr_Kost2.Location = new System.Drawing.Point(222, 32);
            this.Grp_Skr_Kost2.Name = "Grp_Skr_Kost2";
            this.Grp_Skr_Kost2.Size = new System.Drawing.Size(198, 213);
            this.Grp_Skr_Kost2.TabIndex = 5;
            this.Grp_Skr_Kost2.TabStop = false;
            // Caption "Kost 2". Its grid is gridControl_Umleitung_Kost2 with view
            // gridView_Umleitung_Kost2.
            this.Grp_Skr_Kost2.Text = "Kost 2";
            // 
            // gridControl_Umleitung_Kost2
            // 
            this.gridControl_Umleitung_Kost2.Dock = System.Windows.Forms.DockStyle.Fill;
            // Docked to fill, with the same 192 by 193 inner size as the other 198 by 213 groups.
            this.gridControl_Umleitung_Kost2.Location = new System.Drawing.Point(3, 17);
            this.gridControl_Umleitung_Kost2.MainView = this.gridView_Umleitung_Kost2;
            this.gridControl_Umleitung_Kost2.MenuManager = this.barManager_Main;
            this.gridControl_Umleitung_Kost2.Name = "gridControl_Umleitung_Kost2";
            this.gridControl_Umleitung_Kost2.Size = new System.Drawing.Size(192, 193);
            this.gridControl_Umleitung_Kost2.TabIndex = 0;
            // Registers gridView_Umleitung_Kost2 so the grid owns the view.
            this.gridControl_Umleitung_Kost2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Umleitung_Kost2});
            // 
            // gridView_Umleitung_Kost2
            // 
            this.gridView_Umleitung_Kost2.GridControl = this.gridControl_Umleitung_Kost2;
            this.gridView_Umleitung_Kost2.Name = "gridView_Umleitung_Kost2";
            // The grouping panel is hidden on the Kost 2 table.
            this.gridView_Umleitung_Kost2.OptionsView.ShowGroupPanel = false;
            // 
            // Grp_Skr_Kost1
            // 
            this.Grp_Skr_Kost1.Controls.Add(this.gridControl_Umleitung_Kost1);
            // The left box at x=4, ending at 4+198=202.
            this.Grp_Skr_Kost1.Location = new System.Drawing.Point(4, 32);
            this.Grp_Skr_Kost1.Name = "Grp_Skr_Kost1";
            this.Grp_Skr_Kost1.Size = new System.Drawing.Size(198, 213);
            this.Grp_Skr_Kost1.TabIndex = 4;
            this.Grp_Skr_Kost1.TabStop = false;
            // Caption "Kost 1". Its rows are reached through gridView_Umleitung_Kost1.
            this.Grp_Skr_Kost1.Text = "Kost 1";
            // 
            // gridControl_Umleitung_Kost1
            // 
            this.gridControl_Umleitung_Kost1.Dock = System.Windows.Forms.DockStyle.Fill;
            // Docked to fill within the Kost 1 group.
            this.gridControl_Umleitung_Kost1.Location = new System.Drawing.Point(3, 17);
            this.gridControl_Umleitung_Kost1.MainView = this.gridView_Umleitung_Kost1;
            this.gridControl_Umleitung_Kost1.MenuManager = this.barManager_Main;
            this.gridControl_Umleitung_Kost1.Name = "gridControl_Umleitung_Kost1";
            this.gridControl_Umleitung_Kost1.Size = new System.Drawing.Size(192, 193);
            this.gridControl_Umleitung_Kost1.TabIndex = 6;
            // Registers gridView_Umleitung_Kost1 with its grid, completing the two-way link.
            this.gridControl_Umleitung_Kost1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Umleitung_Kost1});
            // 
            // gridView_Umleitung_Kost1
            // 
            this.gridView_Umleitung_Kost1.GridControl = this.gridControl_Umleitung_Kost1;
            this.gridView_Umleitung_Kost1.Name = "gridView_Umleitung_Kost1";
            // The grouping panel is hidden on the Kost 1 table.
            this.gridView_Umleitung_Kost1.OptionsView.ShowGroupPanel = false;
            // 
            // Tstrip_Kostenstellen
            // 
            this.Tstrip_Kostenstellen.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The same item sequence as the KrWechsel strip, using separators 10 to 12 and label
            // 5.
            this.Tstrip_Kostenstellen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ts_Kost_Btn_Folder_Open,
            this.toolStripSeparator10,
            this.Ts_Kost_Btn_Save,
            this.toolStripSeparator11,
            this.Ts_Kost_Btn_Delete,
            this.toolStripSeparator12,
            this.toolStripLabel5,
            this.Ts_Txt_Herkunft_Controlling});
            this.Tstrip_Kostenstellen.Location = new System.Drawing.Point(0, 0);
            this.Tstrip_Kostenstellen.Name = "Tstrip_Kostenstellen";
            this.Tstrip_Kostenstellen.Padding = new System.Windows.Forms.Padding(3);
            this.Tstrip_Kostenstellen.Size = new System.Drawing.Size(442, 29);
            // TabIndex 3 puts the strip ahead of the groups at 4 and 5.
            this.Tstrip_Kostenstellen.TabIndex = 3;
            this.Tstrip_Kostenstellen.Text = "toolStrip1";
            // 
            // Ts_Kost_Btn_Folder_Open
            // 
            this.Ts_Kost_Btn_Folder_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Looked up under the key "Ts_Kost_Btn_Folder_Open.Image".
            this.Ts_Kost_Btn_Folder_Open.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Kost_Btn_Folder_Open.Image")));
            this.Ts_Kost_Btn_Folder_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Kost_Btn_Folder_Open.Name = "Ts_Kost_Btn_Folder_Open";
            this.Ts_Kost_Btn_Folder_Open.Size = new System.Drawing.Size(23, 20);
            this.Ts_Kost_Btn_Folder_Open.Text = "Datei einlesen";
            // The open button's click runs Ts_Kost_Btn_Folder_Open_Click.
            this.Ts_Kost_Btn_Folder_Open.Click += new System.EventHandler(this.Ts_Kost_Btn_Folder_Open_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_Kost_Btn_Save
            // 
            this.Ts_Kost_Btn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ts_Kost_Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Kost_Btn_Save.Image")));
            this.Ts_Kost_Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Kost_Btn_Save.Name = "Ts_Kost_Btn_Save";
            this.Ts_Kost_Btn_Save.Size = new System.Drawing.Size(23, 20);
            // Unlike the "Umleitung speichern" tooltip on the other pages' save buttons, this one
            // reads "Leere Vorlage speichern". The handler is still the page's own
            // Ts_Kost_Btn_Save_Click.
            this.Ts_Kost_Btn_Save.Text = "Leere Vorlage speichern";
            this.Ts_Kost_Btn_Save.Click += new System.EventHandler(this.Ts_Kost_Btn_Save_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_Kost_Btn_Delete
            // 
            this.Ts_Kost_Btn_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Starts disabled, so Ts_Kost_Btn_Delete_Click is unreachable by clicking until other
            // code enables the button.
            this.Ts_Kost_Btn_Delete.Enabled = false;
            this.Ts_Kost_Btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Kost_Btn_Delete.Image")));
            this.Ts_Kost_Btn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Kost_Btn_Delete.Name = "Ts_Kost_Btn_Delete";
            this.Ts_Kost_Btn_Delete.Size = new System.Drawing.Size(23, 20);
            this.Ts_Kost_Btn_Delete.Text = "Umleitung löschen";
            this.Ts_Kost_Btn_Delete.Click += new System.EventHandler(this.Ts_Kost_Btn_Delete_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(54, 20);
            this.toolStripLabel5.Text = "Herkunft";
            // 
            // Ts_Txt_Herkunft_Controlling
            // 
            this.Ts_Txt_Herkunft_Controlling.Enabled = false;
            this.Ts_Txt_Herkunft_Controlling.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Ts_Txt_Herkunft_Controlling.Name = "Ts_Txt_Herkunft_Controlling";
            this.Ts_Txt_Herkunft_Controlling.Size = new System.Drawing.Size(100, 23);
            this.Ts_Txt_Herkunft_Controlling.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Tp_Kontenrahmen_Skipkonten
            // 
            this.Tp_Kontenrahmen_Skipkonten.Controls.Add(this.Grp_Skr_Skipkonten);
            // A single table, as on the KrWechsel page, with the strip added after it.
            this.Tp_Kontenrahmen_Skipkonten.Controls.Add(this.Tstrip_Skip);
            this.Tp_Kontenrahmen_Skipkonten.Name = "Tp_Kontenrahmen_Skipkonten";
            this.Tp_Kontenrahmen_Skipkonten.Size = new System.Drawing.Size(442, 248);
            // The tab header caption for this page.
            this.Tp_Kontenrahmen_Skipkonten.Text = "Skipkonten";
            // 
            // Grp_Skr_Skipkonten
            // 
            this.Grp_Skr_Skipkonten.Controls.Add(this.gridControl_Skipkonten);
            // The same placement as the KrWechsel group: x=4, y=32, 239 wide.
            this.Grp_Skr_Skipkonten.Location = new System.Drawing.Point(4, 32);
            this.Grp_Skr_Skipkonten.Name = "Grp_Skr_Skipkonten";
            // One pixel shorter than the KrWechsel group (213 against 214), so it ends at y=245.
            this.Grp_Skr_Skipkonten.Size = new System.Drawing.Size(239, 213);
            this.Grp_Skr_Skipkonten.TabIndex = 3;
            this.Grp_Skr_Skipkonten.TabStop = false;
            // 
            // gridControl_Skipkonten
            // 
            this.gridControl_Skipkonten.Dock = System.Windows.Forms.DockStyle.Fill;
            // Docked to fill. The stored size, 239-6=233 by 213-20=193, reflects the inner area.
            this.gridControl_Skipkonten.Location = new System.Drawing.Point(3, 17);
            this.gridControl_Skipkonten.MainView = this.gridView_Skipkonten;
            this.gridControl_Skipkonten.MenuManager = this.barManager_Main;
            this.gridControl_Skipkonten.Name = "gridControl_Skipkonten";
            this.gridControl_Skipkonten.Size = new System.Drawing.Size(233, 193);
            this.gridControl_Skipkonten.TabIndex = 6;
            // Registers gridView_Skipkonten so the grid owns the view it shows.
            this.gridControl_Skipkonten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Skipkonten});
            // 
            // gridView_Skipkonten
            // 
            this.gridView_Skipkonten.GridControl = this.gridControl_Skipkonten;
            this.gridView_Skipkonten.Name = "gridView_Skipkonten";
            // The grouping panel is hidden on this table as well.
            this.gridView_Skipkonten.OptionsView.ShowGroupPanel = false;
            // 
            // Tstrip_Skip
            // 
            this.Tstrip_Skip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The same item sequence as the other single-purpose strips, using separators 7 to 9
            // and label 2.
            this.Tstrip_Skip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ts_Skip_Btn_Folder_Open,
            this.toolStripSeparator7,
            this.Ts_Skip_Btn_Save,
            this.toolStripSeparator8,
            this.Ts_Skip_Btn_Delete,
            this.toolStripSeparator9,
            this.toolStripLabel2,
            this.Ts_Txt_Herkunft_Skipkonten});
            this.Tstrip_Skip.Location = new System.Drawing.Point(0, 0);
            this.Tstrip_Skip.Name = "Tstrip_Skip";
            this.Tstrip_Skip.Padding = new System.Windows.Forms.Padding(3);
            this.Tstrip_Skip.Size = new System.Drawing.Size(442, 29);
            // TabIndex 2 puts the strip ahead of the group at 3.
            this.Tstrip_Skip.TabIndex = 2;
            this.Tstrip_Skip.Text = "toolStrip1";
            // 
            // Ts_Skip_Btn_Folder_Open
            // 
            this.Ts_Skip_Btn_Folder_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Looked up under the key "Ts_Skip_Btn_Folder_Open.Image".
            this.Ts_Skip_Btn_Folder_Open.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Skip_Btn_Folder_Open.Image")));
            this.Ts_Skip_Btn_Folder_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Skip_Btn_Folder_Open.Name = "Ts_Skip_Btn_Folder_Open";
            this.Ts_Skip_Btn_Folder_Open.Size = new System.Drawing.Size(23, 20);
            this.Ts_Skip_Btn_Folder_Open.Text = "Datei einlesen";
            // The open button's click runs Ts_Skip_Btn_Folder_Open_Click.
            this.Ts_Skip_Btn_Folder_Open.Click += new System.EventHandler(this.Ts_Skip_Btn_Folder_Open_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_Skip_Btn_Save
            // 
            this.Ts_Skip_Btn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ts_Skip_Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Skip_Btn_Save.Image")));
            this.Ts_Skip_Btn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Skip_Btn_Save.Name = "Ts_Skip_Btn_Save";
            this.Ts_Skip_Btn_Save.Size = new System.Drawing.Size(23, 20);
            // This tooltip reads "Skipkonten speichern". The click goes to Ts_Skip_Btn_Save_Click.
            this.Ts_Skip_Btn_Save.Text = "Skipkonten speichern";
            this.Ts_Skip_Btn_Save.Click += new System.EventHandler(this.Ts_Skip_Btn_Save_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 23);
            // 
            // Ts_Skip_Btn_Delete
            // 
            this.Ts_Skip_Btn_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Starts disabled, so clicks cannot reach Ts_Skip_Btn_Delete_Click until other code
            // sets Enabled to true.
            this.Ts_Skip_Btn_Delete.Enabled = false;
            this.Ts_Skip_Btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Ts_Skip_Btn_Delete.Image")));
            this.Ts_Skip_Btn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ts_Skip_Btn_Delete.Name = "Ts_Skip_Btn_Delete";
            this.Ts_Skip_Btn_Delete.Size = new System.Drawing.Size(23, 20);
            this.Ts_Skip_Btn_Delete.Text = "Umleitung löschen";
            this.Ts_Skip_Btn_Delete.Click += new System.EventHandler(this.Ts_Skip_Btn_Delete_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(54, 20);
            this.toolStripLabel2.Text = "Herkunft";
            // 
            // Ts_Txt_Herkunft_Skipkonten
            // 
            this.Ts_Txt_Herkunft_Skipkonten.Enabled = false;
            this.Ts_Txt_Herkunft_Skipkonten.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Ts_Txt_Herkunft_Skipkonten.Name = "Ts_Txt_Herkunft_Skipkonten";
            this.Ts_Txt_Herkunft_Skipkonten.Size = new System.Drawing.Size(100, 23);
            this.Ts_Txt_Herkunft_Skipkonten.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupControl_Mandant
            // 
            this.groupControl_Mandant.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.groupControl_Mandant.Appearance.Options.UseBorderColor = true;
            // Three sub-groups: master data at the top right, number and period at the top left,
            // and chart-of-accounts data across the bottom.
            this.groupControl_Mandant.Controls.Add(this.Grp_Mandant_Stammdaten);
            this.groupControl_Mandant.Controls.Add(this.Grp_Mandant_Nummer);
            this.groupControl_Mandant.Controls.Add(this.Grp_Mandant_Skr);
            // At (213,9) on its parent. The children reach x=826 and y=222 inside the 833 by 228
            // frame, leaving margins of 7 pixels on the right and 6 at the bottom.
            this.groupControl_Mandant.Location = new System.Drawing.Point(213, 9);
            this.groupControl_Mandant.Name = "groupControl_Mandant";
            this.groupControl_Mandant.Size = new System.Drawing.Size(833, 228);
            this.groupControl_Mandant.TabIndex = 3;
            this.groupControl_Mandant.Text = "Provider - Mandant";
            // A double-click on the group's own surface runs groupControl_Mandant_DoubleClick. A
            // double-click on a child control goes to that child instead.
            this.groupControl_Mandant.DoubleClick += new System.EventHandler(this.groupControl_Mandant_DoubleClick);
            // 
            // Grp_Mandant_Stammdaten
            // 
            this.Grp_Mandant_Stammdaten.BackColor = System.Drawing.Color.Transparent;
            this.Grp_Mandant_Stammdaten.Controls.Add(this.labelControl_Mandant_Adresse_1);
            this.Grp_Mandant_Stammdaten.Controls.Add(this.labelControl_Mandant_Adresse_2);
            this.Grp_Mandant_Stammdaten.Controls.Add(this.labelControl_Mandant_Name);
            // x=454 starts 6 pixels after the number group, which ends at 7+441=448. The right
            // edge is 454+372=826.
            this.Grp_Mandant_Stammdaten.Location = new System.Drawing.Point(454, 29);
            this.Grp_Mandant_Stammdaten.Name = "Grp_Mandant_Stammdaten";
            this.Grp_Mandant_Stammdaten.Size = new System.Drawing.Size(372, 95);
            this.Grp_Mandant_Stammdaten.TabIndex = 9;
            this.Grp_Mandant_Stammdaten.TabStop = false;
            // 
            // labelControl_Mandant_Adresse_1
            // 
            this.labelControl_Mandant_Adresse_1.Location = new System.Drawing.Point(14, 40);
            this.labelControl_Mandant_Adresse_1.Name = "labelControl_Mandant_Adresse_1";
            this.labelControl_Mandant_Adresse_1.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Mandant_Adresse_1.TabIndex = 37;
            // The initial placeholder text "Straße". The label keeps it until a new Text is
            // assigned.
            this.labelControl_Mandant_Adresse_1.Text = "Straße";
            // 
            // labelControl_Mandant_Adresse_2
            // 
            this.labelControl_Mandant_Adresse_2.Location = new System.Drawing.Point(14, 64);
            this.labelControl_Mandant_Adresse_2.Name = "labelControl_Mandant_Adresse_2";
            this.labelControl_Mandant_Adresse_2.Size = new System.Drawing.Size(54, 13);
            this.labelControl_Mandant_Adresse_2.TabIndex = 38;
            // The initial placeholder text "Postleitzahl" on the second address line.
            this.labelControl_Mandant_Adresse_2.Text = "Postleitzahl";
            // 
            // labelControl_Mandant_Name
            // 
            this.labelControl_Mandant_Name.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // Without UseFont set to true, the Appearance font above would not be applied.
            this.labelControl_Mandant_Name.Appearance.Options.UseFont = true;
            this.labelControl_Mandant_Name.Location = new System.Drawing.Point(14, 11);
            this.labelControl_Mandant_Name.Name = "labelControl_Mandant_Name";
            this.labelControl_Mandant_Name.Size = new System.Drawing.Size(176, 19);
            this.labelControl_Mandant_Name.TabIndex = 11;
            // The initial placeholder caption, sized 176 by 19 to fit it at 12-point bold.
            this.labelControl_Mandant_Name.Text = "Name des Mandanten";
            // 
            // Grp_Mandant_Nummer
            // 
            this.Grp_Mandant_Nummer.BackColor = System.Drawing.Color.Transparent;
            // Two columns: labels at x=6 with editors at x=102, and labels at x=271 with editors
            // at x=324. The three rows are 24 pixels apart.
            this.Grp_Mandant_Nummer.Controls.Add(this.comboBoxEdit_Dateien_Monatlich);
            this.Grp_Mandant_Nummer.Controls.Add(this.labelControl56);
            this.Grp_Mandant_Nummer.Controls.Add(this.dTP_Jahr_Bis);
            this.Grp_Mandant_Nummer.Controls.Add(this.Lbl_Jahr_Von);
            this.Grp_Mandant_Nummer.Controls.Add(this.dTP_Jahr_Von);
            this.Grp_Mandant_Nummer.Controls.Add(this.textEdit_Mandant_Provider);
            this.Grp_Mandant_Nummer.Controls.Add(this.textEdit_Mandant_Nummer_Neu);
            this.Grp_Mandant_Nummer.Controls.Add(this.Lbl_Jahr_Bis);
            this.Grp_Mandant_Nummer.Controls.Add(this.textEdit_Mandant_Nummer_Alt);
            this.Grp_Mandant_Nummer.Controls.Add(this.labelControl8);
            this.Grp_Mandant_Nummer.Controls.Add(this.labelControl17);
            this.Grp_Mandant_Nummer.Controls.Add(this.labelControl1);
            this.Grp_Mandant_Nummer.Location = new System.Drawing.Point(7, 28);
            this.Grp_Mandant_Nummer.Name = "Grp_Mandant_Nummer";
            // 441 by 96, ending at 7+441=448 and 28+96=124 in the header group.
            this.Grp_Mandant_Nummer.Size = new System.Drawing.Size(441, 96);
            this.Grp_Mandant_Nummer.TabIndex = 0;
            this.Grp_Mandant_Nummer.TabStop = false;
            // 
            // comboBoxEdit_Dateien_Monatlich
            // 
            this.comboBoxEdit_Dateien_Monatlich.Location = new System.Drawing.Point(324, 62);
            this.comboBoxEdit_Dateien_Monatlich.MenuManager = this.barManager_Main;
            this.comboBoxEdit_Dateien_Monatlich.Name = "comboBoxEdit_Dateien_Monatlich";
            // One predefined Combo button opens the Ja/Nein list.
            this.comboBoxEdit_Dateien_Monatlich.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Only two entries, "Ja" and "Nein".
            this.comboBoxEdit_Dateien_Monatlich.Properties.Items.AddRange(new object[] {
            "Ja", "Nein"});
            // Starts at "Nein". No change handler is subscribed to this combo in this method, so
            // this assignment raises nothing here.
            this.comboBoxEdit_Dateien_Monatlich.EditValue = "Nein";
            // Typing is blocked, so the user can only pick from the list, and the value stays "Ja"
            // or "Nein" unless code assigns another.
            this.comboBoxEdit_Dateien_Monatlich.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Dateien_Monatlich.Size = new System.Drawing.Size(100, 20);
            // The last stop in the group's tab order: Nummer_Alt 0, Nummer_Neu 2, Jahr_Von 3,
            // Jahr_Bis 4, then this combo 5.
            this.comboBoxEdit_Dateien_Monatlich.TabIndex = 5;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(6, 41);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(64, 13);
            this.labelControl56.TabIndex = 30;
            // Caption for the Nummer_Neu editor on the second row, at y=41.
            this.labelControl56.Text = "Mandant Neu";
            // 
            // dTP_Jahr_Bis
            // 
            this.dTP_Jahr_Bis.Location = new System.Drawing.Point(324, 37);
            this.dTP_Jahr_Bis.Name = "dTP_Jahr_Bis";
            this.dTP_Jahr_Bis.Size = new System.Drawing.Size(100, 21);
            this.dTP_Jahr_Bis.TabIndex = 4;
            // dTP_Jahr_Bis_Leave runs when focus moves off the picker, not on every value change.
            // A value set by code without a focus move does not raise it.
            this.dTP_Jahr_Bis.Leave += new System.EventHandler(this.dTP_Jahr_Bis_Leave);
            // 
            // Lbl_Jahr_Von
            // 
            this.Lbl_Jahr_Von.Location = new System.Drawing.Point(271, 17);
            this.Lbl_Jahr_Von.Name = "Lbl_Jahr_Von";
            this.Lbl_Jahr_Von.Size = new System.Drawing.Size(42, 13);
            this.Lbl_Jahr_Von.TabIndex = 11;
            // Caption for the first row of the right column, beside dTP_Jahr_Von.
            this.Lbl_Jahr_Von.Text = "Jahr von";
            // 
            // dTP_Jahr_Von
            // 
            this.dTP_Jahr_Von.Location = new System.Drawing.Point(324, 13);
            this.dTP_Jahr_Von.Name = "dTP_Jahr_Von";
            this.dTP_Jahr_Von.Size = new System.Drawing.Size(100, 21);
            this.dTP_Jahr_Von.TabIndex = 3;
            // The same rule as for the "bis" picker: dTP_Jahr_Von_Leave runs only when focus
            // leaves the control.
            this.dTP_Jahr_Von.Leave += new System.EventHandler(this.dTP_Jahr_Von_Leave);
            // 
            // textEdit_Mandant_Provider
            // 
            this.textEdit_Mandant_Provider.Location = new System.Drawing.Point(102, 62);
            this.textEdit_Mandant_Provider.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Provider.Name = "textEdit_Mandant_Provider";
            // Read-only and skipped by Tab (TabStop false below), so the provider name only
            // displays what code writes.
            this.textEdit_Mandant_Provider.Properties.ReadOnly = true;
            this.textEdit_Mandant_Provider.Size = new System.Drawing.Size(141, 20);
            this.textEdit_Mandant_Provider.TabIndex = 29;
            this.textEdit_Mandant_Provider.TabStop = false;
            // 
            // textEdit_Mandant_Nummer_Neu
            // 
            this.textEdit_Mandant_Nummer_Neu.EditValue = "";
            this.textEdit_Mandant_Nummer_Neu.Location = new System.Drawing.Point(102, 38);
            this.textEdit_Mandant_Nummer_Neu.Name = "textEdit_Mandant_Nummer_Neu";
            // Limits what the user can enter to seven characters.
            this.textEdit_Mandant_Nummer_Neu.Properties.MaxLength = 7;
            this.textEdit_Mandant_Nummer_Neu.Size = new System.Drawing.Size(141, 20);
            this.textEdit_Mandant_Nummer_Neu.TabIndex = 2;
            // TxtNummer_KeyPress is shared with textEdit_Mandant_Nummer_Alt, so a change to that
            // handler affects both number boxes.
            this.textEdit_Mandant_Nummer_Neu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNummer_KeyPress);
            // textEdit_Mandant_Nummer_Neu_Leave runs when focus moves off the box, after the user
            // has finished typing.
            this.textEdit_Mandant_Nummer_Neu.Leave += new System.EventHandler(this.textEdit_Mandant_Nummer_Neu_Leave);
            // 
            // Lbl_Jahr_Bis
            // 
            this.Lbl_Jahr_Bis.Location = new System.Drawing.Point(271, 41);
            this.Lbl_Jahr_Bis.Name = "Lbl_Jahr_Bis";
            this.Lbl_Jahr_Bis.Size = new System.Drawing.Size(37, 13);
            this.Lbl_Jahr_Bis.TabIndex = 12;
            // Caption for the second row of the right column, beside dTP_Jahr_Bis.
            this.Lbl_Jahr_Bis.Text = "Jahr bis";
            // 
            // textEdit_Mandant_Nummer_Alt
            // 
            this.textEdit_Mandant_Nummer_Alt.Location = new System.Drawing.Point(102, 14);
            this.textEdit_Mandant_Nummer_Alt.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Nummer_Alt.Name = "textEdit_Mandant_Nummer_Alt";
            // Read-only, but it keeps its tab stop at TabIndex 0, so it is the first field focused
            // in this group.
            this.textEdit_Mandant_Nummer_Alt.Properties.ReadOnly = true;
            this.textEdit_Mandant_Nummer_Alt.Size = new System.Drawing.Size(141, 20);
            this.textEdit_Mandant_Nummer_Alt.TabIndex = 0;
            // Shares TxtNummer_KeyPress with the new-number box.
            this.textEdit_Mandant_Nummer_Alt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNummer_KeyPress);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(271, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(42, 13);
            this.labelControl8.TabIndex = 13;
            // Caption for the third right-hand row, beside the Ja/Nein combo.
            this.labelControl8.Text = "Perioden";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(6, 65);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(40, 13);
            this.labelControl17.TabIndex = 28;
            // Caption for the read-only provider box on the third left-hand row.
            this.labelControl17.Text = "Provider";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 9;
            // Caption for the first left-hand row, beside the read-only old number.
            this.labelControl1.Text = "Mandant Alt";
            // 
            // Grp_Mandant_Skr
            // 
            this.Grp_Mandant_Skr.BackColor = System.Drawing.Color.Transparent;
            this.Grp_Mandant_Skr.Controls.Add(this.labelControl4);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Art_Laenge_Kreditoren);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Bis_Kreditor);
            this.Grp_Mandant_Skr.Controls.Add(this.labelControl11);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Versteuerung_Zeitraum);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Versteuerung_Art);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Von_Kreditor);
            this.Grp_Mandant_Skr.Controls.Add(this.labelControl10);
            this.Grp_Mandant_Skr.Controls.Add(this.labelControl5);
            this.Grp_Mandant_Skr.Controls.Add(this.labelControl3);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Art_Laenge_Debitoren);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Bis_Debitor);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Von_Debitor);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Art_Laenge_Personenkonten);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Art_Laenge_Sachkonten);
            this.Grp_Mandant_Skr.Controls.Add(this.Lc_Header_Mandant_Laenge_Debitoren);
            this.Grp_Mandant_Skr.Controls.Add(this.textEdit_Mandant_Art_Skr);
            this.Grp_Mandant_Skr.Controls.Add(this.comboBoxEdit_Mandant_Laenge_Personen);
            this.Grp_Mandant_Skr.Controls.Add(this.labelControl9);
            this.Grp_Mandant_Skr.Controls.Add(this.comboBoxEdit_Mandant_Laenge_Sachkonten);
            this.Grp_Mandant_Skr.Controls.Add(this.labelControl7);
            this.Grp_Mandant_Skr.Controls.Add(this.comboBoxEdit_Mandant_Skr_Alt);
            this.Grp_Mandant_Skr.Controls.Add(this.Lbl_Alt_Skr);
            // Starts at y=123, one pixel above where the number group ends (28+96=124). Its width
            // of 819 runs to x=826 beneath both upper groups.
            this.Grp_Mandant_Skr.Location = new System.Drawing.Point(7, 123);
            this.Grp_Mandant_Skr.Name = "Grp_Mandant_Skr";
            // 99 high, so it ends at 123+99=222 in the 228-high header group.
            this.Grp_Mandant_Skr.Size = new System.Drawing.Size(819, 99);
            this.Grp_Mandant_Skr.TabIndex = 1;
            this.Grp_Mandant_Skr.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(573, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(10, 13);
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = " - ";
            // 
            // textEdit_Mandant_Art_Laenge_Kreditoren
            // 
            this.textEdit_Mandant_Art_Laenge_Kreditoren.Location = new System.Drawing.Point(628, 17);
            this.textEdit_Mandant_Art_Laenge_Kreditoren.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Art_Laenge_Kreditoren.Name = "textEdit_Mandant_Art_Laenge_Kreditoren";
            // Read-only and skipped by Tab, so it only shows values written by code. It lies in
            // the column at x=628, to the right of the von/bis pairs.
            this.textEdit_Mandant_Art_Laenge_Kreditoren.Properties.ReadOnly = true;
            this.textEdit_Mandant_Art_Laenge_Kreditoren.Size = new System.Drawing.Size(83, 20);
            this.textEdit_Mandant_Art_Laenge_Kreditoren.TabIndex = 49;
            this.textEdit_Mandant_Art_Laenge_Kreditoren.TabStop = false;
            // 
            // textEdit_Mandant_Bis_Kreditor
            // 
            this.textEdit_Mandant_Bis_Kreditor.AllowDrop = true;
            this.textEdit_Mandant_Bis_Kreditor.Location = new System.Drawing.Point(587, 41);
            this.textEdit_Mandant_Bis_Kreditor.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Bis_Kreditor.Name = "textEdit_Mandant_Bis_Kreditor";
            // The center alignment on the next line takes effect only because UseTextOptions is
            // set to true.
            this.textEdit_Mandant_Bis_Kreditor.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Mandant_Bis_Kreditor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_Mandant_Bis_Kreditor.Properties.ReadOnly = true;
            this.textEdit_Mandant_Bis_Kreditor.Size = new System.Drawing.Size(23, 20);
            this.textEdit_Mandant_Bis_Kreditor.TabIndex = 48;
            this.textEdit_Mandant_Bis_Kreditor.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(271, 44);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(42, 13);
            this.labelControl11.TabIndex = 26;
            // Caption for the second row of the middle column, beside the read-only Zeitraum box
            // at (324,41).
            this.labelControl11.Text = "Zeitraum";
            // 
            // textEdit_Mandant_Versteuerung_Zeitraum
            // 
            this.textEdit_Mandant_Versteuerung_Zeitraum.Location = new System.Drawing.Point(324, 41);
            this.textEdit_Mandant_Versteuerung_Zeitraum.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Versteuerung_Zeitraum.Name = "textEdit_Mandant_Versteuerung_Zeitraum";
            // Read-only and skipped by Tab, like every other value box in this group.
            this.textEdit_Mandant_Versteuerung_Zeitraum.Properties.ReadOnly = true;
            this.textEdit_Mandant_Versteuerung_Zeitraum.Size = new System.Drawing.Size(100, 20);
            this.textEdit_Mandant_Versteuerung_Zeitraum.TabIndex = 33;
            this.textEdit_Mandant_Versteuerung_Zeitraum.TabStop = false;
            // 
            // textEdit_Mandant_Versteuerung_Art
            // 
            this.textEdit_Mandant_Versteuerung_Art.Location = new System.Drawing.Point(324, 17);
            this.textEdit_Mandant_Versteuerung_Art.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Versteuerung_Art.Name = "textEdit_Mandant_Versteuerung_Art";
            // Read-only display of the USt-Art value, one row above Zeitraum.
            this.textEdit_Mandant_Versteuerung_Art.Properties.ReadOnly = true;
            this.textEdit_Mandant_Versteuerung_Art.Size = new System.Drawing.Size(100, 20);
            this.textEdit_Mandant_Versteuerung_Art.TabIndex = 32;
            this.textEdit_Mandant_Versteuerung_Art.TabStop = false;
            // 
            // textEdit_Mandant_Von_Kreditor
            // 
            this.textEdit_Mandant_Von_Kreditor.AllowDrop = true;
            this.textEdit_Mandant_Von_Kreditor.Location = new System.Drawing.Point(548, 41);
            this.textEdit_Mandant_Von_Kreditor.MenuManager = this.barManager_Main;
            this.textEdit_Mandant_Von_Kreditor.Name = "textEdit_Mandant_Von_Kreditor";
            // Centered text in the 23-pixel Kreditor von box; UseTextOptions enables the
            // alignment.
            this.textEdit_Mandant_Von_Kreditor.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Mandant_Von_Kreditor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_Mandant_Von_Kreditor.Properties.ReadOnly = true;
            this.textEdit_Mandant_Von_Kreditor.Size = new System.Drawing.Size(23, 20);
            this.textEdit_Mandant_Von_Kreditor.TabIndex = 47;
            this.textEdit_Mandant_Von_Kreditor.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(271, 20);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 13);
            this.labelControl10.TabIndex = 24;
            // Caption for the first row of the middle column, beside Versteuerung_Art at (324,17).
            this.labelControl10.Text = "USt-Art";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(463, 44);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 13);
            this.labelControl5.TabIndex = 46;
            // Label for the Kreditor von/bis pair that follows at x 548 to 610 on the same row.
            this.labelControl5.Text = "Länge Kreditoren";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(573, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(10, 13);
            this.labelControl3.TabIndex = 45;
            // A second dash at x=573, one row up at y=20, matching the one between the Kreditor
            // boxes.
            this.labelControl3.Text = " - ";
            // 
            // textEdit_Mandant_Art_Laenge_Debitoren
            // 
            this.textEdit_Mandant_Art_Laenge_Debitoren.Location = new System.Drawing.Point(628, 41);
            // Uses barManager_Main for its menus, like the other editors in this group.
            this.textEdit_Mandant_Art_Laenge_Debitoren.MenuManager = this.barManager_Main;
        }
    }
}
