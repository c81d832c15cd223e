/*
 * Fills the client ("Mandant") section of the main form from the first record of a third-party
 * import, then decides whether the conversion may start. Analyse_Provider copies master data,
 * fiscal year, chart of accounts (SKR), account lengths and tax settings into the editors. It
 * turns raw text values into combo indices, marks unknown or missing values with red or yellow
 * label colors, and flags the pre-check as done on the passed Faktoren. Pruefen_Convert then reads
 * those combos and label colors back to enable or disable the Convert bar button. The yellow
 * BackColor of the two fiscal-year labels is the shared state between the two methods.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Reads only ListeStammMandanten from the import; all editor values come from entry [0],
        /// while the whole list is bound to the client grid. The faktoren argument is only written,
        /// never read, and the provider supplies only the caption text.
        /// </summary>
        private void Analyse_Provider(Faktoren faktoren, IThirdPartyProvider provider, ThirdPartyProvidersImport thirdPartyProvidersImport)
        {
            // With a null list nothing happens at all: no grid binding, and Pruefen_Convert is not
            // called, so the Convert button keeps whatever state it had.
            if (thirdPartyProvidersImport.ListeStammMandanten != null)
            {
                // Falls die Quelldateien nicht plan berechenbar sind existert mindestens ein Eintrag mit der Eigenschaft 'Result = false'
                if ((thirdPartyProvidersImport.ListeStammMandanten.Count > 0) && (!thirdPartyProvidersImport.ListeStammMandanten[0].Result))
                {
                    // Only entry [0] is tested for Result; a failed first entry discards this
                    // analysis and restarts the import instead of showing partial data.
                    Neuer_Import();
                    return;
                }

                // These two tabs are only ever hidden here, never shown again, so an unchecked
                // module stays invisible until other code restores it.
                if (!checkEdit_Finanzbuchhaltung.Checked)
                    Tp_Statistik_Fibu.PageVisible = false;
                if (!checkEdit_Anlagenbuchhaltung.Checked)
                    Tp_Statistik_Inventar.PageVisible = false;

                // The grid is bound before Init_GridControl_Mandant runs, so that setup works
                // against the already loaded rows.
                gridControl_Mandant.DataSource = thirdPartyProvidersImport.ListeStammMandanten;
                Init_GridControl_Mandant();

                #region ListeStammMandanten

                // An empty list skips every editor assignment and leaves Vorab_Pruefung_Erledigt
                // unset, but Pruefen_Convert still runs on whatever the controls held before.
                if (thirdPartyProvidersImport.ListeStammMandanten.Count > 0)
                {
                    // Mandanteninfos
                    labelControl_Mandant_Name.Text = thirdPartyProvidersImport.ListeStammMandanten[0].Kurzbezeichnung;
                    // Only the text after the last dot of the provider class name is kept, e.g.
                    // "A.B.Provider" with short name "X" yields "Provider  -  X".
                    groupControl_Mandant.Text = provider.NameDerKlasse.Split('.').Last() + "  -  " + labelControl_Mandant_Name.Text;
                    labelControl_Mandant_Adresse_1.Text = thirdPartyProvidersImport.ListeStammMandanten[0].Strasse;
                    labelControl_Mandant_Adresse_2.Text = thirdPartyProvidersImport.ListeStammMandanten[0].Plz + " " + thirdPartyProvidersImport.ListeStammMandanten[0].Ort;
                    textEdit_Mandant_Nummer_Alt.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Mandantennummer;
                    // The new client number starts as a string copy of the old one, so the user
                    // edits a prefilled value.
                    textEdit_Mandant_Nummer_Neu.EditValue = textEdit_Mandant_Nummer_Alt.EditValue.ToString();

                    // DoEvents lets the form repaint between the filling steps while everything
                    // stays on the UI thread; the wait cursor is set again after each pump.
                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;

                    #region Mandant

                    textEdit_Mandant_Art_Skr.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].SkrArt;

                    textEdit_Mandant_Art_Laenge_Sachkonten.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Sachkonten;
                    // A Sachkonten length marked "angeliefert" is taken as given by the source and
                    // locked; any other origin leaves the length combo editable.
                    if (thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Sachkonten.Equals("angeliefert"))
                    {
                        comboBoxEdit_Mandant_Laenge_Sachkonten.Enabled = false;
                    }
                    else
                    {
                        comboBoxEdit_Mandant_Laenge_Sachkonten.Enabled = true;
                    }

                    textEdit_Mandant_Art_Laenge_Personenkonten.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Personenkonten;

                    // Each of the four Debitor/Kreditor bounds falls back to the general
                    // LaengePersonenkonten when its own value is null or empty.
                    textEdit_Mandant_Von_Debitor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Debitoren_Min;
                    if (string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Debitoren_Min))
                    {
                        textEdit_Mandant_Von_Debitor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;
                    }
                    textEdit_Mandant_Bis_Debitor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Debitoren_Max;
                    if (string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Debitoren_Max))
                    {
                        textEdit_Mandant_Bis_Debitor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;
                    }
                    // Debitoren and Kreditoren both show the same origin text as the personal
                    // accounts, since the record carries only one such field.
                    textEdit_Mandant_Art_Laenge_Debitoren.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Personenkonten;

                    textEdit_Mandant_Von_Kreditor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Kreditoren_Min;
                    if (string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Kreditoren_Min))
                    {
                        textEdit_Mandant_Von_Kreditor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;
                    }
                    textEdit_Mandant_Bis_Kreditor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Kreditoren_Max;
                    if (string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].Laenge_Kreditoren_Max))
                    {
                        textEdit_Mandant_Bis_Kreditor.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;
                    }
                    textEdit_Mandant_Art_Laenge_Kreditoren.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].Art_Laenge_Personenkonten;

                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;

                    #endregion // Mandant


                    #region Wirtschaftsjahr

                    // Only WjBeginn decides the branch; WjEnde is then parsed without its own
                    // check.
                    if (!string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].WjBeginn))
                    {
                        dTP_Jahr_Von.Value = Convert.ToDateTime(thirdPartyProvidersImport.ListeStammMandanten[0].WjBeginn);
                        dTP_Jahr_Bis.Value = Convert.ToDateTime(thirdPartyProvidersImport.ListeStammMandanten[0].WjEnde);

                        // The end date is pushed to the last day of its month, e.g. WjEnde
                        // 15.06.2023 gives DaysInMonth(2023, 6) = 30 and a new end of 30.6.2023.
                        int day = Convert.ToDateTime(thirdPartyProvidersImport.ListeStammMandanten[0].WjEnde).Day;
                        int month = Convert.ToDateTime(thirdPartyProvidersImport.ListeStammMandanten[0].WjEnde).Month;
                        int year = Convert.ToDateTime(thirdPartyProvidersImport.ListeStammMandanten[0].WjEnde).Year;
                        int wjMaxDay = DateTime.DaysInMonth(year, month);
                        if (day != wjMaxDay)
                        {
                            // The rebuilt date string is in day.month.year order and is parsed
                            // with Convert.ToDateTime, i.e. under the current culture.
                            dTP_Jahr_Bis.Value = Convert.ToDateTime((wjMaxDay) + "." + month + "." + year);
                        }
                        // Clearing BackColor is what Pruefen_Convert checks; only with both labels
                        // at Color.Empty can the Convert button be enabled.
                        Lbl_Jahr_Von.BackColor = Color.Empty;
                        Lbl_Jahr_Bis.BackColor = Color.Empty;
                    }
                    else
                    {
                        // Without a recognized fiscal year the previous calendar year is proposed,
                        // e.g. in 2024 the range 01.01.2023 to 31.12.2023.
                        dTP_Jahr_Von.Value = Convert.ToDateTime("01." + "01." + (DateTime.Today.Year - 1));
                        dTP_Jahr_Bis.Value = Convert.ToDateTime("31." + "12." + (DateTime.Today.Year - 1));
                        Lbl_Jahr_Von.ForeColor = Color.Red;
                        Lbl_Jahr_Bis.ForeColor = Color.Red;
                        // The yellow background blocks the conversion in Pruefen_Convert until
                        // something clears it; within this file only the recognized-year branch
                        // does.
                        Lbl_Jahr_Von.BackColor = Color.Yellow;
                        Lbl_Jahr_Bis.BackColor = Color.Yellow;
                        MessageBox.Show("Es konnte kein Wirtschaftsjahr erkannt werden. Bitte stellen Sie das korrekte Wirtschaftsjahr ein.", "Wirtschaftsjahr", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion // Wirtschaftsjahr

                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;


                    #region SKR

                    if (!string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].SKR))
                    {
                        // The raw SKR value is first put into the combo and its Text parsed as an
                        // integer; text that is not a number makes Convert.ToInt32 throw.
                        comboBoxEdit_Mandant_Skr_Alt.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].SKR;

                        // The known SKR numbers map to indices 1 to 13 in the listed order, e.g. 4
                        // gives index 2 and 586 gives index 13; any other number falls to index 0.
                        if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 3)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 1;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 4)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 2;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 13)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 3;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 42)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 4;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 45)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 5;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 49)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 6;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 51)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 7;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 520)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 8;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 521)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 9;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 580)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 10;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 581)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 11;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 585)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 12;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.Text) == 586)
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 13;
                        else
                            comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 0;

                        // EditValue is read after the index was set, so this tests the selected
                        // entry, using the same "0" test that Pruefen_Convert uses for the old
                        // SKR.
                        if (comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString() == "0")
                        {
                            Lbl_Alt_Skr.ForeColor = Color.Red;
                            Lbl_Neu_Skr_Standard.ForeColor = Color.Red;
                        }
                        else
                        {
                            Lbl_Alt_Skr.ForeColor = Color.Empty;
                            Lbl_Neu_Skr_Standard.ForeColor = Color.Empty;
                        }
                    }
                    else
                    {
                        // A missing SKR selects index 0 and marks both SKR labels red, the same as
                        // an unrecognized number.
                        comboBoxEdit_Mandant_Skr_Alt.SelectedIndex = 0;
                        Lbl_Alt_Skr.ForeColor = Color.Red;
                        Lbl_Neu_Skr_Standard.ForeColor = Color.Red;
                    }
                    #endregion // SKR

                    // The new standard SKR takes the index of the old one, so both combos' item
                    // lists must keep the same order for the copy to mean the same SKR.
                    comboBoxEdit_Skr_Skr_Standard.SelectedIndex = comboBoxEdit_Mandant_Skr_Alt.SelectedIndex;

                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;

                    #region Längen

                    // Sachkonten lengths 4 to 15 map to indices 0 to 11 (index = length - 4, e.g.
                    // 6 gives 2); missing or out-of-range values also give index 0, which looks
                    // the same as length 4.
                    if (!string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].LaengeSachkonten))
                    {
                        comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengeSachkonten;

                        if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 4)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 0;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 5)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 1;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 6)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 2;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 7)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 3;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 8)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 4;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 9)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 5;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 10)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 6;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 11)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 7;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 12)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 8;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 13)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 9;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 14)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 10;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.Text) == 15)
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 11;
                        else
                            comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex = 0;
                    }

                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;

                    // Personenkonten lengths 5 to 16 map to indices 0 to 11 (index = length - 5,
                    // e.g. 8 gives 3); missing or out-of-range values give index 0.
                    if (!string.IsNullOrEmpty(thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten))
                    {
                        comboBoxEdit_Mandant_Laenge_Personen.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].LaengePersonenkonten;

                        if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 5)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 0;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 6)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 1;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 7)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 2;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 8)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 3;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 9)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 4;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 10)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 5;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 11)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 6;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 12)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 7;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 13)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 8;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 14)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 9;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 15)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 10;
                        else if (Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.Text) == 16)
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 11;
                        else
                            comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = 0;
                    }

                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;

                    // The target lengths take the indices of the source lengths, so the SKR-side
                    // combos must list their lengths in the same order as the Mandant combos.
                    comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex = comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex;
                    comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex;

                    // Raises the personal-account index to at least the general-ledger index. With
                    // the Mandant mappings, equal indices i mean i+4 and i+5 digits, e.g.
                    // Sachkonten 8 (index 4) and Personen 6 (index 1) become index 4, i.e. 9
                    // digits. Equal indices change nothing.
                    if (comboBoxEdit_Skr_Laenge_Personen.SelectedIndex <= comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex)
                    {
                        comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex;
                    }
                    #endregion // Längen

                    // The SKR combo is locked only when the source delivered the SKR and it was
                    // recognized; an unrecognized SKR stays editable so the user can pick one. The
                    // single & evaluates both sides.
                    if ((thirdPartyProvidersImport.ListeStammMandanten[0].SkrArt.Equals("angeliefert")) & (comboBoxEdit_Mandant_Skr_Alt.SelectedIndex > 0))
                    {
                        comboBoxEdit_Mandant_Skr_Alt.Enabled = false;
                    }
                    else
                    {
                        comboBoxEdit_Mandant_Skr_Alt.Enabled = true;
                    }

                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;

                    #region Versteuerung
                    textEdit_Mandant_Versteuerung_Art.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].VersteuerungsArt;
                    // The comparison ignores case, so "Soll", "SOLL" and "soll" all select index
                    // 0; any unmatched value selects index 3.
                    if (textEdit_Mandant_Versteuerung_Art.EditValue.ToString().ToLower() == "soll")
                        comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 0;
                    else if (textEdit_Mandant_Versteuerung_Art.EditValue.ToString().ToLower() == "ist")
                        comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 1;
                    else if (textEdit_Mandant_Versteuerung_Art.EditValue.ToString().ToLower() == "frei")
                        comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 2;
                    else
                        comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex = 3;

                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;

                    // The period follows the same scheme: "monatlich", "quartal" and "jahr" give
                    // indices 0 to 2, anything else index 3. Pruefen_Convert does not test this
                    // field.
                    textEdit_Mandant_Versteuerung_Zeitraum.EditValue = thirdPartyProvidersImport.ListeStammMandanten[0].VersteuerungsZeitraum;
                    if (textEdit_Mandant_Versteuerung_Zeitraum.EditValue.ToString().ToLower() == "monatlich")
                        comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 0;
                    else if (textEdit_Mandant_Versteuerung_Zeitraum.EditValue.ToString().ToLower() == "quartal")
                        comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 1;
                    else if (textEdit_Mandant_Versteuerung_Zeitraum.EditValue.ToString().ToLower() == "jahr")
                        comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 2;
                    else
                        comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex = 3;
                    #endregion // Versteuerung

                    // Set only after the first record was copied completely; an empty list or a
                    // failed first entry never reaches this line.
                    faktoren.Vorab_Pruefung_Erledigt = true;

                    Application.DoEvents();
                    Cursor = Cursors.WaitCursor;
                }
                #endregion // ListeStammMandanten

                // Runs for every non-null list, including an empty one, so the Convert button
                // always reflects the current control state after an analysis.
                Pruefen_Convert();
            }
        }

        /// <summary>
        /// prüfen ab ein Convert ausgeführt werden darf
        /// </summary>
        private void Pruefen_Convert()
        {
            bool geprueft_SkrStandard = false;
            bool mandantSkrAlt = false;
            bool geprueft_VersteuerungArt = false;

            // Without a provider text the method does nothing, leaving the button and all label
            // colors as they were.
            if (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
            {
                if (comboBoxEdit_Skr_Versteuerung_Art.EditValue != null)
                {
                    // Only the literal item text "unbekannt" blocks the conversion here; every
                    // other selected tax type counts as checked.
                    if (comboBoxEdit_Skr_Versteuerung_Art.SelectedItem.ToString() != "unbekannt")
                    {
                        geprueft_VersteuerungArt = true;
                        Lbl_Neu_Versteuerung_Art.ForeColor = Color.Empty;
                        Lbl_Neu_Versteuerung_Art.BackColor = Color.Empty;
                    }
                    else
                    {
                        geprueft_VersteuerungArt = false;
                        Lbl_Neu_Versteuerung_Art.ForeColor = Color.Red;
                        Lbl_Neu_Versteuerung_Art.BackColor = Color.Yellow;
                    }
                }

                if ((comboBoxEdit_Mandant_Skr_Alt.EditValue != null) && (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text)))
                {
                    // An old SKR whose value is "0" (the unrecognized case) keeps the conversion
                    // blocked and marks its label red on yellow.
                    if (comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString() != "0")
                    {
                        mandantSkrAlt = true;
                        Lbl_Alt_Skr.ForeColor = Color.Empty;
                        Lbl_Alt_Skr.BackColor = Color.Empty;
                    }
                    else
                    {
                        mandantSkrAlt = false;
                        Lbl_Alt_Skr.ForeColor = Color.Red;
                        Lbl_Alt_Skr.BackColor = Color.Yellow;
                    }
                }

                if ((comboBoxEdit_Skr_Skr_Standard.EditValue != null) && (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text)))
                {
                    // The new standard SKR is tested the same way, so both old and new SKR must be
                    // non-zero.
                    if (comboBoxEdit_Skr_Skr_Standard.EditValue.ToString() != "0")
                    {
                        geprueft_SkrStandard = true;
                        Lbl_Neu_Skr_Standard.ForeColor = Color.Empty;
                        Lbl_Neu_Skr_Standard.BackColor = Color.Empty;
                    }
                    else
                    {
                        geprueft_SkrStandard = false;
                        Lbl_Neu_Skr_Standard.ForeColor = Color.Red;
                        Lbl_Neu_Skr_Standard.BackColor = Color.Yellow;
                    }
                }

                // All five conditions must hold: tax type, old SKR, new SKR and both fiscal-year
                // labels without background color, the last two being set by Analyse_Provider.
                if ((geprueft_VersteuerungArt) & (mandantSkrAlt) & (geprueft_SkrStandard) & (Lbl_Jahr_Von.BackColor == Color.Empty) & (Lbl_Jahr_Bis.BackColor == Color.Empty))
                {
                    bar_Btn_Convert.Enabled = true;
                    bar_Btn_Convert.ItemAppearance.Disabled.ForeColor = Color.Empty;
                    // The green background is set on the normal appearance, so it shows only while
                    // the button is enabled.
                    bar_Btn_Convert.ItemAppearance.Normal.BackColor = Color.LightGreen;
                }
                else
                {
                    bar_Btn_Convert.Enabled = false;
                    // The red-on-yellow style goes to the disabled appearance, so a blocked button
                    // shows the same warning colors as the labels that caused it.
                    bar_Btn_Convert.ItemAppearance.Disabled.ForeColor = Color.Red;
                    bar_Btn_Convert.ItemAppearance.Disabled.BackColor = Color.Yellow;
                }
            }
        }
    }
}
