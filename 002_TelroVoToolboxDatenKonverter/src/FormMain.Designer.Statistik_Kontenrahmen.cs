/*
 * Applies layout, captions and event wiring to controls of FormMain. It covers two areas:
 * statistics pages of right-aligned value labels for receipts, inventory and free fields, and a
 * "Neuer Kontenrahmen" group whose tab control holds the SKR settings page. The method only
 * assigns properties and never creates a control, so every control field must already hold an
 * instance; a null field would throw a NullReferenceException at its first assignment. User input
 * leaves these controls only through the wired handlers (TxtNummer_KeyPress and the per-control
 * Leave, DoubleClick, CheckedChanged and SelectedValueChanged methods of FormMain). All children
 * use absolute coordinates, so moving one element means adjusting its neighbours' Location values
 * by hand.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelroVo.Toolbox.Common;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
	public partial class FormMain : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Lays out statistics pages and new chart-of-accounts settings; account range fields are
		/// read-only with double-click handlers, and first-digit fields hold one character.
		/// </summary>
		private void InitializeComponent_Statistik_Kontenrahmen()
		{
            //
            // Lbl_Statistik_Belege_Andere_Andere
            //

            Lbl_Statistik_Belege_Andere_Andere.Appearance.Options.UseTextOptions = true;
            // Right alignment only takes effect because UseTextOptions is switched on in the
            // statement before; without that flag the TextOptions are ignored and the number would
            // draw left-aligned.
            Lbl_Statistik_Belege_Andere_Andere.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // With auto-sizing off, the label keeps the fixed 75-pixel width set below, so
            // right-aligned values in this column all end at x = 117 + 75 = 192, whatever their
            // digit count.
            Lbl_Statistik_Belege_Andere_Andere.AutoSizeMode = LabelAutoSizeMode.None;
            // Value labels sit in one column at x = 117 and caption labels at x = 5. Rows are 22
            // pixels apart from y = 19 to y = 151, giving seven receipt rows (19, 41, 63, 85, 107,
            // 129, 151). This label is the bottom row, paired with the "- davon andere" caption at
            // the same y.
            Lbl_Statistik_Belege_Andere_Andere.Location = new System.Drawing.Point(117, 151);
            Lbl_Statistik_Belege_Andere_Andere.Name = "Lbl_Statistik_Belege_Andere_Andere";
            Lbl_Statistik_Belege_Andere_Andere.Size = new System.Drawing.Size(75, 13);
            // TabIndex values 72 to 78 follow the rows from top to bottom, so 78 belongs to the
            // lowest row.
            Lbl_Statistik_Belege_Andere_Andere.TabIndex = 78;
            // "Wert" is only a placeholder shown until a real number is written into Text; every
            // value label in this method starts with it.
            Lbl_Statistik_Belege_Andere_Andere.Text = "Wert";

            //
            // labelControl41
            //

            labelControl41.Location = new System.Drawing.Point(5, 19);
            // First caption row of the receipt block; its value partner is
            // Lbl_Statistik_Belege_Original at the same y = 19.
            labelControl41.Name = "labelControl41";
            labelControl41.Size = new System.Drawing.Size(68, 13);
            labelControl41.TabIndex = 51;
            labelControl41.Text = "Originalbelege";

            //
            // Lbl_Statistik_Belege_Andere_Jpg
            //

            Lbl_Statistik_Belege_Andere_Jpg.Appearance.Options.UseTextOptions = true;
            Lbl_Statistik_Belege_Andere_Jpg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Lbl_Statistik_Belege_Andere_Jpg.AutoSizeMode = LabelAutoSizeMode.None;
            // y = 129 pairs this value with the "- davon jpg" caption.
            Lbl_Statistik_Belege_Andere_Jpg.Location = new System.Drawing.Point(117, 129);
            Lbl_Statistik_Belege_Andere_Jpg.Name = "Lbl_Statistik_Belege_Andere_Jpg";
            Lbl_Statistik_Belege_Andere_Jpg.Size = new System.Drawing.Size(75, 13);
            Lbl_Statistik_Belege_Andere_Jpg.TabIndex = 77;
            Lbl_Statistik_Belege_Andere_Jpg.Text = "Wert";

            //
            // Lbl_Statistik_Belege_Archiv
            //

            Lbl_Statistik_Belege_Archiv.Appearance.Options.UseTextOptions = true;
            Lbl_Statistik_Belege_Archiv.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Lbl_Statistik_Belege_Archiv.AutoSizeMode = LabelAutoSizeMode.None;
            // Second value row at y = 41, beside the "-Archiv-DVD-Format" caption.
            Lbl_Statistik_Belege_Archiv.Location = new System.Drawing.Point(117, 41);
            Lbl_Statistik_Belege_Archiv.Name = "Lbl_Statistik_Belege_Archiv";
            Lbl_Statistik_Belege_Archiv.Size = new System.Drawing.Size(75, 13);
            Lbl_Statistik_Belege_Archiv.TabIndex = 73;
            Lbl_Statistik_Belege_Archiv.Text = "Wert";

            //
            // labelControl46
            //

            labelControl46.Location = new System.Drawing.Point(5, 151);
            // Bottom caption of the receipt block; its value partner is
            // Lbl_Statistik_Belege_Andere_Andere at y = 151.
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new System.Drawing.Size(74, 13);
            labelControl46.TabIndex = 57;
            labelControl46.Text = "- davon andere";

            //
            // Lbl_Statistik_Belege_Original
            //

            Lbl_Statistik_Belege_Original.Appearance.Options.UseTextOptions = true;
            Lbl_Statistik_Belege_Original.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Lbl_Statistik_Belege_Original.AutoSizeMode = LabelAutoSizeMode.None;
            // Top value row at y = 19, for the "Originalbelege" line. The captions below it are
            // prefixed with "-" or "- davon", which marks them on screen as sub-rows of this line.
            Lbl_Statistik_Belege_Original.Location = new System.Drawing.Point(117, 19);
            Lbl_Statistik_Belege_Original.Name = "Lbl_Statistik_Belege_Original";
            Lbl_Statistik_Belege_Original.Size = new System.Drawing.Size(75, 13);
            Lbl_Statistik_Belege_Original.TabIndex = 72;
            Lbl_Statistik_Belege_Original.Text = "Wert";

            //
            // labelControl47
            //

            labelControl47.Location = new System.Drawing.Point(5, 129);
            labelControl47.Name = "labelControl47";
            labelControl47.Size = new System.Drawing.Size(55, 13);
            labelControl47.TabIndex = 56;
            labelControl47.Text = "- davon jpg";

            //
            // Lbl_Statistik_Belege_Andere
            //

            Lbl_Statistik_Belege_Andere.Appearance.Options.UseTextOptions = true;
            Lbl_Statistik_Belege_Andere.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Lbl_Statistik_Belege_Andere.AutoSizeMode = LabelAutoSizeMode.None;
            // y = 63 row for "- Andere Formate". The four "- davon" rows beneath it are TIF (85),
            // PDF (107), jpg (129) and other (151).
            Lbl_Statistik_Belege_Andere.Location = new System.Drawing.Point(117, 63);
            Lbl_Statistik_Belege_Andere.Name = "Lbl_Statistik_Belege_Andere";
            Lbl_Statistik_Belege_Andere.Size = new System.Drawing.Size(75, 13);
            Lbl_Statistik_Belege_Andere.TabIndex = 74;
            Lbl_Statistik_Belege_Andere.Text = "Wert";

            //
            // Lbl_Statistik_Belege_Andere_Pdf
            //

            Lbl_Statistik_Belege_Andere_Pdf.Appearance.Options.UseTextOptions = true;
            Lbl_Statistik_Belege_Andere_Pdf.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Lbl_Statistik_Belege_Andere_Pdf.AutoSizeMode = LabelAutoSizeMode.None;
            // PDF sub-row at y = 107, between the TIF and jpg rows.
            Lbl_Statistik_Belege_Andere_Pdf.Location = new System.Drawing.Point(117, 107);
            Lbl_Statistik_Belege_Andere_Pdf.Name = "Lbl_Statistik_Belege_Andere_Pdf";
            Lbl_Statistik_Belege_Andere_Pdf.Size = new System.Drawing.Size(75, 13);
            Lbl_Statistik_Belege_Andere_Pdf.TabIndex = 76;
            Lbl_Statistik_Belege_Andere_Pdf.Text = "Wert";

            //
            // labelControl42
            //

            labelControl42.Location = new System.Drawing.Point(5, 41);
            labelControl42.Name = "labelControl42";
            labelControl42.Size = new System.Drawing.Size(96, 13);
            labelControl42.TabIndex = 52;
            labelControl42.Text = "-Archiv-DVD-Format";

            //
            // labelControl45
            //

            labelControl45.Location = new System.Drawing.Point(5, 107);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new System.Drawing.Size(59, 13);
            labelControl45.TabIndex = 55;
            labelControl45.Text = "- davon PDF";

            //
            // labelControl43
            //

            labelControl43.Location = new System.Drawing.Point(5, 63);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new System.Drawing.Size(85, 13);
            labelControl43.TabIndex = 53;
            labelControl43.Text = "- Andere Formate";

            //
            // labelControl44
            //

            labelControl44.Location = new System.Drawing.Point(5, 85);
            labelControl44.Name = "labelControl44";
            labelControl44.Size = new System.Drawing.Size(56, 13);
            labelControl44.TabIndex = 54;
            labelControl44.Text = "- davon TIF";

            //
            // Lbl_Statistik_Belege_Andere_Tif
            //

            Lbl_Statistik_Belege_Andere_Tif.Appearance.Options.UseTextOptions = true;
            Lbl_Statistik_Belege_Andere_Tif.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Lbl_Statistik_Belege_Andere_Tif.AutoSizeMode = LabelAutoSizeMode.None;
            // TIF row at y = 85, the first "- davon" line directly under "- Andere Formate".
            Lbl_Statistik_Belege_Andere_Tif.Location = new System.Drawing.Point(117, 85);
            Lbl_Statistik_Belege_Andere_Tif.Name = "Lbl_Statistik_Belege_Andere_Tif";
            Lbl_Statistik_Belege_Andere_Tif.Size = new System.Drawing.Size(75, 13);
            Lbl_Statistik_Belege_Andere_Tif.TabIndex = 75;
            Lbl_Statistik_Belege_Andere_Tif.Text = "Wert";

            //
            // Tp_Statistik_Inventar
            //

            Tp_Statistik_Inventar.Controls.Add(groupControl4);
            // The inventory page holds only groupControl4. Adding it to Controls makes the group a
            // child of the page, so it is laid out and disposed together with the page.
            Tp_Statistik_Inventar.Name = "Tp_Statistik_Inventar";
            // The 373×248 size matches the Freie Felder page, so both statistics pages share one
            // client size.
            Tp_Statistik_Inventar.Size = new System.Drawing.Size(373, 248);
            Tp_Statistik_Inventar.Text = "Inventar";

            //
            // groupControl4
            //

            groupControl4.Controls.Add(Lbl_Statistik_Inventar_Abgang);
            // The group receives three caption/value pairs. The order of Add calls sets only
            // z-order here, since every child has an explicit Location.
            groupControl4.Controls.Add(labelControl48);
            groupControl4.Controls.Add(Lbl_Statistik_Inventar_Zugang);
            groupControl4.Controls.Add(labelControl49);
            groupControl4.Controls.Add(Lbl_Statistik_Inventar_Stamm);
            groupControl4.Controls.Add(labelControl50);
            // The Light style combined with ShowCaption = false, set just below, draws a plain
            // frame without a header text.
            groupControl4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            groupControl4.Location = new System.Drawing.Point(2, 3);
            groupControl4.Name = "groupControl4";
            groupControl4.ShowCaption = false;
            // An 88-pixel height covers the three rows at y = 19, 41 and 63, plus the 13-pixel
            // height of the last label (63 + 13 = 76) and a small margin.
            groupControl4.Size = new System.Drawing.Size(367, 88);
            groupControl4.TabIndex = 23;

            //
            // Lbl_Statistik_Inventar_Abgang
            //

            Lbl_Statistik_Inventar_Abgang.Appearance.Options.UseTextOptions = true;
            // Inventory value labels repeat the receipt styling: right-aligned text, no auto-size,
            // a fixed 75×13 size and the "Wert" placeholder.
            Lbl_Statistik_Inventar_Abgang.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Lbl_Statistik_Inventar_Abgang.AutoSizeMode = LabelAutoSizeMode.None;
            // Abgänge value row at y = 63, the last of three. Inventory uses the same 22-pixel
            // spacing and x = 117 value column as the receipt block.
            Lbl_Statistik_Inventar_Abgang.Location = new System.Drawing.Point(117, 63);
            Lbl_Statistik_Inventar_Abgang.Name = "Lbl_Statistik_Inventar_Abgang";
            Lbl_Statistik_Inventar_Abgang.Size = new System.Drawing.Size(75, 13);
            Lbl_Statistik_Inventar_Abgang.TabIndex = 68;
            Lbl_Statistik_Inventar_Abgang.Text = "Wert";

            //
            // labelControl48
            //

            labelControl48.Location = new System.Drawing.Point(5, 19);
            // Inventory captions at x = 5 are Inventarstamm (19), Zugänge (41) and Abgänge (63).
            // Each is paired with the Lbl_Statistik_Inventar_* label at the same y.
            labelControl48.Name = "labelControl48";
            labelControl48.Size = new System.Drawing.Size(73, 13);
            labelControl48.TabIndex = 37;
            labelControl48.Text = "Inventarstamm";

            //
            // Lbl_Statistik_Inventar_Zugang
            //

            Lbl_Statistik_Inventar_Zugang.Appearance.Options.UseTextOptions = true;
            Lbl_Statistik_Inventar_Zugang.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Lbl_Statistik_Inventar_Zugang.AutoSizeMode = LabelAutoSizeMode.None;
            Lbl_Statistik_Inventar_Zugang.Location = new System.Drawing.Point(117, 41);
            Lbl_Statistik_Inventar_Zugang.Name = "Lbl_Statistik_Inventar_Zugang";
            Lbl_Statistik_Inventar_Zugang.Size = new System.Drawing.Size(75, 13);
            // TabIndex 66 to 68 for Stamm, Zugang and Abgang follows the top-to-bottom order.
            Lbl_Statistik_Inventar_Zugang.TabIndex = 67;
            Lbl_Statistik_Inventar_Zugang.Text = "Wert";

            //
            // labelControl49
            //

            labelControl49.Location = new System.Drawing.Point(5, 41);
            labelControl49.Name = "labelControl49";
            labelControl49.Size = new System.Drawing.Size(42, 13);
            labelControl49.TabIndex = 38;
            labelControl49.Text = "Zugänge";

            //
            // Lbl_Statistik_Inventar_Stamm
            //

            Lbl_Statistik_Inventar_Stamm.Appearance.Options.UseTextOptions = true;
            Lbl_Statistik_Inventar_Stamm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Lbl_Statistik_Inventar_Stamm.AutoSizeMode = LabelAutoSizeMode.None;
            Lbl_Statistik_Inventar_Stamm.Location = new System.Drawing.Point(117, 19);
            Lbl_Statistik_Inventar_Stamm.Name = "Lbl_Statistik_Inventar_Stamm";
            Lbl_Statistik_Inventar_Stamm.Size = new System.Drawing.Size(75, 13);
            Lbl_Statistik_Inventar_Stamm.TabIndex = 66;
            Lbl_Statistik_Inventar_Stamm.Text = "Wert";

            //
            // labelControl50
            //

            labelControl50.Location = new System.Drawing.Point(5, 63);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new System.Drawing.Size(43, 13);
            labelControl50.TabIndex = 39;
            labelControl50.Text = "Abgänge";

            //
            // Tp_Statistik_FreieFelder
            //

            Tp_Statistik_FreieFelder.Controls.Add(groupControl3);
            // Second statistics page. Like the inventory page, it owns a single caption-less
            // group.
            Tp_Statistik_FreieFelder.Name = "Tp_Statistik_FreieFelder";
            Tp_Statistik_FreieFelder.Size = new System.Drawing.Size(373, 248);
            Tp_Statistik_FreieFelder.Text = "Freie Felder";

            //
            // groupControl3
            //

            groupControl3.Controls.Add(Lbl_Statistik_FF5);
            // The five free-field labels are added out of numeric order (5, 1, 3, 4, 2). This only
            // changes z-order, because each label has its own Location.
            groupControl3.Controls.Add(Lbl_Statistik_FF1);
            groupControl3.Controls.Add(Lbl_Statistik_FF3);
            groupControl3.Controls.Add(Lbl_Statistik_FF4);
            groupControl3.Controls.Add(Lbl_Statistik_FF2);
            groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            groupControl3.Location = new System.Drawing.Point(3, 4);
            groupControl3.Name = "groupControl3";
            groupControl3.ShowCaption = false;
            // A 162-pixel height covers the lowest label at y = 134 plus its 13-pixel height
            // (147), with margin.
            groupControl3.Size = new System.Drawing.Size(366, 162);
            groupControl3.TabIndex = 6;

            //
            // Lbl_Statistik_FF5
            //

            Lbl_Statistik_FF5.Location = new System.Drawing.Point(16, 134);
            // Free-field labels share x = 16 and are spaced 29 pixels apart: FF1 at 18, FF2 at 47,
            // FF3 at 76, FF4 at 105, FF5 at 134. Unlike the receipt and inventory values, they get
            // no alignment or AutoSizeMode setting and have no separate caption column.
            Lbl_Statistik_FF5.Name = "Lbl_Statistik_FF5";
            Lbl_Statistik_FF5.Size = new System.Drawing.Size(24, 13);
            // TabIndex 66 to 70 rises with the field number, independently of the order in which
            // the labels were added to the group.
            Lbl_Statistik_FF5.TabIndex = 70;
            Lbl_Statistik_FF5.Text = "Wert";

            //
            // Lbl_Statistik_FF1
            //

            Lbl_Statistik_FF1.Location = new System.Drawing.Point(16, 18);
            Lbl_Statistik_FF1.Name = "Lbl_Statistik_FF1";
            Lbl_Statistik_FF1.Size = new System.Drawing.Size(24, 13);
            Lbl_Statistik_FF1.TabIndex = 66;
            Lbl_Statistik_FF1.Text = "Wert";

            //
            // Lbl_Statistik_FF3
            //

            Lbl_Statistik_FF3.Location = new System.Drawing.Point(16, 76);
            Lbl_Statistik_FF3.Name = "Lbl_Statistik_FF3";
            Lbl_Statistik_FF3.Size = new System.Drawing.Size(24, 13);
            Lbl_Statistik_FF3.TabIndex = 68;
            Lbl_Statistik_FF3.Text = "Wert";

            //
            // Lbl_Statistik_FF4
            //

            Lbl_Statistik_FF4.Location = new System.Drawing.Point(16, 105);
            Lbl_Statistik_FF4.Name = "Lbl_Statistik_FF4";
            Lbl_Statistik_FF4.Size = new System.Drawing.Size(24, 13);
            Lbl_Statistik_FF4.TabIndex = 69;
            Lbl_Statistik_FF4.Text = "Wert";

            //
            // Lbl_Statistik_FF2
            //

            Lbl_Statistik_FF2.Location = new System.Drawing.Point(16, 47);
            Lbl_Statistik_FF2.Name = "Lbl_Statistik_FF2";
            Lbl_Statistik_FF2.Size = new System.Drawing.Size(24, 13);
            Lbl_Statistik_FF2.TabIndex = 67;
            Lbl_Statistik_FF2.Text = "Wert";

            //
            // groupControl_Kontenrahmen
            //

            groupControl_Kontenrahmen.Appearance.BorderColor = Color.LightSteelBlue;
            groupControl_Kontenrahmen.Appearance.Options.UseBorderColor = true;
            // The tab control is the group's only child and fills it.
            groupControl_Kontenrahmen.Controls.Add(xtra_Tc_Kontenrahmen);
            // Placed at (213, 243) and sized 448×298. The caption "Neuer Kontenrahmen" stays
            // visible because ShowCaption is not turned off for this group.
            groupControl_Kontenrahmen.Location = new Point(213, 243);
            groupControl_Kontenrahmen.Name = "groupControl_Kontenrahmen";
            groupControl_Kontenrahmen.Size = new Size(448, 298);
            groupControl_Kontenrahmen.TabIndex = 4;
            groupControl_Kontenrahmen.Text = "Neuer Kontenrahmen";

            //
            // xtra_Tc_Kontenrahmen
            //

            xtra_Tc_Kontenrahmen.Dock = DockStyle.Fill;
            xtra_Tc_Kontenrahmen.Location = new Point(2, 23);
            xtra_Tc_Kontenrahmen.Name = "xtra_Tc_Kontenrahmen";
            // The SKR page is marked as selected, so it is the page showing once this method has
            // run.
            xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
            xtra_Tc_Kontenrahmen.Size = new Size(444, 273);
            xtra_Tc_Kontenrahmen.TabIndex = 13;
            // The six pages are registered in this order, which is also their order in the tab
            // strip. The SKR page is the one whose contents are laid out below.
            xtra_Tc_Kontenrahmen.TabPages.AddRange(new XtraTabPage[] { Tp_Kontenrahmen_Skr, Tp_Kontenrahmen_KrWechsel, Tp_Kontenrahmen_Ssl, Tp_Kontenrahmen_BuKr, Tp_Kontenrahmen_Kost, Tp_Kontenrahmen_Skipkonten });

            //
            // Tp_Kontenrahmen_Skr
            //

            Tp_Kontenrahmen_Skr.Controls.Add(Grp_Skr_PraefixPersonen);
            // The SKR page stacks two groups: Grp_Skr_Neu at the top (y = 3, height 194) and the
            // first-digit group for person accounts below it (y = 196, height 42).
            Tp_Kontenrahmen_Skr.Controls.Add(Grp_Skr_Neu);
            // At 442×248, the page leaves 25 pixels of the tab control's 273-pixel height for the
            // tab headers.
            Tp_Kontenrahmen_Skr.Name = "Tp_Kontenrahmen_Skr";
            Tp_Kontenrahmen_Skr.Size = new Size(442, 248);
            Tp_Kontenrahmen_Skr.Text = "SKR";

            //
            // Grp_Skr_PraefixPersonen
            //

            Grp_Skr_PraefixPersonen.Controls.Add(checkEdit_Personen_Voranstellen);
            // The group places two check boxes, captioned Ersetzen and Voranstellen, to the left
            // of two one-character fields labelled D= and K=.
            Grp_Skr_PraefixPersonen.Controls.Add(checkEdit_Personen_Ersetzen);
            Grp_Skr_PraefixPersonen.Controls.Add(textEdit_Skr_Kreditoren_ErsteStelle);
            Grp_Skr_PraefixPersonen.Controls.Add(labelControl22);
            Grp_Skr_PraefixPersonen.Controls.Add(labelControl23);
            Grp_Skr_PraefixPersonen.Controls.Add(textEdit_Skr_Debitoren_ErsteStelle);
            Grp_Skr_PraefixPersonen.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            // y = 196 places the group just under Grp_Skr_Neu. Its 42-pixel height holds one row
            // of controls at y = 18 to 21.
            Grp_Skr_PraefixPersonen.Location = new Point(3, 196);
            Grp_Skr_PraefixPersonen.Name = "Grp_Skr_PraefixPersonen";
            // At 430 pixels wide it matches Grp_Skr_Neu, so both groups share their edges within a
            // pixel (x = 3 versus 4).
            Grp_Skr_PraefixPersonen.Size = new Size(430, 42);
            Grp_Skr_PraefixPersonen.TabIndex = 6;
            Grp_Skr_PraefixPersonen.Text = "Personenkonten erste Stelle";

            //
            // checkEdit_Personen_Voranstellen
            //

            checkEdit_Personen_Voranstellen.Location = new Point(103, 19);
            // Assigning barManager_Main as MenuManager lets that bar manager control the look of
            // this editor's context menu. Nearly every editor in this method gets the same
            // assignment.
            checkEdit_Personen_Voranstellen.MenuManager = barManager_Main;
            checkEdit_Personen_Voranstellen.Name = "checkEdit_Personen_Voranstellen";
            checkEdit_Personen_Voranstellen.Properties.Caption = "Voranstellen";
            checkEdit_Personen_Voranstellen.Size = new Size(87, 20);
            checkEdit_Personen_Voranstellen.TabIndex = 41;
            // Each check box has its own CheckedChanged handler. Nothing here groups the two
            // boxes, so any coupling between Ersetzen and Voranstellen is left to those handlers.
            checkEdit_Personen_Voranstellen.CheckedChanged += new System.EventHandler(this.checkEdit_Personen_Voranstellen_CheckedChanged);

            //
            // checkEdit_Personen_Ersetzen
            //

            checkEdit_Personen_Ersetzen.Location = new Point(7, 19);
            checkEdit_Personen_Ersetzen.MenuManager = barManager_Main;
            checkEdit_Personen_Ersetzen.Name = "checkEdit_Personen_Ersetzen";
            checkEdit_Personen_Ersetzen.Properties.Caption = "Ersetzen";
            checkEdit_Personen_Ersetzen.Size = new Size(73, 20);
            checkEdit_Personen_Ersetzen.TabIndex = 32;
            // Ersetzen sits left of Voranstellen (x = 7 versus 103) and has the lower TabIndex (32
            // versus 41), so keyboard focus reaches it first.
            checkEdit_Personen_Ersetzen.CheckedChanged += new System.EventHandler(this.checkEdit_Personen_Ersetzen_CheckedChanged);

            //
            // textEdit_Skr_Kreditoren_ErsteStelle
            //

            textEdit_Skr_Kreditoren_ErsteStelle.Location = new Point(321, 18);
            textEdit_Skr_Kreditoren_ErsteStelle.MenuManager = barManager_Main;
            textEdit_Skr_Kreditoren_ErsteStelle.Name = "textEdit_Skr_Kreditoren_ErsteStelle";
            // MaxLength 1 limits the field to a single character, matching the first-digit setting
            // named in the group caption. The 21-pixel width fits just that one character.
            textEdit_Skr_Kreditoren_ErsteStelle.Properties.MaxLength = 1;
            textEdit_Skr_Kreditoren_ErsteStelle.Size = new Size(21, 20);
            textEdit_Skr_Kreditoren_ErsteStelle.TabIndex = 40;
            // TxtNummer_KeyPress is shared by every text field on the SKR page, including the
            // range grid and the SKR-Neu field. A change to that handler alters key handling on
            // all of them at once.
            textEdit_Skr_Kreditoren_ErsteStelle.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            // The Leave handler runs when focus moves off the field, after the KeyPress calls for
            // whatever was typed.
            textEdit_Skr_Kreditoren_ErsteStelle.Leave += new System.EventHandler(this.textEdit_Skr_Kreditoren_ErsteStelle_Leave);

            //
            // labelControl22
            //

            labelControl22.Location = new Point(209, 21);
            // "D=" and "K=" label the debtor field at x = 239 and the creditor field at x = 321.
            // Each label sits 30 pixels left of its field.
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(15, 13);
            labelControl22.TabIndex = 18;
            labelControl22.Text = "D=";

            //
            // labelControl23
            //

            labelControl23.Location = new Point(291, 21);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new Size(14, 13);
            labelControl23.TabIndex = 39;
            labelControl23.Text = "K=";

            //
            // textEdit_Skr_Debitoren_ErsteStelle
            //

            textEdit_Skr_Debitoren_ErsteStelle.Location = new Point(239, 18);
            textEdit_Skr_Debitoren_ErsteStelle.MenuManager = barManager_Main;
            textEdit_Skr_Debitoren_ErsteStelle.Name = "textEdit_Skr_Debitoren_ErsteStelle";
            textEdit_Skr_Debitoren_ErsteStelle.Properties.MaxLength = 1;
            textEdit_Skr_Debitoren_ErsteStelle.Size = new Size(21, 20);
            textEdit_Skr_Debitoren_ErsteStelle.TabIndex = 38;
            // Wired exactly like the creditor field: one character, the shared KeyPress handler
            // and its own Leave handler. TabIndex 38 puts it before the creditor field (40) in tab
            // order.
            textEdit_Skr_Debitoren_ErsteStelle.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Debitoren_ErsteStelle.Leave += new System.EventHandler(this.textEdit_Skr_Debitoren_ErsteStelle_Leave);

            //
            // Grp_Skr_Neu
            //

            Grp_Skr_Neu.Controls.Add(labelControl55);
            // Grp_Skr_Neu has two parts. The upper block holds the SKR standard, the account
            // lengths, SKR-Neu and the VAT settings (rows y = 16 to 71). The lower grid holds
            // account ranges, with columns Von, Bis, Verrechnung and Vortrag and rows Sachkonten,
            // Debitoren and Kreditoren (y = 119 to 166).
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_SV_Kreditoren);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_SV_Debitoren);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_SV_Sachkonten);
            Grp_Skr_Neu.Controls.Add(labelControl54);
            Grp_Skr_Neu.Controls.Add(labelControl53);
            Grp_Skr_Neu.Controls.Add(labelControl52);
            Grp_Skr_Neu.Controls.Add(labelControl51);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Verrechnung_Kreditoren);
            Grp_Skr_Neu.Controls.Add(comboBoxEdit_Skr_Versteuerung_Zeitraum);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Bis_Kreditoren);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Tdconv);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Von_Kreditoren);
            Grp_Skr_Neu.Controls.Add(comboBoxEdit_Skr_Versteuerung_Art);
            Grp_Skr_Neu.Controls.Add(labelControl21);
            Grp_Skr_Neu.Controls.Add(Lbl_Neu_Skr_Tdconv);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Verrechnung_Debitoren);
            Grp_Skr_Neu.Controls.Add(Lbl_Neu_Skr_Standard);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Bis_Debitoren);
            Grp_Skr_Neu.Controls.Add(comboBoxEdit_Skr_Skr_Standard);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Von_Debitoren);
            Grp_Skr_Neu.Controls.Add(Lbl_Neu_Versteuerung_Art);
            Grp_Skr_Neu.Controls.Add(labelControl20);
            Grp_Skr_Neu.Controls.Add(Lbl_Neu_Skr_Laenge_Sachkonten);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Verrechnung_Sachkonten);
            Grp_Skr_Neu.Controls.Add(Lbl_Neu_Versteuerung_Zeitraum);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Bis_Sachkonten);
            Grp_Skr_Neu.Controls.Add(comboBoxEdit_Skr_Laenge_Sachkonten);
            Grp_Skr_Neu.Controls.Add(textEdit_Skr_Von_Sachkonten);
            Grp_Skr_Neu.Controls.Add(Lbl_Neu_Skr_Laenge_Personen);
            Grp_Skr_Neu.Controls.Add(labelControl19);
            Grp_Skr_Neu.Controls.Add(comboBoxEdit_Skr_Laenge_Personen);
            // A 194-pixel height reaches the Kreditoren row at y = 166 plus its 20-pixel editor
            // (186), with margin.
            Grp_Skr_Neu.Location = new Point(4, 3);
            Grp_Skr_Neu.Name = "Grp_Skr_Neu";
            Grp_Skr_Neu.Size = new Size(430, 194);
            Grp_Skr_Neu.TabIndex = 0;
            // TabStop false keeps the group itself out of keyboard focus, so Tab moves straight
            // between its editors.
            Grp_Skr_Neu.TabStop = false;

            //
            // labelControl55
            //

            labelControl55.Location = new System.Drawing.Point(365, 98);
            labelControl55.Name = "labelControl55";
            labelControl55.Size = new System.Drawing.Size(36, 13);
            labelControl55.TabIndex = 50;
            labelControl55.Text = "Vortrag";

            //
            // textEdit_Skr_SV_Kreditoren
            //

            textEdit_Skr_SV_Kreditoren.Location = new System.Drawing.Point(349, 166);
            textEdit_Skr_SV_Kreditoren.MenuManager = barManager_Main;
            textEdit_Skr_SV_Kreditoren.Name = "textEdit_Skr_SV_Kreditoren";
            // Every range cell is ReadOnly, so the user cannot type a range directly. The
            // DoubleClick handler wired below is the interaction the cell offers.
            textEdit_Skr_SV_Kreditoren.Properties.ReadOnly = true;
            textEdit_Skr_SV_Kreditoren.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_SV_Kreditoren.TabIndex = 43;
            // Each of the twelve range cells has its own DoubleClick and Leave handler named after
            // it, so one cell's behaviour is changed by editing that cell's handlers alone.
            textEdit_Skr_SV_Kreditoren.DoubleClick += new System.EventHandler(this.textEdit_Skr_SV_Kreditoren_DoubleClick);
            textEdit_Skr_SV_Kreditoren.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_SV_Kreditoren.Leave += new System.EventHandler(this.textEdit_Skr_SV_Kreditoren_Leave);

            //
            // textEdit_Skr_SV_Debitoren
            //

            textEdit_Skr_SV_Debitoren.Location = new System.Drawing.Point(349, 142);
            // Vortrag column, middle row. Cells in a row share one y (119, 142, 166), and rows are
            // 23 or 24 pixels apart.
            textEdit_Skr_SV_Debitoren.MenuManager = barManager_Main;
            textEdit_Skr_SV_Debitoren.Name = "textEdit_Skr_SV_Debitoren";
            textEdit_Skr_SV_Debitoren.Properties.ReadOnly = true;
            textEdit_Skr_SV_Debitoren.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_SV_Debitoren.TabIndex = 39;
            textEdit_Skr_SV_Debitoren.DoubleClick += new System.EventHandler(this.textEdit_Skr_SV_Debitoren_DoubleClick);
            textEdit_Skr_SV_Debitoren.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_SV_Debitoren.Leave += new System.EventHandler(this.textEdit_Skr_SV_Debitoren_Leave);

            //
            // textEdit_Skr_SV_Sachkonten
            //

            textEdit_Skr_SV_Sachkonten.Location = new System.Drawing.Point(349, 119);
            textEdit_Skr_SV_Sachkonten.MenuManager = barManager_Main;
            textEdit_Skr_SV_Sachkonten.Name = "textEdit_Skr_SV_Sachkonten";
            textEdit_Skr_SV_Sachkonten.Properties.ReadOnly = true;
            textEdit_Skr_SV_Sachkonten.Size = new System.Drawing.Size(75, 20);
            // TabIndex runs row by row, left to right: Sachkonten 32–35, Debitoren 36–39,
            // Kreditoren 40–43. So this Vortrag cell (35) hands focus to Von Debitoren (36).
            textEdit_Skr_SV_Sachkonten.TabIndex = 35;
            textEdit_Skr_SV_Sachkonten.DoubleClick += new System.EventHandler(this.textEdit_Skr_SV_Sachkonten_DoubleClick);
            textEdit_Skr_SV_Sachkonten.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_SV_Sachkonten.Leave += new System.EventHandler(this.textEdit_Skr_SV_Sachkonten_Leave);

            //
            // labelControl54
            //

            labelControl54.Location = new System.Drawing.Point(270, 98);
            labelControl54.Name = "labelControl54";
            labelControl54.Size = new System.Drawing.Size(61, 13);
            labelControl54.TabIndex = 46;
            labelControl54.Text = "Verrechnung";

            //
            // labelControl53
            //

            labelControl53.Location = new System.Drawing.Point(212, 98);
            labelControl53.Name = "labelControl53";
            labelControl53.Size = new System.Drawing.Size(13, 13);
            labelControl53.TabIndex = 45;
            labelControl53.Text = "Bis";

            //
            // labelControl52
            //

            labelControl52.Location = new System.Drawing.Point(129, 98);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(18, 13);
            labelControl52.TabIndex = 44;
            labelControl52.Text = "Von";

            //
            // labelControl51
            //

            labelControl51.Location = new System.Drawing.Point(6, 98);
            // "Kontenbereiche:" heads the row captions Sachkonten (y = 122), Debitoren (145) and
            // Kreditoren (169). Each caption sits 3 pixels below its editor row so its text lines
            // up with the editor text.
            labelControl51.Name = "labelControl51";
            labelControl51.Size = new System.Drawing.Size(79, 13);
            labelControl51.TabIndex = 43;
            labelControl51.Text = "Kontenbereiche:";

            //
            // textEdit_Skr_Verrechnung_Kreditoren
            //

            textEdit_Skr_Verrechnung_Kreditoren.Location = new System.Drawing.Point(266, 166);
            // The Verrechnung column is at x = 266. Columns step by 82 pixels (102, 184, 266), and
            // the Vortrag column steps by 83 to 349.
            textEdit_Skr_Verrechnung_Kreditoren.MenuManager = barManager_Main;
            textEdit_Skr_Verrechnung_Kreditoren.Name = "textEdit_Skr_Verrechnung_Kreditoren";
            textEdit_Skr_Verrechnung_Kreditoren.Properties.ReadOnly = true;
            textEdit_Skr_Verrechnung_Kreditoren.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_Verrechnung_Kreditoren.TabIndex = 42;
            textEdit_Skr_Verrechnung_Kreditoren.DoubleClick += new System.EventHandler(this.textEdit_Skr_Verrechnung_Kreditoren_DoubleClick);
            textEdit_Skr_Verrechnung_Kreditoren.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Verrechnung_Kreditoren.Leave += new System.EventHandler(this.textEdit_Skr_Verrechnung_Kreditoren_Leave);

            //
            // comboBoxEdit_Skr_Versteuerung_Zeitraum
            //

            comboBoxEdit_Skr_Versteuerung_Zeitraum.Location = new Point(324, 68);
            comboBoxEdit_Skr_Versteuerung_Zeitraum.MenuManager = barManager_Main;
            comboBoxEdit_Skr_Versteuerung_Zeitraum.Name = "comboBoxEdit_Skr_Versteuerung_Zeitraum";
            // The predefined Combo button supplies the drop-down arrow that opens the item list.
            comboBoxEdit_Skr_Versteuerung_Zeitraum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The items are plain strings, so code reading this editor gets text such as
            // "Quartal". "unbekannt" is a selectable entry like the others.
            comboBoxEdit_Skr_Versteuerung_Zeitraum.Properties.Items.AddRange(new object[] {
            "Monatlich", "Quartal", "Jahr", "unbekannt"});
            // DisableTextEditor stops free typing. The value is either one of the four listed
            // strings or no selection at all.
            comboBoxEdit_Skr_Versteuerung_Zeitraum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit_Skr_Versteuerung_Zeitraum.Size = new Size(100, 20);
            comboBoxEdit_Skr_Versteuerung_Zeitraum.TabIndex = 5;

            //
            // textEdit_Skr_Bis_Kreditoren
            //

            textEdit_Skr_Bis_Kreditoren.Location = new System.Drawing.Point(184, 166);
            // Every range cell is 75×20, which leaves 7 or 8 pixels between neighbouring columns
            // (177 to 184, 259 to 266, 341 to 349).
            textEdit_Skr_Bis_Kreditoren.MenuManager = barManager_Main;
            textEdit_Skr_Bis_Kreditoren.Name = "textEdit_Skr_Bis_Kreditoren";
            textEdit_Skr_Bis_Kreditoren.Properties.ReadOnly = true;
            textEdit_Skr_Bis_Kreditoren.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_Bis_Kreditoren.TabIndex = 41;
            textEdit_Skr_Bis_Kreditoren.DoubleClick += new System.EventHandler(this.textEdit_Skr_Bis_Kreditoren_DoubleClick);
            textEdit_Skr_Bis_Kreditoren.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Bis_Kreditoren.Leave += new System.EventHandler(this.textEdit_Skr_Bis_Kreditoren_Leave);

            //
            // textEdit_Skr_Tdconv
            //

            textEdit_Skr_Tdconv.EditValue = "";
            // Unlike the other SKR editors, this field is neither ReadOnly nor tied to a fixed
            // item list, so any key that TxtNummer_KeyPress lets through can be typed.
            textEdit_Skr_Tdconv.Location = new Point(324, 16);
            textEdit_Skr_Tdconv.MenuManager = barManager_Main;
            textEdit_Skr_Tdconv.Name = "textEdit_Skr_Tdconv";
            textEdit_Skr_Tdconv.Size = new Size(100, 20);
            textEdit_Skr_Tdconv.TabIndex = 3;
            textEdit_Skr_Tdconv.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            // Only KeyPress and Leave are wired here, so no handler in this method runs on each
            // text change. The Leave handler runs once focus moves on.
            textEdit_Skr_Tdconv.Leave += new System.EventHandler(this.textEdit_Skr_Tdconv_Leave);

            //
            // textEdit_Skr_Von_Kreditoren
            //

            textEdit_Skr_Von_Kreditoren.Location = new System.Drawing.Point(102, 166);
            textEdit_Skr_Von_Kreditoren.MenuManager = barManager_Main;
            textEdit_Skr_Von_Kreditoren.Name = "textEdit_Skr_Von_Kreditoren";
            textEdit_Skr_Von_Kreditoren.Properties.ReadOnly = true;
            textEdit_Skr_Von_Kreditoren.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_Von_Kreditoren.TabIndex = 40;
            textEdit_Skr_Von_Kreditoren.DoubleClick += new System.EventHandler(this.textEdit_Skr_Von_Kreditoren_DoubleClick);
            textEdit_Skr_Von_Kreditoren.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Von_Kreditoren.Leave += new System.EventHandler(this.textEdit_Skr_Von_Kreditoren_Leave);

            //
            // comboBoxEdit_Skr_Versteuerung_Art
            //

            comboBoxEdit_Skr_Versteuerung_Art.Location = new Point(324, 42);
            comboBoxEdit_Skr_Versteuerung_Art.MenuManager = barManager_Main;
            comboBoxEdit_Skr_Versteuerung_Art.Name = "comboBoxEdit_Skr_Versteuerung_Art";
            comboBoxEdit_Skr_Versteuerung_Art.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Four string entries again, with "unbekannt" as an ordinary choice alongside Soll,
            // Ist and Frei.
            comboBoxEdit_Skr_Versteuerung_Art.Properties.Items.AddRange(new object[] {
            "Soll", "Ist", "Frei", "unbekannt"});
            comboBoxEdit_Skr_Versteuerung_Art.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit_Skr_Versteuerung_Art.Size = new Size(100, 20);
            comboBoxEdit_Skr_Versteuerung_Art.TabIndex = 4;
            // Unlike the Zeitraum combo, USt-Art reacts to a new selection through
            // SelectedValueChanged.
            comboBoxEdit_Skr_Versteuerung_Art.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit_Skr_Versteuerung_Art_SelectedValueChanged);

            //
            // labelControl21
            //

            labelControl21.Location = new System.Drawing.Point(6, 169);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(50, 13);
            labelControl21.TabIndex = 39;
            labelControl21.Text = "Kreditoren";

            //
            // Lbl_Neu_Skr_Tdconv
            //

            Lbl_Neu_Skr_Tdconv.Location = new Point(271, 19);
            Lbl_Neu_Skr_Tdconv.Name = "Lbl_Neu_Skr_Tdconv";
            Lbl_Neu_Skr_Tdconv.Size = new Size(42, 13);
            Lbl_Neu_Skr_Tdconv.TabIndex = 18;
            Lbl_Neu_Skr_Tdconv.Text = "SKR-Neu";

            //
            // textEdit_Skr_Verrechnung_Debitoren
            //

            textEdit_Skr_Verrechnung_Debitoren.Location = new System.Drawing.Point(266, 142);
            textEdit_Skr_Verrechnung_Debitoren.MenuManager = barManager_Main;
            textEdit_Skr_Verrechnung_Debitoren.Name = "textEdit_Skr_Verrechnung_Debitoren";
            textEdit_Skr_Verrechnung_Debitoren.Properties.ReadOnly = true;
            textEdit_Skr_Verrechnung_Debitoren.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_Verrechnung_Debitoren.TabIndex = 38;
            textEdit_Skr_Verrechnung_Debitoren.DoubleClick += new System.EventHandler(this.textEdit_Skr_Verrechnung_Debitoren_DoubleClick);
            textEdit_Skr_Verrechnung_Debitoren.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Verrechnung_Debitoren.Leave += new System.EventHandler(this.textEdit_Skr_Verrechnung_Debitoren_Leave);

            //
            // Lbl_Neu_Skr_Standard
            //

            Lbl_Neu_Skr_Standard.Location = new Point(6, 19);
            // Labels in the left block sit at x = 6: SKR-Standard (19), Länge Sachkonten (45) and
            // Länge Personen (71). Each is 3 pixels below the combo it describes at x = 102.
            Lbl_Neu_Skr_Standard.Name = "Lbl_Neu_Skr_Standard";
            Lbl_Neu_Skr_Standard.Size = new Size(67, 13);
            Lbl_Neu_Skr_Standard.TabIndex = 28;
            Lbl_Neu_Skr_Standard.Text = "SKR-Standard";

            //
            // textEdit_Skr_Bis_Debitoren
            //

            textEdit_Skr_Bis_Debitoren.Location = new System.Drawing.Point(184, 142);
            textEdit_Skr_Bis_Debitoren.MenuManager = barManager_Main;
            textEdit_Skr_Bis_Debitoren.Name = "textEdit_Skr_Bis_Debitoren";
            textEdit_Skr_Bis_Debitoren.Properties.ReadOnly = true;
            textEdit_Skr_Bis_Debitoren.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_Bis_Debitoren.TabIndex = 37;
            textEdit_Skr_Bis_Debitoren.DoubleClick += new System.EventHandler(this.textEdit_Skr_Bis_Debitoren_DoubleClick);
            textEdit_Skr_Bis_Debitoren.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Bis_Debitoren.Leave += new System.EventHandler(this.textEdit_Skr_Bis_Debitoren_Leave);

            //
            // comboBoxEdit_Skr_Skr_Standard
            //

            comboBoxEdit_Skr_Skr_Standard.Location = new Point(102, 16);
            comboBoxEdit_Skr_Skr_Standard.MenuManager = barManager_Main;
            comboBoxEdit_Skr_Skr_Standard.Name = "comboBoxEdit_Skr_Skr_Standard";
            comboBoxEdit_Skr_Skr_Standard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The entries are strings listed in numeric rather than lexical order, so "13" follows
            // "4".
            comboBoxEdit_Skr_Skr_Standard.Properties.Items.AddRange(new object[] {
            "0", "3", "4", "13", "42", "45", "49", "51", "520", "521", "580", "581", "585", "586"});
            // Read-only text mode restricts the value to the fourteen listed entries or no
            // selection.
            comboBoxEdit_Skr_Skr_Standard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit_Skr_Skr_Standard.Size = new Size(53, 20);
            comboBoxEdit_Skr_Skr_Standard.TabIndex = 0;
            // Picking another standard fires this handler. No binding is set up here, so any
            // update of other fields after a new pick happens inside that handler.
            comboBoxEdit_Skr_Skr_Standard.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit_Skr_Skr_Standard_SelectedValueChanged);

            //
            // textEdit_Skr_Von_Debitoren
            //

            textEdit_Skr_Von_Debitoren.Location = new System.Drawing.Point(102, 142);
            textEdit_Skr_Von_Debitoren.MenuManager = barManager_Main;
            textEdit_Skr_Von_Debitoren.Name = "textEdit_Skr_Von_Debitoren";
            textEdit_Skr_Von_Debitoren.Properties.ReadOnly = true;
            textEdit_Skr_Von_Debitoren.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_Von_Debitoren.TabIndex = 36;
            textEdit_Skr_Von_Debitoren.DoubleClick += new System.EventHandler(this.textEdit_Skr_Von_Debitoren_DoubleClick);
            textEdit_Skr_Von_Debitoren.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Von_Debitoren.Leave += new System.EventHandler(this.textEdit_Skr_Von_Debitoren_Leave);

            //
            // Lbl_Neu_Versteuerung_Art
            //

            Lbl_Neu_Versteuerung_Art.Location = new Point(271, 46);
            Lbl_Neu_Versteuerung_Art.Name = "Lbl_Neu_Versteuerung_Art";
            Lbl_Neu_Versteuerung_Art.Size = new Size(36, 13);
            Lbl_Neu_Versteuerung_Art.TabIndex = 34;
            Lbl_Neu_Versteuerung_Art.Text = "USt-Art";

            //
            // labelControl20
            //

            labelControl20.Location = new System.Drawing.Point(6, 145);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(47, 13);
            labelControl20.TabIndex = 35;
            labelControl20.Text = "Debitoren";

            //
            // Lbl_Neu_Skr_Laenge_Sachkonten
            //

            Lbl_Neu_Skr_Laenge_Sachkonten.Location = new Point(6, 45);
            Lbl_Neu_Skr_Laenge_Sachkonten.Name = "Lbl_Neu_Skr_Laenge_Sachkonten";
            Lbl_Neu_Skr_Laenge_Sachkonten.Size = new Size(88, 13);
            Lbl_Neu_Skr_Laenge_Sachkonten.TabIndex = 30;
            Lbl_Neu_Skr_Laenge_Sachkonten.Text = "Länge Sachkonten";

            //
            // textEdit_Skr_Verrechnung_Sachkonten
            //

            textEdit_Skr_Verrechnung_Sachkonten.Location = new System.Drawing.Point(266, 119);
            textEdit_Skr_Verrechnung_Sachkonten.MenuManager = barManager_Main;
            textEdit_Skr_Verrechnung_Sachkonten.Name = "textEdit_Skr_Verrechnung_Sachkonten";
            textEdit_Skr_Verrechnung_Sachkonten.Properties.ReadOnly = true;
            textEdit_Skr_Verrechnung_Sachkonten.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_Verrechnung_Sachkonten.TabIndex = 34;
            textEdit_Skr_Verrechnung_Sachkonten.DoubleClick += new System.EventHandler(this.textEdit_Skr_Verrechnung_Sachkonten_DoubleClick);
            textEdit_Skr_Verrechnung_Sachkonten.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Verrechnung_Sachkonten.Leave += new System.EventHandler(this.textEdit_Skr_Verrechnung_Sachkonten_Leave);

            //
            // Lbl_Neu_Versteuerung_Zeitraum
            //

            Lbl_Neu_Versteuerung_Zeitraum.Location = new Point(271, 71);
            Lbl_Neu_Versteuerung_Zeitraum.Name = "Lbl_Neu_Versteuerung_Zeitraum";
            Lbl_Neu_Versteuerung_Zeitraum.Size = new Size(42, 13);
            Lbl_Neu_Versteuerung_Zeitraum.TabIndex = 36;
            Lbl_Neu_Versteuerung_Zeitraum.Text = "Zeitraum";

            //
            // textEdit_Skr_Bis_Sachkonten
            //

            textEdit_Skr_Bis_Sachkonten.Location = new System.Drawing.Point(184, 119);
            textEdit_Skr_Bis_Sachkonten.MenuManager = barManager_Main;
            textEdit_Skr_Bis_Sachkonten.Name = "textEdit_Skr_Bis_Sachkonten";
            textEdit_Skr_Bis_Sachkonten.Properties.ReadOnly = true;
            textEdit_Skr_Bis_Sachkonten.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_Bis_Sachkonten.TabIndex = 33;
            textEdit_Skr_Bis_Sachkonten.DoubleClick += new System.EventHandler(this.textEdit_Skr_Bis_Sachkonten_DoubleClick);
            textEdit_Skr_Bis_Sachkonten.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Bis_Sachkonten.Leave += new System.EventHandler(this.textEdit_Skr_Bis_Sachkonten_Leave);

            //
            // comboBoxEdit_Skr_Laenge_Sachkonten
            //

            comboBoxEdit_Skr_Laenge_Sachkonten.Location = new Point(102, 42);
            // Neither this combo nor the Länge Personen combo is given a MenuManager, so their
            // context menus are not tied to barManager_Main.
            comboBoxEdit_Skr_Laenge_Sachkonten.Name = "comboBoxEdit_Skr_Laenge_Sachkonten";
            comboBoxEdit_Skr_Laenge_Sachkonten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Twelve lengths from "4" to "15" are offered as strings; code needing a number has to
            // convert the selected text.
            comboBoxEdit_Skr_Laenge_Sachkonten.Properties.Items.AddRange(new object[] {
            "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15"});
            comboBoxEdit_Skr_Laenge_Sachkonten.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit_Skr_Laenge_Sachkonten.Size = new Size(53, 20);
            comboBoxEdit_Skr_Laenge_Sachkonten.TabIndex = 1;
            // TabIndex 1 makes this the second stop after the SKR standard combo.
            comboBoxEdit_Skr_Laenge_Sachkonten.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit_Skr_Laenge_Sachkonten_SelectedValueChanged);

            //
            // textEdit_Skr_Von_Sachkonten
            //

            textEdit_Skr_Von_Sachkonten.AllowDrop = true;
            textEdit_Skr_Von_Sachkonten.Location = new System.Drawing.Point(102, 119);
            textEdit_Skr_Von_Sachkonten.MenuManager = barManager_Main;
            textEdit_Skr_Von_Sachkonten.Name = "textEdit_Skr_Von_Sachkonten";
            // Top-left cell of the range grid (Sachkonten, Von) and the first of the grid's tab
            // stops, at 32.
            textEdit_Skr_Von_Sachkonten.Properties.ReadOnly = true;
            textEdit_Skr_Von_Sachkonten.Size = new System.Drawing.Size(75, 20);
            textEdit_Skr_Von_Sachkonten.TabIndex = 32;
            textEdit_Skr_Von_Sachkonten.DoubleClick += new System.EventHandler(this.textEdit_Skr_Von_Sachkonten_DoubleClick);
            textEdit_Skr_Von_Sachkonten.KeyPress += new KeyPressEventHandler(TxtNummer_KeyPress);
            textEdit_Skr_Von_Sachkonten.Leave += new System.EventHandler(this.textEdit_Skr_Von_Sachkonten_Leave);

            //
            // Lbl_Neu_Skr_Laenge_Personen
            //

            Lbl_Neu_Skr_Laenge_Personen.Location = new Point(6, 71);
            Lbl_Neu_Skr_Laenge_Personen.Name = "Lbl_Neu_Skr_Laenge_Personen";
            Lbl_Neu_Skr_Laenge_Personen.Size = new Size(77, 13);
            Lbl_Neu_Skr_Laenge_Personen.TabIndex = 32;
            Lbl_Neu_Skr_Laenge_Personen.Text = "Länge Personen";

            //
            // labelControl19
            //

            labelControl19.Location = new System.Drawing.Point(6, 122);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(56, 13);
            labelControl19.TabIndex = 18;
            labelControl19.Text = "Sachkonten";

            //
            // comboBoxEdit_Skr_Laenge_Personen
            //

            comboBoxEdit_Skr_Laenge_Personen.Location = new Point(102, 68);
            // The person-account length combo at (102, 68) is the third row of the left block.
            comboBoxEdit_Skr_Laenge_Personen.Name = "comboBoxEdit_Skr_Laenge_Personen";
            comboBoxEdit_Skr_Laenge_Personen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Lengths run from "5" to "16", one higher at each end than the Sachkonten list, again
            // as twelve string entries.
            comboBoxEdit_Skr_Laenge_Personen.Properties.Items.AddRange(new object[] {
            "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16"});
            // As with the other combos, typing is disabled, so the value is one of the listed
            // lengths or stays unselected.
            comboBoxEdit_Skr_Laenge_Personen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }
    }
}
