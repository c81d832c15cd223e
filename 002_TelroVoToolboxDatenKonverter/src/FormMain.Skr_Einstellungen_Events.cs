/*
 * Reacts to changes on the chart-of-accounts and settings controls of the main form. Choosing a
 * personal-account length picks a Faktor from the Kontenrahmen_Neu factors, may first rebuild
 * Kontenrahmen_Neu through Skr_Neu_KorrekturErmittlung, and then writes the scaled debtor and
 * creditor bounds, so the rebuild has to come before those writes. Other handlers re-run the
 * conversion check, switch preparation, storage and save options, write a client template as a
 * semicolon-separated file into the import folder, pass toolbar clicks to import and save
 * routines, and unlock range fields on double-click. Kontenrahmen_Neu, faktoren, parameterImport
 * and Buchungskreis are shared with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Fills the debtor and creditor range fields for the newly chosen personal-account length.
        /// Faktor starts at 1, so lengths outside 5 to 16 write the ranges unscaled.
        /// </summary>
        private void comboBoxEdit_Skr_Laenge_Personen_SelectedValueChanged(object sender, EventArgs e)
        {
            // Held as Int64 and used unchanged for all four range writes at the end of the method.
            Int64 Faktor = 1;
            // Convert.ToInt32 turns a null EditValue into 0, which matches no case below and
            // leaves Faktor at 1. A non-numeric value throws a FormatException instead.
            Int32 Skr_Neu_Skr_Laenge_Personen = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Personen.EditValue);

            // This branch runs when the old chart and the standard chart have the same selected
            // index. Here the factor depends only on the new length. In the else branch it also
            // depends on the old client's personal-account length.
            if (comboBoxEdit_Mandant_Skr_Alt.SelectedIndex == comboBoxEdit_Skr_Skr_Standard.SelectedIndex)
            {
                // In this branch the factor number is always the length minus 4, as in length 5
                // with Faktor1 and length 16 with Faktor12. The old client's personal-account
                // length is not consulted here.
                switch (Skr_Neu_Skr_Laenge_Personen)
                {
                    case 5:
                        // The factor is assigned before the digit check. When the upper debtor
                        // bound already has five characters or is empty, the current chart is
                        // therefore scaled by Faktor1.
                        Faktor = Kontenrahmen_Neu.Faktor1;

                        // An empty upper debtor bound skips the rebuild, so the current chart
                        // bases are scaled by this case's factor even though there is no previous
                        // value to compare.
                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            // If the current upper debtor bound already has as many digits as the
                            // chosen length, the loaded chart is kept and scaled by the matching
                            // factor. Otherwise the chart is rebuilt for the new lengths and
                            // Faktor is reset to 1, so the rebuilt ranges are written as loaded
                            // and not multiplied again.
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 5)
                            {
                                // Skr_Neu_KorrekturErmittlung reads the standard chart and both
                                // length combos itself and, when a standard chart is selected,
                                // replaces Kontenrahmen_Neu. The writes at the end of this method
                                // then read the rebuilt bases.
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 6:
                        // Length 6 follows the same pattern with Faktor2 and a six-character
                        // bound. Each later case raises the length, the compared character count
                        // and the factor number by one.
                        Faktor = Kontenrahmen_Neu.Faktor2;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 6)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 7:
                        Faktor = Kontenrahmen_Neu.Faktor3;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 7)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 8:
                        // Length 8 pairs with Faktor4. A seven-character bound such as 1000000
                        // triggers the rebuild, while an eight-character bound is scaled by
                        // Faktor4.
                        Faktor = Kontenrahmen_Neu.Faktor4;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 8)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 9:
                        Faktor = Kontenrahmen_Neu.Faktor5;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 9)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 10:
                        Faktor = Kontenrahmen_Neu.Faktor6;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 10)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 11:
                        Faktor = Kontenrahmen_Neu.Faktor7;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 11)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 12:
                        Faktor = Kontenrahmen_Neu.Faktor8;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 12)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 13:
                        Faktor = Kontenrahmen_Neu.Faktor9;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 13)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 14:
                        Faktor = Kontenrahmen_Neu.Faktor10;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 14)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 15:
                        Faktor = Kontenrahmen_Neu.Faktor11;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 15)
                            {
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    case 16:
                        Faktor = Kontenrahmen_Neu.Faktor12;

                        if (!String.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
                        {
                            if (textEdit_Skr_Bis_Debitoren.Text.Length != 16)
                            {
                                // For the longest length, a bound with eight characters such as
                                // 99999999 triggers the rebuild, while one with sixteen characters
                                // is scaled by Faktor12.
                                Skr_Neu_KorrekturErmittlung();
                                Faktor = 1;
                            }
                        }
                        break;

                    // Any other length, including the 0 produced from a null EditValue, neither
                    // rebuilds the chart nor changes Faktor.
                    default:
                        break;
                }
            }
            else
            {
                // Picks the factor from the difference between the new length and the old client's
                // length. The factor number is Skr_Neu_Skr_Laenge_Personen minus 4 minus the
                // old-length SelectedIndex, and it never goes below Faktor1. For example, new
                // length 9 with old index 2 gives Faktor3, and new length 9 with old index 4 or
                // higher gives Faktor1. A negative SelectedIndex, meaning nothing is selected,
                // also falls through to Faktor1.
                switch (Skr_Neu_Skr_Laenge_Personen)
                {
                    // Length 5 uses Faktor1 for every old-length index, so the ranges get the
                    // smallest factor whatever the old client had.
                    case 5:

                        Faktor = Kontenrahmen_Neu.Faktor1;
                        break;

                    case 6:

                        // Only old index 0 gives Faktor2 for length 6. Index 1, any higher index
                        // and -1 all give Faktor1.
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    case 7:

                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    case 8:
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 2)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    case 9:
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor5;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 2)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 3)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    case 10:
                        // For length 10, index 4 gives 10 - 4 - 4, so Faktor2, and index 5 already
                        // falls back to Faktor1.
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor6;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor5;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 2)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 3)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 4)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    case 11:
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor7;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor6;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 2)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor5;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 3)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 4)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 5)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    // For length 12, indices 0 to 6 map to Faktor8 down to Faktor2. Index 3, for
                    // example, gives 12 - 4 - 3, so Faktor5.
                    case 12:
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor8;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor7;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 2)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor6;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 3)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor5;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 4)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 5)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 6)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    case 13:
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor9;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor8;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 2)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor7;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 3)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor6;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 4)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor5;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 5)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 6)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 7)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    case 14:
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor10;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor9;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 2)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor8;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 3)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor7;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 4)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor6;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 5)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor5;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 6)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 7)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 8)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    case 15:
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor11;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor10;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 2)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor9;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 3)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor8;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 4)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor7;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 5)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor6;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 6)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor5;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 7)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 8)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 9)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    // Length 16 reaches the largest factor, Faktor12, only with old index 0. From
                    // index 11 on it falls back to Faktor1.
                    case 16:
                        if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 0)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor12;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 1)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor11;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 2)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor10;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 3)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor9;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 4)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor8;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 5)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor7;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 6)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor6;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 7)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor5;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 8)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 9)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                        }
                        else if (comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex == 10)
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                        }
                        else
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                        }
                        break;

                    // Lengths outside 5 to 16 keep Faktor 1 here as well. No path of the else
                    // branch reloads the chart, so the bases come from whatever Kontenrahmen_Neu
                    // holds at this point.
                    default:
                        break;
                }
            }

            // Each range bound is the base value of the current chart times Faktor. For example, a
            // base of 10000 with a factor of 10 would give 100000. The four writes use the same
            // Faktor, so all four ranges always change together.
            textEdit_Skr_Von_Debitoren.EditValue = Kontenrahmen_Neu.DebitorVon * Faktor;
            // The bounds are set through EditValue, and no overlap or zero check runs here. Those
            // checks run only when the range fields themselves lose focus.
            textEdit_Skr_Bis_Debitoren.EditValue = Kontenrahmen_Neu.DebitorBis * Faktor;
            textEdit_Skr_Von_Kreditoren.EditValue = Kontenrahmen_Neu.KreditorVon * Faktor;
            textEdit_Skr_Bis_Kreditoren.EditValue = Kontenrahmen_Neu.KreditorBis * Faktor;

            // Applies only after the pre-check has run. The personal-account length index may not
            // be lower than the general-ledger length index. If it is, the label is marked red and
            // the index is raised to match. Otherwise the label colour is cleared.
            if (faktoren.Vorab_Pruefung_Erledigt)
            {
                // The two combos are compared by list position, not by the length values they
                // show.
                if (comboBoxEdit_Skr_Laenge_Personen.SelectedIndex < comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex)
                {
                    Lbl_Neu_Skr_Laenge_Personen.ForeColor = ColorTranslator.FromHtml("Red");
                    comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex;
                }
                else
                {
                    // Color.Empty removes the explicit colour, so the label shows its default
                    // colour again.
                    Lbl_Neu_Skr_Laenge_Personen.ForeColor = Color.Empty;
                }
            }
        }

        /// <summary>
        /// Replaces Kontenrahmen_Neu with a new instance and loads it for the standard chart and
        /// the two selected lengths. With no standard chart selected, the existing chart is left as
        /// it is. Convert.ToInt32 throws if any of the three combo values is not numeric.
        /// </summary>
        private void Skr_Neu_KorrekturErmittlung()
        {
            // When no standard chart is selected, the caller still resets Faktor to 1 afterwards,
            // so the previous chart bases are written unscaled.
            if (comboBoxEdit_Skr_Skr_Standard.EditValue != null)
            {
                // The previous chart object is dropped before the search, so the new instance
                // starts empty and holds only what the calls below load into it.
                Kontenrahmen_Neu = new Kontenrahmen();

                Int32 Index = 0;

                // SearchSkr starts from index 0. The index it returns is passed on to Get_Skr_Neu
                // together with the chart number.
                Index = Kontenrahmen_Neu.SearchSkr(Index, comboBoxEdit_Skr_Skr_Standard.EditValue.ToString());

                // The chart number is converted separately from the string used for the search.
                // SearchSkr gets the text form of the same EditValue, and Get_Skr_Neu gets the
                // numeric form.
                Int32 Nummer_SkrNeu = Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue);
                Int32 Sachkontenlaenge_SkrNeu = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);
                Int32 Personenlaenge_SkrNeu = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Personen.EditValue);
                // The new instance is both the object the call runs on and one of its arguments,
                // alongside parameterImport and the index found by SearchSkr.
                Kontenrahmen_Neu.Get_Skr_Neu(parameterImport, Index, Nummer_SkrNeu, Kontenrahmen_Neu, Sachkontenlaenge_SkrNeu, Personenlaenge_SkrNeu);
            }
        }

        private void comboBoxEdit_Skr_Versteuerung_Art_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the taxation type triggers the same conversion check that runs when either
            // year date loses focus.
            Pruefen_Convert();
        }

        /// <summary>
        /// Storage rules are re-evaluated only when a provider is set.
        /// </summary>
        private void comboBoxEdit_Dokumente_Ablage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
            {
                // With an empty provider field, a change of storage option leaves the storage
                // setup as it was.
                Beleglink_Steuerung_Ablage();
            }
        }

        /// <summary>
        /// Only acts when a provider is set. Index 0 restores the preparation type from faktoren,
        /// and the receipt setting from the import parameters if that combo is enabled. Any other
        /// index forces "Verrechnungskonto" and receipt index 0, even when the receipt combo is
        /// disabled.
        /// </summary>
        private void comboBoxEdit_Einstellungen_Aufbereitung_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
            {
                // A SelectedIndex of -1 counts as any other index and takes the else branch.
                if (comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex == 0)
                {
                    // Index 0 overwrites whatever the preparation-type field holds with
                    // faktoren.Aufbereitung_Art, so manual edits to that field are lost on this
                    // selection.
                    textEdit_Art_Aufbereitung.Text = faktoren.Aufbereitung_Art;
                    // The stored import parameter is used directly as the receipt combo's index. A
                    // disabled combo keeps its current selection.
                    if (comboBoxEdit_Belege.Enabled) comboBoxEdit_Belege.SelectedIndex = parameterImport.GdpduKonverter_BelegeAufbereiten;
                }
                else
                {
                    textEdit_Art_Aufbereitung.Text = "Verrechnungskonto";
                    comboBoxEdit_Belege.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The save button is enabled only for index 1. Every other index, including -1, disables
        /// it.
        /// </summary>
        private void comboBoxEdit_Einstellungen_Speichern_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every index change re-evaluates the button, so moving away from index 1 disables
            // saving again straight away.
            if (comboBoxEdit_Einstellungen_Speichern.SelectedIndex == 1)
                bar_Btn_Save.Enabled = true;
            else
                bar_Btn_Save.Enabled = false;
        }

        /// <summary>
        /// Document storage and the new import state are refreshed before the custom output path
        /// option is shown or hidden. That option is visible only for output index 1.
        /// </summary>
        private void comboBoxEdit_Einstellungen_Ausgabe_WK_SelectedIndexChanged(object sender, EventArgs e)
        {
            Beleglink_Steuerung_Ablage();
            Neuer_Import();

            // Only the visibility changes. Hiding chk_Akte_IndividuellerAusgabepfad keeps its
            // checked state, so a tick set earlier survives while it is hidden.
            if (cbx_Einstellungen_Ausgabe_WK.SelectedIndex == 1)
            {
                chk_Akte_IndividuellerAusgabepfad.Visible = true;
            }
            else chk_Akte_IndividuellerAusgabepfad.Visible = false;
        }

        /// <summary>
        /// Clears any error highlight on the label, then runs the conversion check again with the
        /// new date.
        /// </summary>
        private void dTP_Jahr_Von_Leave(object sender, EventArgs e)
        {
            Lbl_Jahr_Von.ForeColor = Color.Empty;
            Lbl_Jahr_Von.BackColor = Color.Empty;

            Pruefen_Convert();
        }

        /// <summary>
        /// Same as the start date: the highlight is cleared first, so the check can mark the label
        /// again if the date is still invalid.
        /// </summary>
        private void dTP_Jahr_Bis_Leave(object sender, EventArgs e)
        {
            Lbl_Jahr_Bis.ForeColor = Color.Empty;
            Lbl_Jahr_Bis.BackColor = Color.Empty;

            Pruefen_Convert();
        }

        /// <summary>
        /// A client template is offered only when a provider is set and it is none of agenda, datev
        /// or eurodata. ToLower makes that comparison case-insensitive.
        /// </summary>
        private void groupControl_Mandant_DoubleClick(object sender, EventArgs e)
        {
            // Apart from case, the provider text is compared exactly as typed. Surrounding spaces,
            // as in " datev", make a listed provider count as another one, and the template offer
            // appears.
            if (!String.IsNullOrEmpty(textEdit_Mandant_Provider.Text) &&
                textEdit_Mandant_Provider.Text.ToLower() != "agenda" &&
                textEdit_Mandant_Provider.Text.ToLower() != "datev" &&
                textEdit_Mandant_Provider.Text.ToLower() != "eurodata")
            {
                // A No answer ends the handler without writing anything.
                var dlgRes = MessageBox.Show("Wollen Sie für dieses Wirtschaftsjahr eine Mandantenvorlage anlegen?",
                    "Mandantenvorlage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dlgRes == DialogResult.Yes)
                {
                    // The list ends up with a single element that already holds both lines of the
                    // file.
                    List<String> MandantenListe = new List<string>();
                    // The fixed file name means every save overwrites the previous template in the
                    // import folder.
                    String fName = "dtb_mandant2.csv";

                    // Header and data row are joined with CRLF inside a single list element.
                    // WriteAllLines then adds one more line break after it. Dates use the current
                    // culture's short date format. A null EditValue in any of the combos throws
                    // here, before the try block is reached.
                    MandantenListe.Add("MandantenNummer;WjBeginn;WjEnde;SkrAlt;Laenge_Sachkonten_Alt;Laenge_Personenkonten_Alt;Art_Versteuerung;Art_Zeitraum\r\n" +
                        textEdit_Mandant_Nummer_Neu.Text + ";" + dTP_Jahr_Von.Value.ToShortDateString() + ";" + dTP_Jahr_Bis.Value.ToShortDateString() + ";" +
                        comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString() + ";" + comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue.ToString() + ";" +
                        comboBoxEdit_Mandant_Laenge_Personen.EditValue.ToString() + ";" + comboBoxEdit_Skr_Versteuerung_Art.EditValue.ToString() + ";" +
                        comboBoxEdit_Skr_Versteuerung_Zeitraum.EditValue.ToString());
                    try
                    {
                        // Written with code page 1252, which keeps umlauts as single bytes.
                        // Failures such as a missing folder or a locked file are reported in a
                        // message box and not rethrown.
                        System.IO.File.WriteAllLines(Path.Combine(faktoren.Path_Import, fName), MandantenListe.ToArray(), System.Text.Encoding.GetEncoding(1252));
                        // The success message appears only after WriteAllLines returns without an
                        // exception.
                        MessageBox.Show("Mandantenvorlage für das Wirtschaftsjahr erstellt", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message is shown, without its type or stack trace.
                        MessageBox.Show(ex.Message, "Vorlage erstellen gescheitert", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                    return;
            }
        }

        /// <summary>
        /// Only ever clears the accounting master box, and only when all six sub-options are
        /// unchecked. It never checks it.
        /// </summary>
        private void Set_ChkFibu_Sammel()
        {
            // If even one of the six sub-options is checked, the master box keeps whatever state
            // it has.
            if (checkEdit_Debitoren.Checked == false && checkEdit_Kreditoren.Checked == false && checkEdit_Sachkonten.Checked == false &&
                            checkEdit_Buchungen.Checked == false && checkEdit_Saldenlisten.Checked == false && checkEdit_OpListen.Checked == false)
            {
                checkEdit_Finanzbuchhaltung.Checked = false;
            }
        }

        /// <summary>
        /// The skip-account open and save buttons hand off directly to the import and save
        /// routines, and no grid content is checked in these handlers.
        /// </summary>
        private void Ts_Skip_Btn_Folder_Open_Click(object sender, EventArgs e)
        {
            Skipkonten_Import();
        }

        private void Ts_Skip_Btn_Save_Click(object sender, EventArgs e)
        {
            Skipkonten_Speichern();
        }

        private void Ts_Skip_Btn_Delete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The company-code buttons follow the same pattern and pass straight to their import and
        /// save routines.
        /// </summary>
        private void Ts_BuKr_Btn_Folder_Open_Click(object sender, EventArgs e)
        {
            Buchungskreise_Import();
        }

        private void Ts_BuKr_Btn_Save_Click(object sender, EventArgs e)
        {
            Buchungskreise_Speichern();
        }

        private void Ts_BuKr_Btn_Delete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grids get array copies, so later changes to the list or the dictionary do not show
        /// until this runs again. Column setup runs after the data source is assigned. When
        /// listBuKrAlt is null, the grids keep their previous data.
        /// </summary>
        private void Ts_BuKr_Cbx_Logik_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Buchungskreise_Initial runs before the null check, so the grids receive whatever
            // state it leaves in Buchungskreis for the newly chosen logic.
            Buchungskreise_Initial();

            if (Buchungskreis.listBuKrAlt != null)
            {
                gridControl_BuKr_Alt.DataSource = Buchungskreis.listBuKrAlt.ToArray();
                // Enumerable.ToArray on the dictionary yields KeyValuePair entries, so the
                // redirect grid sees Key and Value members. Their order follows the dictionary's
                // enumeration order.
                gridControl_BuKr_Umleitung.DataSource = Buchungskreis.Dict_Buchungskreise_Umleitung.ToArray();

                Init_GridControl_BuKr_Umleitung();
            }
        }

        /// <summary>
        /// Supplier redirect open and save are delegated in the same way, with no work done in the
        /// handlers themselves.
        /// </summary>
        private void Ts_KrWechsel_Btn_Folder_Open_Click(object sender, EventArgs e)
        {
            KrUmleitung_Import();
        }

        private void Ts_KrWechsel_Btn_Save_Click(object sender, EventArgs e)
        {
            KrUmleitung_Speichern();
        }

        private void Ts_KrWechsel_Btn_Delete_Click(object sender, EventArgs e)
        {

        }

        private void Ts_SSL_Btn_Folder_Open_Click(object sender, EventArgs e)
        {

        }

        private void Ts_SSL_Btn_Save_Click(object sender, EventArgs e)
        {

        }

        private void Ts_SSL_Btn_Delete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The cost-accounting open and save buttons also only delegate, to the controlling import
        /// and save routines.
        /// </summary>
        private void Ts_Kost_Btn_Folder_Open_Click(object sender, EventArgs e)
        {
            Controlling_Import();
        }

        private void Ts_Kost_Btn_Save_Click(object sender, EventArgs e)
        {
            Controlling_Speichern();
        }

        private void Ts_Kost_Btn_Delete_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The empty-chart check applies only when a provider is set. Focus goes back to the field
        /// with its text selected, so the user can retype at once.
        /// </summary>
        private void textEdit_Skr_Tdconv_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
            {
                if(string.IsNullOrEmpty(textEdit_Skr_Tdconv.Text))
                {
                    // Focus is not held by force. The message appears and the field is selected
                    // again, and leaving it once more while it is still empty shows the message
                    // again.
                    MessageBox.Show("Bitte tragen Sie eine gültige Kontenrahmennummer ein.", "Projektdatenimport", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    textEdit_Skr_Tdconv.Select();
                    textEdit_Skr_Tdconv.SelectAll();
                }
            }
        }
        /// <summary>
        /// Double-click unlocks a range field for manual editing, and the light-yellow background
        /// marks it as unlocked. Nothing in these handlers locks it again.
        /// </summary>
        private void textEdit_Skr_Von_Sachkonten_DoubleClick(object sender, EventArgs e)
        {
            // ReadOnly is lifted first. The background colour only marks the state and plays no
            // part in any range check.
            textEdit_Skr_Von_Sachkonten.ReadOnly = false;
            // ColorTranslator.FromHtml resolves the colour name LightYellow. This is the same
            // colour that the general-ledger end Leave handler sets with Color.LightYellow on the
            // fields it unlocks.
            textEdit_Skr_Von_Sachkonten.BackColor = ColorTranslator.FromHtml("LightYellow");
        }

        private void textEdit_Skr_Von_Debitoren_DoubleClick(object sender, EventArgs e)
        {
            textEdit_Skr_Von_Debitoren.ReadOnly = false;
            textEdit_Skr_Von_Debitoren.BackColor = ColorTranslator.FromHtml("LightYellow");
        }

        private void textEdit_Skr_Von_Kreditoren_DoubleClick(object sender, EventArgs e)
        {
            textEdit_Skr_Von_Kreditoren.ReadOnly = false;
            textEdit_Skr_Von_Kreditoren.BackColor = ColorTranslator.FromHtml("LightYellow");
        }

        private void textEdit_Skr_Bis_Debitoren_DoubleClick(object sender, EventArgs e)
        {
            textEdit_Skr_Bis_Debitoren.ReadOnly = false;
            textEdit_Skr_Bis_Debitoren.BackColor = ColorTranslator.FromHtml("LightYellow");
        }

        private void textEdit_Skr_Bis_Kreditoren_DoubleClick(object sender, EventArgs e)
        {
            textEdit_Skr_Bis_Kreditoren.ReadOnly = false;
            textEdit_Skr_Bis_Kreditoren.BackColor = ColorTranslator.FromHtml("LightYellow");
        }

        /// <summary>
        /// Once the general-ledger end is editable, leaving it runs the range checks. That can in
        /// turn unlock the Verrechnung and SV account fields whose values lie beyond the new end.
        /// </summary>
        private void textEdit_Skr_Bis_Sachkonten_DoubleClick(object sender, EventArgs e)
        {
            textEdit_Skr_Bis_Sachkonten.ReadOnly = false;
            textEdit_Skr_Bis_Sachkonten.BackColor = ColorTranslator.FromHtml("LightYellow");
        }
    }

}
