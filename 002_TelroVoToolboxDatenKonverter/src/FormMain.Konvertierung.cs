/*
 * Runs one conversion pass on the main form, from the start checks through the display of the
 * imported data to writing the output files. It reads the source folder through
 * thirdPartyProvidersImport, binds each list that import fills to its grid, and shows the tab page
 * of every non-empty list. It then removes duplicates from the redirect or hint account lists,
 * sorts them and shows them in an information dialog. The faktoren object is shared state: its
 * Abbruch flag is checked at several points and decides whether the run stops and resets through
 * Neuer_Import or goes on to produce files.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelroVo.Toolbox.Common;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Event-level handler for the convert command; all work runs synchronously on the UI
        /// thread, so the form stays busy until the method returns.
        /// </summary>
        private void Action_Konvertierung()
        {
            Cursor = Cursors.WaitCursor;
            // Abbruch is read right after this call, so the folder check can end the run before
            // anything else happens; this early exit only restores the cursor and does not call
            // Neuer_Import.
            Check_Folder_Exists();
            if (this.faktoren.Abbruch)
            {
                Cursor = Cursors.Default;
                return;
            }
            // At least one of the two area checkboxes must be ticked; if neither is, the run is
            // flagged as cancelled so the shared abort path below handles it.
            if (!(this.checkEdit_Anlagenbuchhaltung.Checked || this.checkEdit_Finanzbuchhaltung.Checked))
            {
                MessageBox.Show("Kein Bereich zum Konvertieren ausgewählt", "Auswahl", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.faktoren.Abbruch = true;
            }
            // Unlike the first exit, this abort path resets the form with Neuer_Import before
            // restoring the cursor.
            if (this.faktoren.Abbruch)
            {
                Neuer_Import();
                Cursor = Cursors.Default;
                return;
            }
            // Disables the convert button, the export path and the settings and mandate groups so
            // the inputs of this run cannot be edited while it is in progress.
            bar_Btn_Convert.Enabled = false;
            // Setting both back colours to Color.Empty drops any custom highlight on the convert
            // button, so it falls back to its default look.
            bar_Btn_Convert.ItemAppearance.Disabled.BackColor = Color.Empty;
            bar_Btn_Convert.ItemAppearance.Normal.BackColor = Color.Empty;
            bar_Txt_Path_Export.Enabled = false;
            groupControl_Bereich.Enabled = false;
            groupControl_Einstellungen.Enabled = false;
            groupControl_Mandant.Enabled = false;
            Grp_Skr_Neu.Enabled = false;
            Grp_Skr_PraefixPersonen.Enabled = false;
            Ts_BuKr_Btn_Folder_Open.Enabled = false;
            Ts_BuKr_Lbl_Bukr_Logik.Enabled = false;
            Ts_BuKr_Cbx_Logik.Enabled = false;
            Ts_Kost_Btn_Folder_Open.Enabled = false;
            Ts_KrWechsel_Btn_Folder_Open.Enabled = false;
            Ts_Skip_Btn_Folder_Open.Enabled = false;
            // Lets the form repaint the disabled controls before the long synchronous import
            // blocks the message loop.
            Application.DoEvents();
            Cursor = Cursors.WaitCursor;
            // Must run before Ordnerauslesen, which receives faktoren together with both charts of
            // accounts and reads the folder using those settings.
            Faktoren_Ermitteln();
            this.thirdPartyProvidersImport.Ordnerauslesen(this.faktoren, this.Kontenrahmen_Alt, this.Kontenrahmen_Neu);
            // Each grid gets its list as DataSource even when the list is empty; only the tab page
            // and the grid setup depend on the count, so empty results leave their page in its
            // previous visibility state.
            gridControl_Debitoren.DataSource = this.thirdPartyProvidersImport.ListeStammDebitoren;
            if (this.thirdPartyProvidersImport.ListeStammDebitoren.Count > 0)
            {
                Tp_Debitoren.PageVisible = true;
                Init_GridControl_Debitoren();
            }
            gridControl_Kreditoren.DataSource = this.thirdPartyProvidersImport.ListeStammKreditoren;
            if (this.thirdPartyProvidersImport.ListeStammKreditoren.Count > 0)
            {
                Tp_Kreditoren.PageVisible = true;
                Init_GridControl_Kreditoren();
            }
            gridControl_Sachkonten.DataSource = this.thirdPartyProvidersImport.ListeStammSachkonten;
            if (this.thirdPartyProvidersImport.ListeStammSachkonten.Count > 0)
            {
                // The sub-account grid is bound only inside the general-ledger branch, so it gets
                // data only when the general-ledger master list has at least one entry.
                gridControl_Unterkonten.DataSource = this.thirdPartyProvidersImport.ListeStammUnterkonten;
                Tp_Sachkonten.PageVisible = true;
                Init_GridControl_Sachkonten();
                Init_GridControl_Unterkonten();
            }
            gridControl_Buchungen.DataSource = this.thirdPartyProvidersImport.ListeBuchung;
            if (this.thirdPartyProvidersImport.ListeBuchung.Count > 0)
            {
                Tp_Buchungen.PageVisible = true;
                // Selection is cleared before the bookings grid is set up, so no row starts out
                // selected in the freshly bound view.
                gridView_Buchungen.ClearSelection();
                Init_GridControl_Buchungen();
            }
            gridControl_Salden_Debitoren.DataSource = this.thirdPartyProvidersImport.ListeSaldenDebitoren;
            if (this.thirdPartyProvidersImport.ListeSaldenDebitoren.Count > 0)
            {
                Tp_Salden_Debitoren.PageVisible = true;
                Init_GridControl_Saldenliste_Debitoren();
            }
            gridControl_Salden_Kreditoren.DataSource = this.thirdPartyProvidersImport.ListeSaldenKreditoren;
            if (this.thirdPartyProvidersImport.ListeSaldenKreditoren.Count > 0)
            {
                Tp_Salden_Kreditoren.PageVisible = true;
                Init_GridControl_Saldenliste_Kreditoren();
            }
            gridControl_Salden_Sachkonten.DataSource = this.thirdPartyProvidersImport.ListeSaldenSachkonten;
            if (this.thirdPartyProvidersImport.ListeSaldenSachkonten.Count > 0)
            {
                Tp_Salden_Sachkonten.PageVisible = true;
                Init_GridControl_Saldenliste_Sachkonten();
            }
            gridControl_Op_Debitoren.DataSource = this.thirdPartyProvidersImport.ListeOpDebitoren;
            if (this.thirdPartyProvidersImport.ListeOpDebitoren.Count > 0)
            {
                Tp_Op_Debitoren.PageVisible = true;
                Init_GridControl_Op_Debitoren();
            }
            gridControl_Op_Kreditoren.DataSource = this.thirdPartyProvidersImport.ListeOpKreditoren;
            if (this.thirdPartyProvidersImport.ListeOpKreditoren.Count > 0)
            {
                Tp_Op_Kreditoren.PageVisible = true;
                Init_GridControl_Op_Kreditoren();
            }
            gridControl_Op_Sachkonten.DataSource = this.thirdPartyProvidersImport.ListeOpSachkonten;
            if (this.thirdPartyProvidersImport.ListeOpSachkonten.Count > 0)
            {
                Tp_Op_Sachkonten.PageVisible = true;
                Init_GridControl_Op_Sachkonten();
            }
            // The software name is lowercased before the compare, so "Addison", "ADDISON" and
            // "addison" all take this branch; any other value uses the else-if chain further down.
            if (this.faktoren.WkSoftware.ToLower() == "addison")
            {
                // The non-short-circuit | evaluates every Count, but the result equals a logical
                // OR: one non-empty redirect list, or a non-empty Dict_SSL_Fehlende of the old
                // chart, is enough to show the dialog. The Dict_SSL_Fehlende check exists only in
                // the Addison branch.
                if (TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Count > 0 | TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Count > 0 | TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Count > 0 | TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Count > 0 | this.Kontenrahmen_Alt.Dict_SSL_Fehlende.Count > 0)
                {
                    // GroupBy on Konto_Alt followed by First keeps the first entry per old account
                    // number in original list order and drops later duplicates; the result is
                    // written back to the same static list, so the change is seen by every later
                    // reader.
                    TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.GroupBy((Kontencheck p) => p.Konto_Alt).Select((IGrouping<string, Kontencheck> g) => g.First()).ToList();
                    // OrderBy compares the account numbers as strings, not as numbers; for
                    // example, entries with Konto_Alt "4400", "1200" and "4400" become "1200",
                    // "4400" after the two steps, while "10000" would sort before "2000".
                    TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.OrderBy((Kontencheck p) => p.Konto_Alt).ToList();

                    TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.GroupBy((Kontencheck p) => p.Konto_Alt).Select((IGrouping<string, Kontencheck> g) => g.First()).ToList();
                    TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.OrderBy((Kontencheck p) => p.Konto_Alt).ToList();

                    TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.GroupBy((Kontencheck p) => p.Konto_Alt).Select((IGrouping<string, Kontencheck> g) => g.First()).ToList();
                    TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.OrderBy((Kontencheck p) => p.Konto_Alt).ToList();

                    TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.GroupBy((Kontencheck p) => p.Konto_Alt).Select((IGrouping<string, Kontencheck> g) => g.First()).ToList();
                    TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.OrderBy((Kontencheck p) => p.Konto_Alt).ToList();

                    // The dialog gets faktoren, the old chart and the import object, so it works
                    // with the deduplicated, sorted static lists prepared just above.
                    Form_Information_Konvertierung form_Information_Konvertierung = new Form_Information_Konvertierung(this.faktoren, this.Kontenrahmen_Alt, this.thirdPartyProvidersImport);
                    // ShowDialog blocks until the user closes the dialog; the wait cursor is then
                    // set again before the file work that follows.
                    form_Information_Konvertierung.ShowDialog();
                    Cursor = Cursors.WaitCursor;
                }
                else if (TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Count > 0 | TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Count > 0 | TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Count > 0 | TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Count > 0 | this.Kontenrahmen_Alt.Dict_SSL_Fehlende.Count > 0)
                {
                    // Same dedupe-then-sort step as for the redirect lists, but keyed on KONTO of
                    // the booking, person-account and ledger-account objects.
                    TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.GroupBy((Buchung p) => p.KONTO).Select((IGrouping<string, Buchung> g) => g.First()).ToList();
                    TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.OrderBy((Buchung p) => p.KONTO).ToList();

                    TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.GroupBy((Personenkonto p) => p.KONTO).Select((IGrouping<string, Personenkonto> g) => g.First()).ToList();
                    TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.OrderBy((Personenkonto p) => p.KONTO).ToList();

                    TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.GroupBy((Sachkonto p) => p.KONTO).Select((IGrouping<string, Sachkonto> g) => g.First()).ToList();
                    TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.OrderBy((Sachkonto p) => p.KONTO).ToList();

                    // Shows the information dialog for the hint case with the same three arguments
                    // as in the redirect case.
                    Form_Information_Konvertierung form_Information_Konvertierung = new Form_Information_Konvertierung(this.faktoren, this.Kontenrahmen_Alt, this.thirdPartyProvidersImport);
                    form_Information_Konvertierung.ShowDialog();
                }
            }
            else if (TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Count > 0 | TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Count > 0 | TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Count > 0 | TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Count > 0)
            {
                // Removes duplicate old account numbers by keeping the first entry per key, then
                // sorts by that number as a string, for each of the four redirect lists.
                TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.GroupBy((Kontencheck p) => p.Konto_Alt).Select((IGrouping<string, Kontencheck> g) => g.First()).ToList();
                TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.OrderBy((Kontencheck p) => p.Konto_Alt).ToList();

                TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.GroupBy((Kontencheck p) => p.Konto_Alt).Select((IGrouping<string, Kontencheck> g) => g.First()).ToList();
                TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.OrderBy((Kontencheck p) => p.Konto_Alt).ToList();

                TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.GroupBy((Kontencheck p) => p.Konto_Alt).Select((IGrouping<string, Kontencheck> g) => g.First()).ToList();
                TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.OrderBy((Kontencheck p) => p.Konto_Alt).ToList();

                TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.GroupBy((Kontencheck p) => p.Konto_Alt).Select((IGrouping<string, Kontencheck> g) => g.First()).ToList();
                TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen = TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.OrderBy((Kontencheck p) => p.Konto_Alt).ToList();

                // Opens the information dialog for the redirect case; here the cursor is not reset
                // to the wait cursor after it closes.
                Form_Information_Konvertierung form_Information_Konvertierung = new Form_Information_Konvertierung(this.faktoren, this.Kontenrahmen_Alt, this.thirdPartyProvidersImport);
                form_Information_Konvertierung.ShowDialog();
            }
            else if (TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Count > 0 | TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Count > 0 | TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Count > 0 | TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Count > 0)
            {
                // Each hint list is reduced to one entry per KONTO and then sorted by KONTO as a
                // string.
                TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.GroupBy((Buchung p) => p.KONTO).Select((IGrouping<string, Buchung> g) => g.First()).ToList();
                TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.OrderBy((Buchung p) => p.KONTO).ToList();

                TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.GroupBy((Personenkonto p) => p.KONTO).Select((IGrouping<string, Personenkonto> g) => g.First()).ToList();
                TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.OrderBy((Personenkonto p) => p.KONTO).ToList();

                TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.GroupBy((Sachkonto p) => p.KONTO).Select((IGrouping<string, Sachkonto> g) => g.First()).ToList();
                TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten = TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.OrderBy((Sachkonto p) => p.KONTO).ToList();

                // Opens the information dialog for the hint case of software other than Addison.
                Form_Information_Konvertierung form_Information_Konvertierung = new Form_Information_Konvertierung(this.faktoren, this.Kontenrahmen_Alt, this.thirdPartyProvidersImport);
                form_Information_Konvertierung.ShowDialog();
            }
            // Abbruch is read again after the import and the dialog; faktoren was passed to both,
            // so its value here is whatever those steps left in it.
            if (!this.faktoren.Abbruch)
            {
                // The save mode is read from the selected combo text, lowercased; only
                // "automatisch" writes files straight away, any other selection leaves saving to
                // the user.
                if (this.comboBoxEdit_Einstellungen_Speichern.SelectedItem.ToString().ToLower() == "automatisch")
                {
                    // Creates the output files from the converted data using faktoren and both
                    // charts of accounts, then Statistik runs, and the method returns without a
                    // further message.
                    this.thirdPartyProvidersImport.Dateien_Erstellen_NEU(this.faktoren, this.Kontenrahmen_Alt, this.Kontenrahmen_Neu);
                    // Statistik runs only after the files have been written, so it comes after the
                    // last step of the automatic path.
                    Statistik();
                    return;
                }
                // In manual mode the run ends with this notice only; no files are written here.
                MessageBox.Show("Die Konvertierung wurde erfolgreich beendet. Die Daten müssen manuell gespeichert werden.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The abort message tells the user that faulty accounts in the booking file must
                // be added to the redirect table and that no files were created.
                MessageBox.Show("Es sind gravierende Fehler bei den Konten in der\r\n\r\nBuchungdatei\r\n\r\naufgetreten. Diese Konten müssen umgeleitet werden. Die Konvertierung wird abgebrochen und es werden keine Dateien erstellt.\r\n\r\nFehlerhafte Sach- und Personenkonten, die nicht bebucht sind, werden nicht übernommen. Wenn Diese dennoch übernommen werden sollen, müssen sie ebenfalls in die Umleitungstabelle aufgenommen werden.", "Ergebnis der Konvertierung", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Cursor = Cursors.Default;
                // Resets the form for a new import after the cursor has been restored.
                Neuer_Import();
            }
        }
    }
}
