/*
 * Resets and drives the import workflow of the main form. Neuer_Import puts a fresh provider
 * object in place and returns grids, tabs, check boxes, text fields, combos and counters to their
 * starting state. Folder_Search_Import lets the user pick a GDPdU folder, then calls Neuer_Import
 * followed by Gdpdu_Import on that folder. Speichern_Manuell writes the converted output through
 * the current provider object and then refreshes the statistics. The three methods share
 * thirdPartyProvidersImport, faktoren, parameterImport and the Kontenrahmen and Hinweis lists, so
 * the reset has to run before each new import fills them.
 */
namespace TelroVo.Toolbox.DatenKonverter
{
    using Common.Parameter;
    using Datenkonverter.ThirdPartyProviders;
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    public partial class FormMain
    {
        #region " Methodes "

        /// <summary>M E T H O D E - Zurücksetzen/Clear für neuen Import</summary>
        private void Neuer_Import()
        {
            // A new provider instance replaces the previous one, so anything held by the earlier
            // import object is dropped. The static Hinweis lists further down are not affected by
            // this and are cleared separately.
            thirdPartyProvidersImport = new ThirdPartyProvidersImport();
            parameterImport.Herkunft_Datei_Buchungskreis = string.Empty;
            tabPane_Main.SelectedPage = Tp_Main;

            //Umstellungsberichte wieder löschen...
            faktoren.Vorab_Pruefung_Erledigt = false;

            // Buttons sperren - importieren/speichern
            bar_Btn_New.Enabled = false;
            // Right after a reset both New and Convert are unavailable. The two path fields below
            // stay editable so that a new import or export folder can still be chosen.
            bar_Btn_Convert.Enabled = false;

            // Buttons erlauben - importieren 
            bar_Txt_Path_Export.Enabled = true;
            bar_Txt_Path_Import.Enabled = true;

            // Tabs unsichtbar machen
            checkEdit_Anlagenbuchhaltung.Checked = false;
            // All eight task check boxes are unchecked, which hides their tabs and leaves no task
            // selected for the next import.
            checkEdit_Buchungen.Checked = false;
            checkEdit_Debitoren.Checked = false;
            checkEdit_Finanzbuchhaltung.Checked = false;
            checkEdit_Kreditoren.Checked = false;
            checkEdit_OpListen.Checked = false;
            checkEdit_Sachkonten.Checked = false;
            checkEdit_Saldenlisten.Checked = false;

            // The options that prefix or replace person account numbers are unchecked and
            // disabled, so neither can be active until they are enabled again.
            checkEdit_Personen_Voranstellen.Checked = false;
            checkEdit_Personen_Voranstellen.Enabled = false;
            checkEdit_Personen_Ersetzen.Checked = false;
            checkEdit_Personen_Ersetzen.Enabled = false;

            // Both first-digit fields are set to the string "0" here. They are set to "0" again
            // further down, where they are also disabled.
            textEdit_Skr_Debitoren_ErsteStelle.EditValue = "0";
            textEdit_Skr_Kreditoren_ErsteStelle.EditValue = "0";

            // filter löschen
            gridView_Buchungen.ClearColumnsFilter();
            // Column filters are removed from every grid view, so a filter from the previous
            // import cannot hide rows of the next one.
            gridView_BuKr_Alt.ClearColumnsFilter();
            gridView_BuKr_Umleitung.ClearColumnsFilter();
            gridView_Debitoren.ClearColumnsFilter();
            gridView_Kreditoren.ClearColumnsFilter();
            gridView_Mandant.ClearColumnsFilter();
            gridView_Op_Debitoren.ClearColumnsFilter();
            gridView_Op_Kreditoren.ClearColumnsFilter();
            gridView_Op_Sachkonten.ClearColumnsFilter();
            gridView_Sachkonten.ClearColumnsFilter();
            gridView_Salden_Debitoren.ClearColumnsFilter();
            gridView_Salden_Kreditoren.ClearColumnsFilter();
            gridView_Salden_Sachkonten.ClearColumnsFilter();
            gridView_Skipkonten.ClearColumnsFilter();
            gridView_Skr_Umleitung.ClearColumnsFilter();
            gridView_Ssl_Umleitung.ClearColumnsFilter();
            gridView_Ssl_Neu.ClearColumnsFilter();
            gridView_Umleitung_Kost1.ClearColumnsFilter();
            gridView_Umleitung_Kost2.ClearColumnsFilter();
            gridView_Unterkonten.ClearColumnsFilter();

            // Sortierlung löschen
            gridView_Buchungen.ClearSorting();
            // Sorting is removed from the same views, so the next data set appears in the order it
            // is bound.
            gridView_BuKr_Alt.ClearSorting();
            gridView_BuKr_Umleitung.ClearSorting();
            gridView_Debitoren.ClearSorting();
            gridView_Kreditoren.ClearSorting();
            gridView_Mandant.ClearSorting();
            gridView_Op_Debitoren.ClearSorting();
            gridView_Op_Kreditoren.ClearSorting();
            gridView_Op_Sachkonten.ClearSorting();
            gridView_Sachkonten.ClearSorting();
            gridView_Salden_Debitoren.ClearSorting();
            gridView_Salden_Kreditoren.ClearSorting();
            gridView_Salden_Sachkonten.ClearSorting();
            gridView_Skipkonten.ClearSorting();
            gridView_Skr_Umleitung.ClearSorting();
            gridView_Ssl_Umleitung.ClearSorting();
            gridView_Ssl_Neu.ClearSorting();
            gridView_Umleitung_Kost1.ClearSorting();
            gridView_Umleitung_Kost2.ClearSorting();
            gridView_Unterkonten.ClearSorting();

            // Setting DataSource to null detaches the previous import's tables, so each grid is
            // empty until new data is bound to it.
            gridControl_Buchungen.DataSource = null;
            gridControl_Debitoren.DataSource = null;
            gridControl_Kreditoren.DataSource = null;
            gridControl_Mandant.DataSource = null;
            gridControl_Op_Debitoren.DataSource = null;
            gridControl_Op_Kreditoren.DataSource = null;
            gridControl_Op_Sachkonten.DataSource = null;
            gridControl_Sachkonten.DataSource = null;
            gridControl_Unterkonten.DataSource = null;

            gridControl_Salden_Debitoren.DataSource = null;
            gridControl_Salden_Kreditoren.DataSource = null;
            gridControl_Salden_Sachkonten.DataSource = null;

            gridControl_Skr_KrUmleitung.DataSource = null;

            gridControl_BuKr_Alt.DataSource = null;
            gridControl_BuKr_Umleitung.DataSource = null;

            gridControl_Ssl_Alt.DataSource = null;
            gridControl_Ssl_Missing.DataSource = null;

            gridControl_Umleitung_Kost1.DataSource = null;
            gridControl_Umleitung_Kost2.DataSource = null;

            gridControl_Skipkonten.DataSource = null;

            groupControl_Bereich.Enabled = false;
            groupControl_Einstellungen.Enabled = false;
            // The Kontenrahmen group is returned to its neutral look: LightSteelBlue border, the
            // default title "Neuer Kontenrahmen", and disabled.
            groupControl_Kontenrahmen.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            groupControl_Kontenrahmen.Text = "Neuer Kontenrahmen";
            groupControl_Kontenrahmen.Enabled = false;

            // The Mandant group is disabled and its caption set back to "Provider - Mandant".
            groupControl_Mandant.Enabled = false;
            groupControl_Mandant.Text = "Provider - Mandant";

            groupControl_Statistik.Enabled = false;

            // The old-SKR group stays usable, while the person prefix group is disabled. Both
            // groups get the default text color back through Color.Empty.
            Grp_Mandant_Skr.Enabled = true;

            Grp_Skr_PraefixPersonen.Enabled = false;
            Grp_Skr_Neu.Enabled = true;
            Grp_Skr_Neu.ForeColor = System.Drawing.Color.Empty;
            Grp_Skr_PraefixPersonen.ForeColor = System.Drawing.Color.Empty;

            labelControl_Mandant_Name.Text = "Mandant";
            labelControl_Mandant_Adresse_1.Text = string.Empty;
            labelControl_Mandant_Adresse_2.Text = string.Empty;

            // The four conversion redirect lists are emptied so that redirects from the last
            // import are not applied to the next one.
            Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Clear();
            Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Clear();
            Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Clear();
            Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Clear();

            // These lists are reached through the type name ThirdPartyProvidersImport rather than
            // the instance created above. Replacing the instance therefore does not empty them,
            // and they must be cleared here.
            ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Clear();
            ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Clear();
            ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Clear();
            ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Clear();

            // Tabs ausblenden/deaktivieren
            Tp_Buchungen.PageVisible = false;
            // Every data and Kontenrahmen page is hidden. Among the statistics pages, only
            // Tp_Statistik_Fibu remains visible.
            Tp_Debitoren.PageVisible = false;
            Tp_Kreditoren.PageVisible = false;
            Tp_Mandant.PageVisible = false;
            Tp_Op_Debitoren.PageVisible = false;
            Tp_Op_Kreditoren.PageVisible = false;
            Tp_Op_Sachkonten.PageVisible = false;
            Tp_Sachkonten.PageVisible = false;
            Tp_Salden_Debitoren.PageVisible = false;
            Tp_Salden_Kreditoren.PageVisible = false;
            Tp_Salden_Sachkonten.PageVisible = false;
            Tp_Kontenrahmen_BuKr.PageVisible = false;
            Tp_Kontenrahmen_Kost.PageVisible = false;
            Tp_Kontenrahmen_KrWechsel.PageVisible = false;
            Tp_Kontenrahmen_Skipkonten.PageVisible = false;
            Tp_Kontenrahmen_Ssl.PageVisible = false;
            // The Fibu statistics page is the one kept visible, and it is also selected further
            // down, so the statistics tab never points at a hidden page.
            Tp_Statistik_Fibu.PageVisible = true;
            Tp_Statistik_Belege.PageVisible = false;
            Tp_Statistik_Inventar.PageVisible = false;
            Tp_Statistik_FreieFelder.PageVisible = false;

            // Textboxen verlgeichen und auffüllen
            textEdit_Mandant_Nummer_Alt.EditValue = string.Empty;
            textEdit_Mandant_Art_Skr.EditValue = string.Empty;
            textEdit_Mandant_Art_Laenge_Personenkonten.EditValue = string.Empty;
            textEdit_Mandant_Art_Laenge_Sachkonten.EditValue = string.Empty;
            textEdit_Mandant_Nummer_Neu.EditValue = string.Empty;
            textEdit_Mandant_Nummer_Neu.BackColor = System.Drawing.Color.Empty;
            textEdit_Mandant_Provider.EditValue = string.Empty;
            textEdit_Mandant_Versteuerung_Art.EditValue = string.Empty;
            textEdit_Mandant_Versteuerung_Zeitraum.EditValue = string.Empty;

            // The debtor and creditor range fields and the account length fields of the Mandant
            // are emptied as well.
            textEdit_Mandant_Von_Debitor.EditValue = string.Empty;
            textEdit_Mandant_Bis_Debitor.EditValue = string.Empty;
            textEdit_Mandant_Von_Kreditor.EditValue = string.Empty;
            textEdit_Mandant_Bis_Kreditor.EditValue = string.Empty;
            textEdit_Mandant_Art_Laenge_Debitoren.EditValue = string.Empty;
            textEdit_Mandant_Art_Laenge_Kreditoren.EditValue = string.Empty;

            // The SKR numeric fields are reset to the string "0" rather than to empty, unlike the
            // Mandant fields above.
            textEdit_Skr_Tdconv.EditValue = "0";

            textEdit_Skr_Von_Sachkonten.EditValue = "0";
            textEdit_Skr_Bis_Sachkonten.EditValue = "0";
            textEdit_Skr_Verrechnung_Sachkonten.EditValue = "0";
            textEdit_Skr_Verrechnung_Debitoren.EditValue = "0";
            textEdit_Skr_Verrechnung_Kreditoren.EditValue = "0";
            textEdit_Skr_Von_Debitoren.EditValue = "0";
            textEdit_Skr_Bis_Debitoren.EditValue = "0";
            textEdit_Skr_Von_Kreditoren.EditValue = "0";
            textEdit_Skr_Bis_Kreditoren.EditValue = "0";

            textEdit_Skr_Debitoren_ErsteStelle.EditValue = "0";
            textEdit_Skr_Debitoren_ErsteStelle.Enabled = false;

            textEdit_Skr_Kreditoren_ErsteStelle.EditValue = "0";
            textEdit_Skr_Kreditoren_ErsteStelle.Enabled = false;

            //---------------
            textEdit_Skr_Von_Sachkonten.ReadOnly = true;
            textEdit_Skr_Von_Sachkonten.BackColor = System.Drawing.Color.Empty;
            textEdit_Skr_Von_Debitoren.ReadOnly = true;
            textEdit_Skr_Von_Debitoren.BackColor = System.Drawing.Color.Empty;
            textEdit_Skr_Von_Kreditoren.ReadOnly = true;
            textEdit_Skr_Von_Kreditoren.BackColor = System.Drawing.Color.Empty;

            textEdit_Skr_Bis_Debitoren.ReadOnly = true;
            textEdit_Skr_Bis_Debitoren.BackColor = System.Drawing.Color.Empty;
            textEdit_Skr_Bis_Kreditoren.ReadOnly = true;
            textEdit_Skr_Bis_Kreditoren.BackColor = System.Drawing.Color.Empty;
            textEdit_Skr_Bis_Sachkonten.ReadOnly = true;
            textEdit_Skr_Bis_Sachkonten.BackColor = System.Drawing.Color.Empty;

            textEdit_Skr_Verrechnung_Sachkonten.ReadOnly = true;
            textEdit_Skr_Verrechnung_Sachkonten.BackColor = System.Drawing.Color.Empty;
            textEdit_Skr_Verrechnung_Kreditoren.ReadOnly = true;
            textEdit_Skr_Verrechnung_Kreditoren.BackColor = System.Drawing.Color.Empty;
            textEdit_Skr_Verrechnung_Debitoren.ReadOnly = true;
            textEdit_Skr_Verrechnung_Debitoren.BackColor = System.Drawing.Color.Empty;

            textEdit_Skr_SV_Debitoren.ReadOnly = true;
            textEdit_Skr_SV_Debitoren.BackColor = System.Drawing.Color.Empty;
            textEdit_Skr_SV_Kreditoren.ReadOnly = true;
            textEdit_Skr_SV_Kreditoren.BackColor = System.Drawing.Color.Empty;
            textEdit_Skr_SV_Sachkonten.ReadOnly = true;
            textEdit_Skr_SV_Sachkonten.BackColor = System.Drawing.Color.Empty;
            //--------------

            // Datenübernahme aufbereiten
            textEdit_Art_Aufbereitung.EditValue = string.Empty;

            // The source labels on the Kontenrahmen toolstrips are cleared, so no file name from
            // the last import is still shown.
            Ts_Txt_Herkunft_KrWechsel.Text = string.Empty;
            Ts_Txt_Herkunft_SSL.Text = string.Empty;
            Ts_Txt_Herkunft_BuKr.Text = string.Empty;
            Ts_Txt_Herkunft_Skipkonten.Text = string.Empty;
            Ts_Txt_Herkunft_Controlling.Text = string.Empty;

            // The BuKr logic label and combo are shown and enabled again, together with the
            // folder-open and save buttons of the toolstrips.
            Ts_BuKr_Lbl_Bukr_Logik.Enabled = true;
            Ts_BuKr_Lbl_Bukr_Logik.Visible = true;
            Ts_BuKr_Cbx_Logik.Visible = true;
            Ts_BuKr_Cbx_Logik.Enabled = true;
            Ts_BuKr_Btn_Folder_Open.Enabled = true;
            Ts_BuKr_Btn_Save.Enabled = true;
            Ts_BuKr_Separator_Logik.Visible = true;

            Ts_Kost_Btn_Folder_Open.Enabled = true;

            Ts_KrWechsel_Btn_Folder_Open.Enabled = true;

            Ts_Skip_Btn_Folder_Open.Enabled = true;

            // The combos return to their first entry, except the two taxation combos, which are
            // set to index 3.
            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 0;
            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 0;
            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 0;

            comboBoxEdit_Skr_Skr_Standard.SelectedIndex = 0;
            comboBoxEdit_Skr_Skr_Standard.Enabled = true;
            comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex = 0;
            comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = 0;
            comboBoxEdit_Skr_Laenge_Personen.Enabled = true;
            comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 3;
            comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 3;

            comboBoxEdit_Belege.SelectedIndex = 0;

            // This runs after comboBoxEdit_Belege is back at index 0, so it acts on the reset
            // selection rather than on the previous one.
            Beleglink_Steuerung_Ablage();

            // The range defaults to the previous calendar year. If the current year is Y, it runs
            // from 1 January to 31 December of Y-1. The text is built in day.month.year order and
            // parsed by Convert.ToDateTime with the current culture, so that culture must accept
            // this format.
            dTP_Jahr_Von.Value = Convert.ToDateTime("01." + "01." + (DateTime.Today.Year - 1));
            dTP_Jahr_Bis.Value = Convert.ToDateTime("31." + "12." + (DateTime.Today.Year - 1));

            // Label colors that may have marked errors are returned to Color.Empty, the default.
            Lbl_Jahr_Von.ForeColor = System.Drawing.Color.Empty;
            Lbl_Jahr_Von.BackColor = System.Drawing.Color.Empty;
            Lbl_Jahr_Bis.ForeColor = System.Drawing.Color.Empty;
            Lbl_Jahr_Bis.BackColor = System.Drawing.Color.Empty;

            Lbl_Neu_Versteuerung_Art.ForeColor = System.Drawing.Color.Empty;
            Lbl_Neu_Versteuerung_Art.BackColor = System.Drawing.Color.Empty;

            Lbl_Alt_Skr.ForeColor = System.Drawing.Color.Empty;
            Lbl_Alt_Skr.BackColor = System.Drawing.Color.Empty;
            Lbl_Neu_Skr_Standard.ForeColor = System.Drawing.Color.Empty;
            Lbl_Neu_Skr_Standard.BackColor = System.Drawing.Color.Empty;

            // The free-field labels are emptied and every statistics counter shows "0" until new
            // data is counted.
            Lbl_Statistik_FF1.Text = string.Empty;
            Lbl_Statistik_FF2.Text = string.Empty;
            Lbl_Statistik_FF3.Text = string.Empty;
            Lbl_Statistik_FF4.Text = string.Empty;
            Lbl_Statistik_FF5.Text = string.Empty;

            Lbl_Statistik_Buchungen_Anzahl.Text = "0";
            Lbl_Statistik_Buchungen_Beleglinks.Text = "0";
            Lbl_Statistik_Buchungen_Kost1.Text = "0";
            Lbl_Statistik_Buchungen_Kost2.Text = "0";
            Lbl_Statistik_Buchungen_Periode.Text = "0";
            Lbl_Statistik_Buchungen_Periode.ForeColor = System.Drawing.Color.Empty;

            Lbl_Header_PeriodeFehler.ForeColor = System.Drawing.Color.Empty;
            Lbl_Statistik_Buchungen_Sv.Text = "0";
            Lbl_Statistik_Buchungen_Unterkonten.Text = "0";
            Lbl_Statistik_Inventar_Abgang.Text = "0";
            Lbl_Statistik_Inventar_Stamm.Text = "0";
            Lbl_Statistik_Inventar_Zugang.Text = "0";
            Lbl_Statistik_Belege_Original.Text = "0";
            Lbl_Statistik_Belege_Andere.Text = "0";
            Lbl_Statistik_Belege_Andere_Andere.Text = "0";
            Lbl_Statistik_Belege_Archiv.Text = "0";
            Lbl_Statistik_Belege_Andere_Jpg.Text = "0";
            Lbl_Statistik_Belege_Andere_Pdf.Text = "0";
            Lbl_Statistik_Belege_Andere_Tif.Text = "0";
            Lbl_Statistik_Stamm_BuKr_Alt.Text = "0";
            Lbl_Statistik_Stamm_BuKr_Neu.Text = "0";
            Lbl_Statistik_Stamm_Debitoren.Text = "0";
            Lbl_Statistik_Stamm_Kreditoren.Text = "0";
            Lbl_Statistik_Stamm_Sachkonten.Text = "0";
            Lbl_Statistik_Stamm_Unterkonten.Text = "0";

            Lbl_Statistik_Op_Debitoren.Text = "0";
            Lbl_Statistik_Op_Kreditoren.Text = "0";
            Lbl_Statistik_Op_Sachkonten.Text = "0";

            Lbl_Statistik_Salden_Debitoren.Text = "0";
            Lbl_Statistik_Salden_Kreditoren.Text = "0";
            Lbl_Statistik_Salden_Sachkonten.Text = "0";

            // The SKR page and the Fibu statistics page are selected, so both tab controls open on
            // a page that is visible after the reset.
            xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
            xtra_Tc_Statistik.SelectedTabPage = Tp_Statistik_Fibu;

            // The Convert button's appearance colors for the disabled and normal states are reset
            // to their defaults.
            bar_Btn_Convert.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.Empty;
            bar_Btn_Convert.ItemAppearance.Disabled.BackColor = System.Drawing.Color.Empty;
            bar_Btn_Convert.ItemAppearance.Normal.BackColor = System.Drawing.Color.Empty;

            // Focus auf die erste aufgaben setzen
            checkEdit_Finanzbuchhaltung.Select();
        }

        /// <summary>M E T H O D E - Einstellungen speichern</summary>
        private void Speichern_Manuell()
        {
            // Output files are created from faktoren and the old and new Kontenrahmen by the
            // current provider instance. The statistics are refreshed only after that, so they
            // describe what was just written.
            thirdPartyProvidersImport.Dateien_Erstellen_NEU(faktoren, Kontenrahmen_Alt, Kontenrahmen_Neu);
            Statistik();
            // Nachricht

            if (cbx_Einstellungen_Ausgabe_WK.SelectedIndex == 0)
            {
                // A confirmation naming faktoren.Path_Export_Konvertierung appears only when the
                // output setting is at index 0. With any other index, saving ends without a
                // message.
                _ = MessageBox.Show("Die Daten wurden unter " + "\r\n\r\n" + faktoren.Path_Export_Konvertierung + "\r\n\r\ngespeichert.", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lets the user choose the GDPdU import folder. On OK, it resets the form and starts the
        /// import from that folder. On cancel, it leaves or replaces the path, and in both cases it
        /// updates the path tooltip and moves focus.
        /// </summary>
        private void Folder_Search_Import()
        {
            FolderBrowserDialog folder_Dialog = new FolderBrowserDialog();

            // erlauben alten pfad vorzushclagen und anzeigen
            if (Directory.Exists(bar_Txt_Path_Import.EditValue.ToString()))
            {
                // When the current import path exists it is offered as the start folder. Otherwise
                // the stored GdpduKonverter_PathImport parameter is used. Reset is called first so
                // that only the values set here apply.
                folder_Dialog.Reset();
                folder_Dialog.RootFolder = Environment.SpecialFolder.MyComputer;
                folder_Dialog.SelectedPath = bar_Txt_Path_Import.EditValue.ToString();
            }
            else
            {
                folder_Dialog.Reset();
                folder_Dialog.RootFolder = Environment.SpecialFolder.MyComputer;
                folder_Dialog.SelectedPath = parameterImport.GdpduKonverter_PathImport;
            }

            // The dialog is only for choosing an existing import folder, so creating new folders
            // is turned off.
            folder_Dialog.Description = "Verzeichnis GDPdU auswählen";
            // The dialog is only for choosing an existing import folder, so creating new folders
            // is turned off.
            folder_Dialog.ShowNewFolderButton = false;

            #region/*****  Stream auf verzeichnis  *****/

            // On OK the chosen path is stored first. Neuer_Import then clears all state and
            // creates the new provider instance, and only after that does Gdpdu_Import fill them
            // from the folder.
            if (folder_Dialog.ShowDialog() == DialogResult.OK)
            {
                bar_Txt_Path_Import.EditValue = folder_Dialog.SelectedPath;
                Neuer_Import();
                Gdpdu_Import(folder_Dialog.SelectedPath);
            }

            else
            {
                // On cancel an existing path is kept. If the path field does not name an existing
                // folder, the user is told, and the field is set to the user's Personal folder.
                if (!Directory.Exists(bar_Txt_Path_Import.EditValue.ToString()))
                {
                    _ = MessageBox.Show("Es wird der Standardpfad gesetzt.", "Hinweis",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bar_Txt_Path_Import.EditValue = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            #endregion

            // A new SuperToolTip is created on every call, so it holds only the current path. With
            // FixedTooltipWidth off and MaxWidth 1000, long paths fit on one line.
            bar_Txt_Path_Import.SuperTip = new DevExpress.Utils.SuperToolTip { FixedTooltipWidth = false };
            bar_Txt_Path_Import.SuperTip.MaxWidth = 1000;
            bar_Txt_Path_Import.SuperTip.Items.Add(bar_Txt_Path_Import.EditValue.ToString());

            // Focus goes to the new Mandant number field with its text selected, so typing
            // replaces it. This happens whether the dialog was confirmed or canceled.
            _ = textEdit_Mandant_Nummer_Neu.Focus();
            textEdit_Mandant_Nummer_Neu.Select();
            textEdit_Mandant_Nummer_Neu.SelectAll();
        }

        #endregion
    }
}
