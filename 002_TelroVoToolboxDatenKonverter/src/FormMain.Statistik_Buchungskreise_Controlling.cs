/*
 * Shows the counts left by a finished conversion and manages the company-code (Buchungskreis) and
 * cost-centre/cost-object (Kost1/Kost2) redirection tables. The form fields faktoren,
 * parameterImport and thirdPartyProvidersImport supply the figures and settings; the members of
 * Buchungskreis and Kontenrahmen_Alt hold the lists and dictionaries these methods fill and bind.
 * Buchungskreise_Ermitteln sets the logic combo first and then lets Buchungskreise_Initial rebuild
 * the redirection dictionary from listBuKrAlt, before the CSV read and the grid binding. The
 * redirection tables are read from and written to semicolon-separated files of the form "alt;neu"
 * in the import directory.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        #region Statistik
        private void Statistik()
        {
            // DoEvents lets pending paint messages run so the form is redrawn before the long run
            // of label updates; the wait cursor is set here and is not reset anywhere in this
            // method.
            Application.DoEvents();
            Cursor = Cursors.WaitCursor;

            // The grid gets an array copy taken at this moment, so later changes to the collection
            // only show after the grid is bound again.
            gridControl_Ssl_Missing.DataSource = Kontenrahmen_Alt.Dict_SSL_Fehlende.ToArray();
            Init_gridControl_Ssl_Missing();
            // The skip-accounts tab is made visible only when SkipKontenStandard is false; when it
            // is true, this method leaves the tab as it was.
            if (!SkipKontenStandard)
            {
                Tp_Kontenrahmen_Skipkonten.PageVisible = true;
                gridControl_Skipkonten.DataSource = Kontenrahmen_Alt.dictSkipkonten.ToArray();
                Init_GridControl_Skipkonten();
            }
            // The ToLower compare matches any casing. FreieFelderWerte must run first, because it
            // fills Ff1 to Ff5 for the lower-cased provider name before the labels read them.
            if (textEdit_Art_Aufbereitung.Text.ToLower() == "verrechnungskonto")
            {
                faktoren.FreieFelderWerte(faktoren.ProviderName.ToLower());
                Lbl_Statistik_FF1.Text = faktoren.Ff1;
                Lbl_Statistik_FF2.Text = faktoren.Ff2;
                Lbl_Statistik_FF3.Text = faktoren.Ff3;
                Lbl_Statistik_FF4.Text = faktoren.Ff4;
                Lbl_Statistik_FF5.Text = faktoren.Ff5;
            }

            // "#,##0" gives group separators and no decimals in the current culture, e.g. 1234567
            // becomes "1,234,567" under en-US and "1.234.567" under de-DE.
            Lbl_Statistik_Stamm_BuKr_Alt.Text = faktoren.Anzahl_Buchungskreise_Alt.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Stamm_BuKr_Neu.Text = faktoren.Anzahl_Buchungskreise_Neu.ToString("#,##0", CultureInfo.CurrentCulture);
            // These counts are the sizes of the imported master-data lists, not values from
            // faktoren.
            Lbl_Statistik_Stamm_Debitoren.Text = thirdPartyProvidersImport.ListeStammDebitoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Stamm_Kreditoren.Text = thirdPartyProvidersImport.ListeStammKreditoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Stamm_Sachkonten.Text = thirdPartyProvidersImport.ListeStammSachkonten.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Stamm_Unterkonten.Text = thirdPartyProvidersImport.ListeStammUnterkonten.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Anzahl.Text = faktoren.Anzahl_Buchungen.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Unterkonten.Text = faktoren.Anzahl_Buchungen_Ukto.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Beleglinks.Text = faktoren.Anzahl_Buchungen_Beleglinks.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Kost1.Text = faktoren.Anzahl_Kost1.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Kost2.Text = faktoren.Anzahl_Kost2.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Sv.Text = faktoren.Anzahl_Saldovortraege.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Buchungen_Periode.Text = faktoren.Anzahl_Buchungen_PeriodeFehler.ToString("#,##0", CultureInfo.CurrentCulture);
            // The red colour is only ever set here, so once a run has period errors both labels
            // stay red for later runs in the same form.
            if (faktoren.Anzahl_Buchungen_PeriodeFehler > 0)
            {
                Lbl_Statistik_Buchungen_Periode.ForeColor = System.Drawing.Color.Red;
                Lbl_Header_PeriodeFehler.ForeColor = System.Drawing.Color.Red;
            }
            // When documents are not prepared, the document labels keep whatever text they had
            // before.
            if (faktoren.Dokumente_Aufbereiten)
            {
                Lbl_Statistik_Belege_Original.Text = faktoren.Anzahl_Belege_Alle.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Archiv.Text = faktoren.Anzahl_Belege_Format_ArchivDvd.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Andere.Text = faktoren.Anzahl_Belege_Format_Andere.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Andere_Pdf.Text = faktoren.Anzahl_Belege_Pdf.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Andere_Tif.Text = faktoren.Anzahl_Belege_Tif.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Andere_Jpg.Text = faktoren.Anzahl_Belege_Jpg.ToString("#,##0", CultureInfo.CurrentCulture);
                Lbl_Statistik_Belege_Andere_Andere.Text = faktoren.Anzahl_Belege_Andere.ToString("#,##0", CultureInfo.CurrentCulture);
            }
            Lbl_Statistik_Salden_Debitoren.Text = thirdPartyProvidersImport.ListeSaldenDebitoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Salden_Kreditoren.Text = thirdPartyProvidersImport.ListeSaldenKreditoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Salden_Sachkonten.Text = thirdPartyProvidersImport.ListeSaldenSachkonten.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Op_Debitoren.Text = thirdPartyProvidersImport.ListeOpDebitoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Op_Kreditoren.Text = thirdPartyProvidersImport.ListeOpKreditoren.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Op_Sachkonten.Text = thirdPartyProvidersImport.ListeOpSachkonten.Count.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Inventar_Abgang.Text = faktoren.Anzahl_Inventar_Abgang.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Inventar_Stamm.Text = faktoren.Anzahl_Inventar_Stamm.ToString("#,##0", CultureInfo.CurrentCulture);
            Lbl_Statistik_Inventar_Zugang.Text = faktoren.Anzahl_Inventar_Zugang.ToString("#,##0", CultureInfo.CurrentCulture);

            Application.DoEvents();
            Cursor = Cursors.WaitCursor;

            // The single & evaluates both SelectedIndex checks. The confirmation is shown only
            // when both combos are at index 0, e.g. 0 and 1 gives no message.
            if (comboBoxEdit_Einstellungen_Speichern.SelectedIndex == 0 & cbx_Einstellungen_Ausgabe_WK.SelectedIndex == 0)
            {
                MessageBox.Show("Die Daten wurden unter \r\n\r\n" + faktoren.Path_Export_Konvertierung + "\r\n\r\ngespeichert.", "Datenkonverter", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Application.DoEvents();
            Cursor = Cursors.WaitCursor;
        }
        #endregion

        #region Buchungskreise
        private void Buchungskreise_Ermitteln()
        {
            // Nothing happens while no import path is set, so grids and dictionary keep their
            // previous state.
            if (bar_Txt_Path_Import.EditValue != null)
            {
                // For DATEV, the logic combo is set to the index stored in the parameters; every
                // other provider gets index 0. Buchungskreise_Initial reads this selection, so it
                // must be set first.
                if (faktoren.ProviderName.ToLower() == "datev")
                {
                    Ts_BuKr_Cbx_Logik.SelectedIndex = parameterImport.GdpduKonverter_BuKrDatev;
                }
                else
                {
                    Ts_BuKr_Cbx_Logik.SelectedIndex = 0;
                }
                // The redirection is built from listBuKrAlt as it stands before the CSV file below
                // is read.
                Buchungskreise_Initial();
                Ts_Txt_Herkunft_BuKr.Text = "GDPdU";
                Buchungskreis.Read_Buchungskreise_csv_File(parameterImport, bar_Txt_Path_Import.EditValue.ToString());
                // When the company codes came from a file, the origin shows "Datei" and the logic
                // selector with its label and separator is hidden.
                if (parameterImport.Herkunft_Datei_Buchungskreis == "Datei")
                {
                    Ts_Txt_Herkunft_BuKr.Text = parameterImport.Herkunft_Datei_Buchungskreis;
                    Ts_BuKr_Lbl_Bukr_Logik.Visible = false;
                    Ts_BuKr_Cbx_Logik.Visible = false;
                    Ts_BuKr_Separator_Logik.Visible = false;
                }
                // Both grids are bound only when a list of old company codes exists.
                if (Buchungskreis.listBuKrAlt != null)
                {
                    gridControl_BuKr_Alt.DataSource = Buchungskreis.listBuKrAlt.ToArray();
                    gridControl_BuKr_Umleitung.DataSource = Buchungskreis.Dict_Buchungskreise_Umleitung.ToArray();
                    Init_GridControl_BuKr_Alt();
                    Init_GridControl_BuKr_Umleitung();
                }
            }
        }

        /// <summary>
        /// Rebuilds Dict_Buchungskreise_Umleitung (old number as text → new number) from
        /// listBuKrAlt by a rule chosen from the provider name and, for DATEV and unknown
        /// providers, from the logic combo. Every branch keeps the first entry for a repeated old
        /// number. If ProviderName is null, the dictionary stays empty and the grid is not touched.
        /// </summary>
        private void Buchungskreise_Initial()
        {
            // A new dictionary replaces any earlier mapping, including one imported from a file.
            // Its string keys sort by text, so "10" comes before "2".
            Buchungskreis.Dict_Buchungskreise_Umleitung = new SortedDictionary<string, int>();

            if (faktoren.ProviderName != null)
            {
                // Datev
                if (faktoren.ProviderName.ToLower() == "datev")
                {
                    // DATEV with Addison logic parses each old number. Old 0 and old numbers above
                    // 1 keep NummerNeu, and old 1 maps to NummerNeu - 1, e.g. old "1" with new 5
                    // gives 4. Negative old numbers get no entry, and text that is not a number
                    // makes Convert.ToInt32 throw FormatException.
                    if (Ts_BuKr_Cbx_Logik.SelectedItem.ToString().ToLower() == "addison")
                    {
                        if (Buchungskreis.listBuKrAlt != null && Buchungskreis.listBuKrAlt.Count > 0)
                        {
                            foreach (Buchungskreis i in Buchungskreis.listBuKrAlt)
                            {
                                if (Convert.ToInt32(i.NummerAlt) == 0)
                                {
                                    if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(i.NummerAlt))
                                    {
                                        Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, i.NummerNeu);
                                    }
                                }
                                else if (Convert.ToInt32(i.NummerAlt) == 1)
                                {
                                    if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(i.NummerAlt))
                                    {
                                        Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, i.NummerNeu - 1);
                                    }
                                }
                                else if (Convert.ToInt32(i.NummerAlt) > 1)
                                {
                                    if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(i.NummerAlt))
                                    {
                                        Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, i.NummerNeu);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // DATEV without Addison logic ends with an empty dictionary and an unbound
                        // redirection grid.
                        gridControl_BuKr_Umleitung.DataSource = null;
                        return;
                    }
                }
                // Agenda
                else if (faktoren.ProviderName.ToLower() == "agenda")
                {
                    if (Buchungskreis.listBuKrAlt != null && Buchungskreis.listBuKrAlt.Count > 0)
                    {
                        foreach (Buchungskreis i in Buchungskreis.listBuKrAlt)
                        {
                            if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(i.NummerAlt))
                            {
                                Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, i.NummerNeu);
                            }
                        }
                    }
                }
                // Aktes
                else if (faktoren.ProviderName.ToLower() == "aktesbs")
                {
                    if (Buchungskreis.listBuKrAlt != null && Buchungskreis.listBuKrAlt.Count > 0)
                    {
                        foreach (Buchungskreis i in Buchungskreis.listBuKrAlt)
                        {
                            if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(i.NummerAlt))
                            {
                                // For AktesBS the name decides the target: "handelsrecht" gives 1,
                                // "steuerrecht" gives 2 and any other name gives 0, whatever
                                // NummerNeu holds.
                                if (i.Name.ToLower().Equals("handelsrecht"))
                                {
                                    Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, 1);
                                }
                                else if (i.Name.ToLower().Equals("steuerrecht"))
                                {
                                    Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, 2);
                                }
                                else
                                {
                                    Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, 0);
                                }
                            }
                        }
                    }
                }
                // stotax
                else if (faktoren.ProviderName.ToLower() == "stotax")
                {
                    if (Buchungskreis.listBuKrAlt != null && Buchungskreis.listBuKrAlt.Count > 0)
                    {
                        foreach (Buchungskreis i in Buchungskreis.listBuKrAlt)
                        {
                            if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(i.NummerAlt))
                            {
                                // This changes NummerNeu on the list item itself, so listBuKrAlt
                                // and any file saved from it carry the reduced number. Each
                                // further call lowers it again while it is above 1, e.g. 3 becomes
                                // 2 and then 1.
                                if (i.NummerNeu > 1)
                                {
                                    i.NummerNeu = i.NummerNeu - 1;
                                }
                                Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, i.NummerNeu);
                            }
                        }
                    }
                }
                // Simba
                else if (faktoren.ProviderName.ToLower() == "simba")
                {
                    if (Buchungskreis.listBuKrAlt != null && Buchungskreis.listBuKrAlt.Count > 0)
                    {
                        foreach (Buchungskreis i in Buchungskreis.listBuKrAlt)
                        {
                            if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(i.NummerAlt))
                            {
                                Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, i.NummerNeu);
                            }
                        }
                    }
                }
                // Lexware
                else if (faktoren.ProviderName.ToLower() == "lexware")
                {
                    if (Buchungskreis.listBuKrAlt != null && Buchungskreis.listBuKrAlt.Count > 0)
                    {
                        foreach (Buchungskreis i in Buchungskreis.listBuKrAlt)
                        {
                            if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(i.NummerAlt))
                            {
                                Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt, i.NummerNeu);
                            }
                        }
                    }
                }
                else if (Ts_BuKr_Cbx_Logik.SelectedItem.ToString().ToLower() == "addison")
                {
                    if (Buchungskreis.listBuKrAlt != null && Buchungskreis.listBuKrAlt.Count > 0)
                    {
                        foreach (Buchungskreis i in Buchungskreis.listBuKrAlt)
                        {
                            if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(i.NummerAlt))
                            {
                                Buchungskreis.Dict_Buchungskreise_Umleitung.Add(i.NummerAlt,0);
                            }
                        }
                    }
                }
                else
                {
                    // With no known rule the grid is unbound and the dictionary stays empty.
                    gridControl_BuKr_Umleitung.DataSource = null;
                    Buchungskreis.Dict_Buchungskreise_Umleitung.Clear();
                }
            }
        }
        private void Buchungskreise_Import()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // EditValue is converted without a null check, so an import path must already be
                // set.
                openFileDialog.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                openFileDialog.Filter = "Buchungskreisdateien (*.csv)|*.csv";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    FileInfo f = new FileInfo(openFileDialog.FileName);
                    // The imported file fully replaces the current mapping, even when some of its
                    // lines are rejected.
                    Buchungskreis.Dict_Buchungskreise_Umleitung = new SortedDictionary<string, int>();
                    string[] Zeilen = File.ReadAllLines(f.FullName, Encoding.Default);
                    foreach (string item in Zeilen)
                    {
                        // Blank lines are skipped. A line without ';' has no new number and is
                        // reported like an invalid one.
                        if (!String.IsNullOrEmpty(item))
                        {
                            string[] split = item.Split(';');
                            string _alt = (split[0]);
                            // Only the first two columns are used and further columns are ignored.
                            // The old number is kept as raw text without trimming, so " 1" and "1"
                            // are different keys.
                            string _umleitung = split.Length > 1 ? split[1] : string.Empty;
                            // int.TryParse in the current culture accepts surrounding blanks and a
                            // sign but rejects text, decimals and values outside the int range.
                            // Each bad line shows its own message and the loop goes on, e.g.
                            // "1000;3" maps "1000" to 3, while "1000;x" shows an error.
                            if (int.TryParse(_umleitung, out int _umleitungNummer))
                            {
                                if (!Buchungskreis.Dict_Buchungskreise_Umleitung.ContainsKey(split[0]))
                                {
                                    Buchungskreis.Dict_Buchungskreise_Umleitung.Add(split[0], _umleitungNummer);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Es dürfen nur Zahlen bis zu 9 Stellen verwendet werden. Bitte korrigieren Sie die Umleitungsdatei.\r\n\r\nAlt: " + _alt + "\r\n\r\nNeu: " + _umleitung + "", "Buchungskreis Neu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                    gridControl_BuKr_Umleitung.DataSource = Buchungskreis.Dict_Buchungskreise_Umleitung.ToArray();
                    // The origin is set to "Datei" and the logic selector is hidden, as after a
                    // company-code file was found by Buchungskreise_Ermitteln.
                    Ts_Txt_Herkunft_BuKr.Text = "Datei";
                    Ts_BuKr_Lbl_Bukr_Logik.Visible = false;
                    Ts_BuKr_Cbx_Logik.Visible = false;
                    Ts_BuKr_Separator_Logik.Visible = false;

                    Init_GridControl_BuKr_Umleitung();
                }
            }
        }
        /// <summary>
        /// Writes one "NummerAlt;NummerNeu" line per entry of listBuKrAlt, in the format
        /// Buchungskreise_Import reads back. The pairs come from the list, not from the redirection
        /// dictionary, so the DATEV/Addison minus one and the AktesBS name rule do not appear in
        /// the file, while the StoTax decrement does.
        /// </summary>
        private void Buchungskreise_Speichern()
        {
            List<string> _ListeGetrennt = new List<string>();
            string _FileCsv = @"dtb_" + "buchungskreise" + ".csv";
            using (SaveFileDialog dataFileDialog = new SaveFileDialog())
            {
                dataFileDialog.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                dataFileDialog.Filter = "Buchungskreisdateien (" + _FileCsv + ")|*.csv";
                dataFileDialog.FileName = _FileCsv;

                if (dataFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // listBuKrAlt is not checked for null before it is read here.
                    foreach (Buchungskreis i in Buchungskreis.listBuKrAlt.ToArray())
                    {
                        _ListeGetrennt.Add(i.NummerAlt + ";" + i.NummerNeu.ToString());
                    }
                    try
                    {
                        // After OK, FileName holds a full path, and Path.Combine returns a rooted
                        // second argument unchanged, so the file goes to the folder the user
                        // chose. Write errors are shown in a message box rather than thrown.
                        File.WriteAllLines(Path.Combine(dataFileDialog.InitialDirectory, dataFileDialog.FileName),
                       _ListeGetrennt.ToArray(), Encoding.GetEncoding(1252));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion

        #region DATANA
        /// <summary>
        /// Loads the Kost1/Kost2 redirection tables for the given directory and binds them to their
        /// grids.
        /// </summary>
        private void Controlling_Einlesen(string PathImport, string Umleitungsdatei)
        {
            // Both grids are cleared first, so an empty path leaves them blank instead of showing
            // old data.
            gridControl_Umleitung_Kost1.DataSource = null;
            gridControl_Umleitung_Kost2.DataSource = null;

            if (!string.IsNullOrEmpty(PathImport))
            {
                // The call is expected to fill Kontenrahmen_Alt.Dict_Kost1 and Dict_Kost2, which
                // are read right after it.
                Kontenrahmen_Alt.Get_Controlling_Umleitung(faktoren, parameterImport, PathImport);

                gridControl_Umleitung_Kost1.DataSource = Kontenrahmen_Alt.Dict_Kost1.ToArray();
                Init_GridControl_Kost1();
                gridControl_Umleitung_Kost2.DataSource = Kontenrahmen_Alt.Dict_Kost2.ToArray();
                Init_GridControl_Kost2();

                // "Datei" is shown as the controlling origin only if at least one of the two
                // tables has entries; otherwise the origin text is left as it was.
                if (Kontenrahmen_Alt.Dict_Kost1.Count > 0 || Kontenrahmen_Alt.Dict_Kost2.Count > 0)
                {
                    Ts_Txt_Herkunft_Controlling.Text = "Datei";
                }
                // The SKR tab is selected only after a load attempt with a path.
                xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
            }
        }
        private void Controlling_Import()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                // The filter limits the choice to files named exactly dtb_controlling.csv.
                openFileDialog.Filter = "Umleitungsdateien (dtb_controlling.csv)|dtb_controlling.csv";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    FileInfo f = new FileInfo(openFileDialog.FileName);
                    // The file's directory and name are passed on, and Controlling_Einlesen loads
                    // from that directory.
                    Controlling_Einlesen(f.DirectoryName, f.Name);
                }
            }
        }
        /// <summary>
        /// Saves a dtb_controlling.csv file to the chosen location, using the same save dialog and
        /// write-error handling as Buchungskreise_Speichern.
        /// </summary>
        private void Controlling_Speichern()
        {
            List<string> _ListeGetrennt = new List<string>();
            string _FileCsv = @"dtb_" + "controlling" + ".csv";
            using (SaveFileDialog dataFileDialog = new SaveFileDialog())
            {
                dataFileDialog.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                dataFileDialog.Filter = "Umleitungsdateien (" + _FileCsv + ")|dtb_controlling.csv";
                dataFileDialog.FileName = _FileCsv;

                if (dataFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The header row names the four columns: old and new cost centre, and old and
                    // new cost object.
                    _ListeGetrennt.Add("Kostenstelle_ALT;Kostenstelle_NEU;Kostentraeger_ALT;Kostentraeger_NEU");
                    try
                    {
                        // As in Buchungskreise_Speichern, the full path in FileName wins over
                        // InitialDirectory, and the file is written in code page 1252.
                        File.WriteAllLines(Path.Combine(dataFileDialog.InitialDirectory, dataFileDialog.FileName),
                       _ListeGetrennt.ToArray(), Encoding.GetEncoding(1252));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion
    }
}
