/*
 * Loads, displays and saves two account mapping tables for the main form, and lays out the columns
 * of the client, debtor, creditor, general-ledger and sub-account grids. The reading methods take
 * numbers from the form's combo boxes and pass them with parameterImport to Kontenrahmen_Alt,
 * which fills dictKrUmleitung or dictSkipkonten. They then bind a copied array of that dictionary
 * to a grid and call a grid setup method. The import methods let the user pick a CSV and pass its
 * folder to the reading methods, and the save methods write the current dictionary back as code
 * page 1252 lines. Each Init_GridControl method walks the columns already present in one view,
 * makes them read-only and sets visibility, position, width, caption and alignment by field name,
 * so it only has an effect once the view has columns.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using TelroVo.Toolbox.Common.Parameter;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using System.Security.Policy;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region KrUmleitung
        /// <summary>
        /// Reads the account-chart redirect table and shows it in gridControl_Skr_KrUmleitung.
        /// Nothing but the cursor changes when comboBoxEdit_Skr_Skr_Standard has index 0. The
        /// Individual argument is not used as passed: it is reset from PathDatei. It becomes true
        /// when a folder is given and false when the toolbar import path is used, so a call from
        /// KrUmleitung_Import with a folder and "a.csv" ends up with true.
        /// </summary>
        private void KrUmleitung_Einlesen(string PathDatei, string Umleitungsdatei, bool Individual)
        {
            // The wait cursor is set back to the default at the end on both paths, including the
            // skipped read for index 0.
            this.Cursor = Cursors.WaitCursor;
            String PathImport = String.Empty;
            // Index 0 of the target chart selection skips the whole read; any other index reads
            // the table.
            if (comboBoxEdit_Skr_Skr_Standard.SelectedIndex != 0)
            {
                // Individualdatei
                if (String.IsNullOrEmpty(PathDatei))
                {
                    // An empty PathDatei means a standard read from the toolbar import folder, so
                    // the flag is cleared and the per-file hint below is not shown.
                    PathImport = bar_Txt_Path_Import.EditValue.ToString();
                    Individual = false;
                }
                else
                {
                    // A given folder marks a read of a chosen file, which later shows the extra
                    // hint message.
                    PathImport = PathDatei;
                    Individual = true;
                }
                // Convert.ToInt32 on an object returns 0 for null and throws on text that is not a
                // number, so an empty combo box passes 0 to Get_KrUmleitung.
                Int32 Mandant_Kontenrahmen_Alt = Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.EditValue);
                Int32 Kontenrahmen_Ziel = Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue);
                Int32 Mandant_Laenge_Sachkonten = Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue);
                Int32 Laenge_Sachkonten = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);

                // The lines below read Kontenrahmen_Alt.dictKrUmleitung and
                // parameterImport.Herkunft_Datei_KrUmleitung right after this call, so both are
                // taken as its output.
                Kontenrahmen_Alt.Get_KrUmleitung(parameterImport,
                                                 Mandant_Kontenrahmen_Alt,
                                                 Kontenrahmen_Ziel,
                                                 Mandant_Laenge_Sachkonten,
                                                 Laenge_Sachkonten,
                                                 PathImport,
                                                 Umleitungsdatei,
                                                 Individual);
                // ToArray copies the dictionary into an array of key/value pairs, so the grid
                // shows a snapshot. Later changes to dictKrUmleitung appear only after it is bound
                // again.
                gridControl_Skr_KrUmleitung.DataSource = Kontenrahmen_Alt.dictKrUmleitung.ToArray();

                // A non-empty table switches the chart section into its active look and disables
                // the client chart group and the target chart selection, so the inputs of this
                // read can't be changed afterwards. An empty result leaves these controls as they
                // were, and nothing in this method enables them again.
                if (Kontenrahmen_Alt.dictKrUmleitung.Count > 0)
                {
                    groupControl_Kontenrahmen.Appearance.BorderColor = Color.LightBlue;
                    Grp_Skr_Neu.ForeColor = Color.Blue;
                    Grp_Skr_PraefixPersonen.ForeColor = Color.Blue;
                    groupControl_Kontenrahmen.Text = "Kontenrahmen - Wechsel - aktiv";
                    Grp_Mandant_Skr.Enabled = false;
                    comboBoxEdit_Skr_Skr_Standard.Enabled = false;
                    // Shows the source file recorded by the read in the status strip.
                    Ts_Txt_Herkunft_KrWechsel.Text = parameterImport.Herkunft_Datei_KrUmleitung;
                }

                // Runs after the new array is bound, so it works on the grid built from this read.
                Init_GridControl_Skr_Umleitung();
                // A non-empty static list_Umleitung_Vorabpruefung takes priority over the
                // Individual branch: the error form is shown modally first, then the hint.
                if (TelroVo.Toolbox.Common.Parameter.Kontenrahmen.list_Umleitung_Vorabpruefung.Count > 0)
                {
                    // The using block disposes the form after ShowDialog returns, because a form
                    // shown modally is not disposed when it closes.
                    using (Form_Information_Error formInformationError = new Form_Information_Error(faktoren, Kontenrahmen_Alt))
                    {
                        formInformationError.ShowDialog();
                    }
                    MessageBox.Show("Prüfen Sie den Kontenrahmen für den Projektdatenimport.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // All three branches end the same way. They switch to the chart tab and select
                    // the whole text of textEdit_Skr_Tdconv, so typing replaces it at once.
                    xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
                    textEdit_Skr_Tdconv.Select();
                    textEdit_Skr_Tdconv.SelectAll();
                }
                else if (Individual)
                {
                    // Reached only for a chosen file when the pre-check list is empty; only the
                    // caption differs from the first hint.
                    MessageBox.Show("Prüfen Sie den Kontenrahmen für den Projektdatenimport.", "KrUmleitung - Individual Datei Einlesen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
                    textEdit_Skr_Tdconv.Select();
                    textEdit_Skr_Tdconv.SelectAll();
                }
                else
                {
                    // Standard read with an empty pre-check list: no message, only the tab and
                    // focus change.
                    xtra_Tc_Kontenrahmen.SelectedTabPage = Tp_Kontenrahmen_Skr;
                    textEdit_Skr_Tdconv.Select();
                    textEdit_Skr_Tdconv.SelectAll();
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lets the user pick a redirect CSV, starting in the toolbar import folder, and reads it
        /// through KrUmleitung_Einlesen with the file's folder and name split apart. The folder of
        /// a chosen file is not empty, so the read takes the individual-file path. Cancelling the
        /// dialog does nothing.
        /// </summary>
        private void KrUmleitung_Import()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // The toolbar path must have a value here; a null EditValue makes ToString throw
                // before the dialog opens.
                openFileDialog.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                // Only .csv files are listed.
                openFileDialog.Filter = "Umleitungsdateien (*.csv)|*.csv";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var fileInfo = new FileInfo(openFileDialog.FileName);
                    KrUmleitung_Einlesen(fileInfo.DirectoryName, fileInfo.Name, true);
                }
            }
        }

        /// <summary>
        /// Writes the current redirect table to a CSV chosen by the user, proposed as
        /// dtb_umleitung.csv in the import folder. Each entry becomes one line "Key;Value" with no
        /// header row, so a pair with key 1200 and value 1800 is written as "1200;1800". Cancelling
        /// writes nothing.
        /// </summary>
        private void KrUmleitung_Speichern()
        {
            List<String> list_Umleitung = new List<string>();

            String FileName = "dtb_umleitung.csv";

            using (SaveFileDialog dataFileDialog = new SaveFileDialog())
            {
                dataFileDialog.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                dataFileDialog.Filter = "Umleitungsdateien (*.csv)|*.csv";
                dataFileDialog.FileName = FileName;
                if (dataFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Iterates over a copied array, in the dictionary's enumeration order, rather
                    // than over the dictionary itself.
                    foreach (KeyValuePair<String, String> item in Kontenrahmen_Alt.dictKrUmleitung.ToArray())
                    {
                        list_Umleitung.Add(item.Key + ";" + item.Value);
                    }

                    try
                    {
                        // After OK, FileName holds the full selected path, and Path.Combine
                        // returns a rooted second argument unchanged. The file is therefore
                        // written where the user chose, not necessarily in InitialDirectory.
                        // WriteAllLines creates the file or overwrites an existing one.
                        System.IO.File.WriteAllLines(System.IO.Path.Combine(dataFileDialog.InitialDirectory, dataFileDialog.FileName),
                              list_Umleitung.ToArray(),
                              System.Text.Encoding.GetEncoding(1252));
                    }
                    catch (Exception ex)
                    {
                        // A write error, such as a locked file or missing access, is only reported
                        // in a message box and not rethrown.
                        MessageBox.Show(ex.Message, "Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion
        #region Skipkonten
        /// <summary>
        /// Reloads the skip-account list. The grid and the recorded source file are cleared first,
        /// so stale rows are not left on display if the read throws. When SkipKontenStandard is
        /// false, no file is read: the dictionary is replaced by an empty one, the grid stays empty
        /// and the status strip shows the fixed label "GDPdU".
        /// </summary>
        private void Skipkonten_Einlesen(Boolean IndividualDatei, String PathImport)
        {
            this.gridControl_Skipkonten.DataSource = null;
            this.parameterImport.Herkunft_Datei_Skipkonten = null;
            if (SkipKontenStandard)
            {
                // An empty path falls back to the toolbar import folder; Skipkonten_Import passes
                // the chosen file's folder instead.
                if (String.IsNullOrEmpty(PathImport))
                {
                    PathImport = bar_Txt_Path_Import.EditValue.ToString();
                }
                // The selected index of comboBoxEdit_Einstellungen_Aufbereitung is passed as a
                // plain number, so reordering that combo box's items changes what Get_Skipkonten
                // receives.
                Kontenrahmen_Alt.Get_Skipkonten(this.parameterImport,
                                                Convert.ToInt32(this.comboBoxEdit_Mandant_Skr_Alt.EditValue),
                                                Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue),
                                                comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex,
                                                PathImport);
                // Bound as a copied array of key/value pairs, like the redirect grid, and only
                // then formatted.
                gridControl_Skipkonten.DataSource = Kontenrahmen_Alt.dictSkipkonten.ToArray();
                Init_GridControl_Skipkonten();
                Ts_Txt_Herkunft_Skipkonten.Text = this.parameterImport.Herkunft_Datei_Skipkonten;
            }
            else
            {
                // A new empty dictionary replaces any earlier list, so a later save writes an
                // empty file.
                Kontenrahmen_Alt.dictSkipkonten = new SortedDictionary<string, Int32>();
                Ts_Txt_Herkunft_Skipkonten.Text = "GDPdU";
            }
        }

        /// <summary>
        /// Opens the import folder with a filter pattern that lists only files named
        /// dtb_skipkonten.csv. Only the folder of the chosen file is handed to Skipkonten_Einlesen,
        /// not its name.
        /// </summary>
        private void Skipkonten_Import()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                openFileDialog.Filter = "Skipkontendateien (dtb_*.csv)|dtb_skipkonten.csv";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var fileInfo = new FileInfo(openFileDialog.FileName);
                    Skipkonten_Einlesen(true, fileInfo.DirectoryName);
                }
            }
        }

        /// <summary>
        /// Saves the keys of dictSkipkonten, one account per line, to a CSV proposed as
        /// dtb_skipkonten.csv. The Int32 values are not written. It uses the same path handling and
        /// code page 1252 as KrUmleitung_Speichern, and a write error ends in a message box.
        /// </summary>
        private void Skipkonten_Speichern()
        {
            List<String> list_Skipkonten = new List<string>();

            String FileName = "dtb_skipkonten" + ".csv";

            using (SaveFileDialog dataFileDialog = new SaveFileDialog())
            {
                dataFileDialog.InitialDirectory = bar_Txt_Path_Import.EditValue.ToString();
                dataFileDialog.Filter = "Skipdateien (dtb_skipkonten.csv)|*.csv";
                dataFileDialog.FileName = FileName;

                if (dataFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (KeyValuePair<String, Int32> item in Kontenrahmen_Alt.dictSkipkonten.ToArray())
                    {
                        list_Skipkonten.Add(item.Key);
                    }

                    try
                    {
                        System.IO.File.WriteAllLines(System.IO.Path.Combine(dataFileDialog.InitialDirectory, dataFileDialog.FileName),
                              list_Skipkonten.ToArray(),
                              System.Text.Encoding.GetEncoding(1252));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion
        #region Steuerung_Ablage
        /// <summary>
        /// Adjusts the form to two settings. The receipt statistics page is hidden when
        /// comboBoxEdit_Belege has index 0 and shown otherwise, and the fixing selector with its
        /// label is shown only for output index 0. The status bar tooltip is rebuilt from the
        /// current caption, so the method has to run again after that caption changes.
        /// </summary>
        private void Beleglink_Steuerung_Ablage()
        {
            // Belege vorhanden
            if (comboBoxEdit_Belege.SelectedIndex == 0)
            {
                Tp_Statistik_Belege.PageVisible = false;
            }
            else
            {
                Tp_Statistik_Belege.PageVisible = true;
            }
            // Fixierung
            if (cbx_Einstellungen_Ausgabe_WK.SelectedIndex == 0)
            {
                // Each call resets the fixing choice: shown, it starts at index 0; hidden, it is
                // forced to index 1. A value left from before never survives a change of the
                // output setting.
                this.comboBoxEdit_Fixierung.Visible = true;
                this.comboBoxEdit_Fixierung.SelectedIndex = 0;
                this.Lbl_Fixierung.Visible = true;
            }
            else
            {
                this.comboBoxEdit_Fixierung.Visible = false;
                this.comboBoxEdit_Fixierung.SelectedIndex = 1;
                this.Lbl_Fixierung.Visible = false;
            }

            // SuperTip Kommentare:
            bar_StaticItem_Bottom_1.SuperTip = new DevExpress.Utils.SuperToolTip();
            // A new SuperToolTip is created on each call, so repeated calls don't add items to an
            // old one. With the fixed width off, the tip's width follows the text up to MaxWidth
            // 500.
            bar_StaticItem_Bottom_1.SuperTip.FixedTooltipWidth = false;
            bar_StaticItem_Bottom_1.SuperTip.MaxWidth = 500;
            // The only item is the caption text of the same status item.
            bar_StaticItem_Bottom_1.SuperTip.Items.Add(bar_StaticItem_Bottom_1.Caption.ToString());
        }

        #endregion
        #region Gridview
        #region Gridview_Mandant
        /// <summary>
        /// Formats the client grid by field name. Address, contact, tax and the single fiscal-year
        /// part fields are hidden. Provider through WjEnde get positions 0 to 11. Fields named in
        /// no branch keep their visibility and the MinWidth of 80 set at the top of the loop.
        /// </summary>
        private void Init_GridControl_Mandant()
        {
            this.gridView_Mandant.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            foreach (GridColumn col in this.gridView_Mandant.Columns)
            {
                // Base values for every column; the branches below only override them.
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 80;

                // String.Equals compares ordinally and case-sensitively, so a field named "jahr"
                // would match no branch and keep the base values.
                if (col.FieldName.Equals("Art_Laenge_Sachkonten"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Art_Laenge_Debitoren"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Art_Laenge_Kreditoren"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Art_Laenge_Personenkonten"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Anrede"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Beraternummer"))
                {
                    // Berater sits at position 1, right after Provider at 0.
                    col.VisibleIndex = 1;
                    col.Caption = "Berater";
                }
                else if (col.FieldName.Equals("EuLand"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Email"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Fax"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("FinanzamtNummer"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Gegenstand"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Hauswaehrung"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Jahr"))
                {
                    // Jahr gets no position, only a narrower width and centred cells.
                    col.MinWidth = 40;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Kurzbezeichnung"))
                {
                    col.VisibleIndex = 3;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("LaengeSachkonten"))
                {
                    // The two length columns sit at positions 6 and 7 with the short captions
                    // Sachkonten and Personen.
                    col.VisibleIndex = 6;
                    col.MinWidth = 70;
                    col.Caption = "Sachkonten";
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("LaengePersonenkonten"))
                {
                    col.VisibleIndex = 7;
                    col.MinWidth = 70;
                    col.Caption = "Personen";
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Laenge_Debitoren_Min"))
                {
                    // The min and max length columns get no position, only width, caption and
                    // centring.
                    col.MinWidth = 90;
                    col.Caption = "Debitoren Min";
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Laenge_Debitoren_Max"))
                {
                    col.MinWidth = 90;
                    col.Caption = "Debitoren Max";
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Laenge_Kreditoren_Min"))
                {
                    col.MinWidth = 90;
                    col.Caption = "Kreditoren Min";
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Laenge_Kreditoren_Max"))
                {
                    col.MinWidth = 90;
                    col.Caption = "Kreditoren Max";
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Mandantennummer"))
                {
                    col.VisibleIndex = 2;
                    col.MinWidth = 60;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.Caption = "Mandant";
                }
                else if (col.FieldName.Equals("Mandant_Nummer_Neu"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Mobiltelefon"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Name1"))
                {
                    col.VisibleIndex = 4;
                }
                else if (col.FieldName.Equals("Name2"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Name3"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Name4"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("PathOriginalFibu"))
                {
                    col.MinWidth = 250;
                }
                else if (col.FieldName.Equals("Plz"))
                {
                    col.MinWidth = 50;
                }
                else if (col.FieldName.Equals("Postfach"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("PlzPostfach"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Provider"))
                {
                    // Provider is placed first.
                    col.VisibleIndex = 0;
                    col.MinWidth = 80;
                }
                else if (col.FieldName.Equals("Result"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("SKR"))
                {
                    col.VisibleIndex = 5;
                    col.MinWidth = 40;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("SteuerNummer"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Telefon1"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Unternehmensform"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("Url"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("UstID"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("VersteuerungsArt"))
                {
                    // The two tax columns take positions 8 and 9 with short captions.
                    col.VisibleIndex = 8;
                    col.MinWidth = 70;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.Caption = "Ust-Art";
                }
                else if (col.FieldName.Equals("VersteuerungsZeitraum"))
                {
                    col.VisibleIndex = 9;
                    col.MinWidth = 70;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.Caption = "Ust-Zeitraum";
                }
                else if (col.FieldName.Equals("WjId"))
                {
                    // The separate day, month and year parts of the fiscal year are hidden; the
                    // combined WjBeginn and WjEnde columns are shown at 10 and 11 instead.
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("WjBeginnTag"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("WjBeginnMonat"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("WjBeginnJahr"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("WjEndeTag"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("WjEndeMonat"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("WjEndeJahr"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("WjBeginn"))
                {
                    col.VisibleIndex = 10;
                    col.MinWidth = 80;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("WjEnde"))
                {
                    col.VisibleIndex = 11;
                    col.MinWidth = 80;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
        }
        #endregion
        #region Gridview_Debitoren
        /// <summary>
        /// Formats the debtor grid as an allow-list: the final else hides every field not named in
        /// a branch, so a new property of the bound type stays hidden until a branch is added for
        /// it. AltKonto and KONTO come first, with KONTO in light yellow in header and cells. Name,
        /// collective account, address, tax, two bank blocks, client and booking day follow at
        /// positions 2 to 21.
        /// </summary>
        private void Init_GridControl_Debitoren()
        {
            this.gridView_Debitoren.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            foreach (GridColumn col in this.gridView_Debitoren.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 80;

                // Hidden explicitly, with the same result as the final else.
                if (col.FieldName.Equals("Abgelehnt"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("AltKonto"))
                {
                    col.VisibleIndex = 0;
                }
                else if (col.FieldName.Equals("KONTO"))
                {
                    col.VisibleIndex = 1;
                    col.MinWidth = 80;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.AppearanceHeader.BackColor = Color.LightYellow;
                    col.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (col.FieldName.Equals("KURZBEZ"))
                {
                    col.VisibleIndex = 2;
                    col.MinWidth = 150;
                }
                else if (col.FieldName.Equals("VERDICHTKONTO"))
                {
                    col.VisibleIndex = 3;
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.Caption = "Sammelkonto";
                }
                else if (col.FieldName.Equals("STRASSE"))
                {
                    col.VisibleIndex = 4;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("PLZ"))
                {
                    col.VisibleIndex = 5;
                    col.MinWidth = 50;
                }
                else if (col.FieldName.Equals("ORT"))
                {
                    col.VisibleIndex = 6;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("LAND"))
                {
                    col.VisibleIndex = 7;
                    col.MinWidth = 60;
                }
                else if (col.FieldName.Equals("PLZPOSTFACH"))
                {
                    col.VisibleIndex = 8;
                    col.MinWidth = 90;
                }
                else if (col.FieldName.Equals("POSTFACH"))
                {
                    col.VisibleIndex = 9;
                }
                else if (col.FieldName.Equals("STEUERNUMMER"))
                {
                    col.VisibleIndex = 10;
                    col.MinWidth = 110;
                }
                else if (col.FieldName.Equals("USTID"))
                {
                    col.VisibleIndex = 11;
                }
                else if (col.FieldName.Equals("BLZ1"))
                {
                    col.VisibleIndex = 12;
                }
                else if (col.FieldName.Equals("BANKKONTO1"))
                {
                    col.VisibleIndex = 13;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("IBAN1"))
                {
                    col.VisibleIndex = 14;
                    col.MinWidth = 120;
                }
                else if (col.FieldName.Equals("SWIFT1"))
                {
                    col.VisibleIndex = 15;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("BLZ2"))
                {
                    col.VisibleIndex = 16;
                }
                else if (col.FieldName.Equals("BANKKONTO2"))
                {
                    col.VisibleIndex = 17;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("IBAN2"))
                {
                    col.VisibleIndex = 18;
                    col.MinWidth = 120;
                }
                else if (col.FieldName.Equals("SWIFT2"))
                {
                    col.VisibleIndex = 19;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("MANDANT"))
                {
                    col.VisibleIndex = 20;
                    col.MinWidth = 60;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // Filtering by display text makes the filter list offer what the cells show
                    // rather than the raw values.
                    col.FilterMode = ColumnFilterMode.DisplayText;
                    col.Caption = "Mandant";
                }
                else if (col.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    col.VisibleIndex = 21;
                    col.MinWidth = 120;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else
                {
                    // Catch-all: any field not listed above is hidden.
                    col.Visible = false;
                }
            }
        }
        #endregion
        #region Gridview_Kreditoren
        /// <summary>
        /// Same allow-list, order and formatting as the debtor grid, applied to
        /// gridView_Kreditoren. The KONTO branch sets the same values in a different order, with
        /// the same result. The two grids stay alike only if a change is made in both methods.
        /// </summary>
        private void Init_GridControl_Kreditoren()
        {
            this.gridView_Kreditoren.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            foreach (GridColumn col in this.gridView_Kreditoren.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 80;

                if (col.FieldName.Equals("Abgelehnt"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("AltKonto"))
                {
                    col.VisibleIndex = 0;
                }
                else if (col.FieldName.Equals("KONTO"))
                {
                    col.MinWidth = 80;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.VisibleIndex = 1;
                    col.AppearanceHeader.BackColor = Color.LightYellow;
                    col.AppearanceCell.BackColor = Color.LightYellow;

                }
                else if (col.FieldName.Equals("KURZBEZ"))
                {
                    col.VisibleIndex = 2;
                    col.MinWidth = 150;
                }
                else if (col.FieldName.Equals("VERDICHTKONTO"))
                {
                    col.VisibleIndex = 3;
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.Caption = "Sammelkonto";
                }
                else if (col.FieldName.Equals("STRASSE"))
                {
                    col.VisibleIndex = 4;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("PLZ"))
                {
                    col.VisibleIndex = 5;
                    col.MinWidth = 50;
                }
                else if (col.FieldName.Equals("ORT"))
                {
                    col.VisibleIndex = 6;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("LAND"))
                {
                    col.VisibleIndex = 7;
                    col.MinWidth = 60;
                }
                else if (col.FieldName.Equals("PLZPOSTFACH"))
                {
                    col.VisibleIndex = 8;
                    col.MinWidth = 90;
                }
                else if (col.FieldName.Equals("POSTFACH"))
                {
                    col.VisibleIndex = 9;
                }
                else if (col.FieldName.Equals("STEUERNUMMER"))
                {
                    col.VisibleIndex = 10;
                    col.MinWidth = 110;
                }
                else if (col.FieldName.Equals("USTID"))
                {
                    col.VisibleIndex = 11;
                }
                else if (col.FieldName.Equals("BLZ1"))
                {
                    col.VisibleIndex = 12;
                }
                else if (col.FieldName.Equals("BANKKONTO1"))
                {
                    col.VisibleIndex = 13;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("IBAN1"))
                {
                    col.VisibleIndex = 14;
                    col.MinWidth = 120;
                }
                else if (col.FieldName.Equals("SWIFT1"))
                {
                    col.VisibleIndex = 15;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("BLZ2"))
                {
                    col.VisibleIndex = 16;
                }
                else if (col.FieldName.Equals("BANKKONTO2"))
                {
                    col.VisibleIndex = 17;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("IBAN2"))
                {
                    col.VisibleIndex = 18;
                    col.MinWidth = 120;
                }
                else if (col.FieldName.Equals("SWIFT2"))
                {
                    col.VisibleIndex = 19;
                    col.MinWidth = 100;
                }
                else if (col.FieldName.Equals("MANDANT"))
                {
                    col.VisibleIndex = 20;
                    col.MinWidth = 60;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    col.FilterMode = ColumnFilterMode.DisplayText;
                    col.Caption = "Mandant";
                }
                else if (col.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    col.VisibleIndex = 21;
                    col.MinWidth = 120;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else
                {
                    col.Visible = false;
                }
            }
        }
        #endregion
        #region Gridview_Sachkonten
        /// <summary>
        /// Formats the general-ledger grid. Unlike the debtor and creditor grids there is no
        /// catch-all: only the listed fields are hidden, and any other field stays visible with
        /// MinWidth 80. AltKonto, KONTO, KURZBEZ and BEZEICHNUNG take positions 0 to 3. KONTO is in
        /// light yellow but, unlike in the person-account grids, not centred.
        /// </summary>
        private void Init_GridControl_Sachkonten()
        {
            this.gridView_Sachkonten.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            foreach (GridColumn col in this.gridView_Sachkonten.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 80;

                if (col.FieldName.Equals("Abgelehnt"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("AltKonto"))
                {
                    col.VisibleIndex = 0;
                    col.MinWidth = 80;
                }
                else if (col.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("KONTO"))
                {
                    col.VisibleIndex = 1;
                    col.MinWidth = 80;
                    col.AppearanceHeader.BackColor = Color.LightYellow;
                    col.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (col.FieldName.Equals("KURZBEZ"))
                {
                    col.VisibleIndex = 2;
                    col.MinWidth = 130;
                }
                else if (col.FieldName.Equals("BEZEICHNUNG"))
                {
                    col.VisibleIndex = 3;
                    col.MinWidth = 130;
                }
                else if (col.FieldName.Equals("MANDANT"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("SATZART"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("TypKonto"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("WAEHRUNGKONTO"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("WID_KONTO"))
                {
                    col.Visible = false;
                }
            }
        }
        #endregion

        #region Gridview_Unterkonten
        /// <summary>
        /// Formats the sub-account grid. Every column is read-only with MinWidth 80, and booking
        /// day, client and record type are hidden. No header alignment and no positions are set
        /// here, so headers keep the view's default alignment and columns keep their order.
        /// </summary>
        private void Init_GridControl_Unterkonten()
        {
            foreach (GridColumn col in this.gridView_Unterkonten.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 80;

                if (col.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("UKTO_KONTONR"))
                {
                    // The narrow 40 overrides the base width of 80 for the number column.
                    col.MinWidth = 40;
                    col.Caption = "Nr.";
                }
                else if (col.FieldName.Equals("UKTO_KONTOBEZEICHNUNG"))
                {
                    col.MinWidth = 150;
                    col.Caption = "Bezeichnung";
                }
                else if (col.FieldName.Equals("MANDANT"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("SATZARTUKTO"))
                {
                    col.Visible = false;
                }
            }
        }
        #endregion

        #endregion
    }
}
