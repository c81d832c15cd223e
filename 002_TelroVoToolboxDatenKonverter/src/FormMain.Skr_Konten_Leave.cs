/*
 * Validates the account-number fields of the form's Kontenrahmen section, and the new client
 * number, each time the user leaves one of them. Double-click handlers unlock single text fields
 * for editing. Leave handlers check the entered text. On empty or out-of-range input they show an
 * error box, write a default back into the field and select all of its text so the next keystroke
 * replaces it. Defaults come from Kontenrahmen_Neu, multiplied by a factor that Faktor_TextEdit
 * picks from the account length chosen in comboBoxEdit_Skr_Laenge_Sachkonten, and the range checks
 * read the current text of the Von and Bis fields, which must hold numbers whenever a check
 * reaches them.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    partial class FormMain
    {
        // ------------------------------
        // Kontenrahmen - doppelclick
        // ------------------------------
        private void textEdit_Skr_Verrechnung_Sachkonten_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking clears ReadOnly so the user can type into this field, and the light
            // yellow background shows that it is now editable.
            textEdit_Skr_Verrechnung_Sachkonten.ReadOnly = false;
            textEdit_Skr_Verrechnung_Sachkonten.BackColor = Color.LightYellow;
        }
        private void textEdit_Skr_Verrechnung_Debitoren_DoubleClick(object sender, EventArgs e)
        {
            // Same unlocking for the Debitoren field; each of the remaining double-click handlers
            // repeats it for its own field only.
            textEdit_Skr_Verrechnung_Debitoren.ReadOnly = false;
            textEdit_Skr_Verrechnung_Debitoren.BackColor = Color.LightYellow;
        }
        private void textEdit_Skr_Verrechnung_Kreditoren_DoubleClick(object sender, EventArgs e)
        {
            textEdit_Skr_Verrechnung_Kreditoren.ReadOnly = false;
            textEdit_Skr_Verrechnung_Kreditoren.BackColor = Color.LightYellow;
        }
        private void textEdit_Skr_SV_Sachkonten_DoubleClick(object sender, EventArgs e)
        {
            // The SV fields are unlocked the same way; their Leave handlers below then validate
            // whatever is typed.
            textEdit_Skr_SV_Sachkonten.ReadOnly = false;
            textEdit_Skr_SV_Sachkonten.BackColor = Color.LightYellow;
        }
        private void textEdit_Skr_SV_Debitoren_DoubleClick(object sender, EventArgs e)
        {
            textEdit_Skr_SV_Debitoren.ReadOnly = false;
            textEdit_Skr_SV_Debitoren.BackColor = Color.LightYellow;
        }
        private void textEdit_Skr_SV_Kreditoren_DoubleClick(object sender, EventArgs e)
        {
            textEdit_Skr_SV_Kreditoren.ReadOnly = false;
            textEdit_Skr_SV_Kreditoren.BackColor = Color.LightYellow;
        }

        // ------------------------------
        // Kontenrahmen - anlegen
        // ------------------------------

        private void textEdit_Skr_Debitoren_ErsteStelle_Leave(object sender, EventArgs e)
        {
            // Only an empty field is rejected here: any non-empty text, such as a letter or
            // several digits, passes without a message.
            if (string.IsNullOrEmpty(textEdit_Skr_Debitoren_ErsteStelle.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Ziffer ein.", "Erste Stelle Personenkonten", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Select puts focus back into the field and SelectAll marks its text, so the user
                // returns to it once the message box is closed.
                textEdit_Skr_Debitoren_ErsteStelle.Select();
                textEdit_Skr_Debitoren_ErsteStelle.SelectAll();
                // The return is the last statement of the method and changes no flow; code added
                // after the if would be skipped for empty input.
                return;
            }

        }

        private void textEdit_Skr_Kreditoren_ErsteStelle_Leave(object sender, EventArgs e)
        {
            // Same rule for the Kreditoren first digit, reported with the same message box caption
            // as the Debitoren field.
            if (string.IsNullOrEmpty(textEdit_Skr_Kreditoren_ErsteStelle.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Ziffer ein.", "Erste Stelle Personenkonten", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textEdit_Skr_Kreditoren_ErsteStelle.Select();
                textEdit_Skr_Kreditoren_ErsteStelle.SelectAll();
                return;
            }

        }



        private void textEdit_Mandant_Nummer_Neu_Leave(object sender, EventArgs e)
        {
            // The check fires only when a provider and the old client number are both filled and
            // the new number is empty; with no provider or no old number, an empty new number is
            // accepted silently.
            if (!string.IsNullOrEmpty(textEdit_Mandant_Provider.Text) && !string.IsNullOrEmpty(textEdit_Mandant_Nummer_Alt.Text) && string.IsNullOrEmpty(textEdit_Mandant_Nummer_Neu.Text) )
            {
                MessageBox.Show("Bitte tragen Sie eine Mandantenummer ein.", "Neue Mandantennummer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The old number is copied into the empty field as a fallback, so leaving it empty
                // ends with new equal to old, e.g. an old number 12345 makes the new one 12345.
                textEdit_Mandant_Nummer_Neu.Text = textEdit_Mandant_Nummer_Alt.Text;
                textEdit_Mandant_Nummer_Neu.Select();
                textEdit_Mandant_Nummer_Neu.SelectAll();
                return;
            }

        }
        private void textEdit_Skr_SV_Sachkonten_Leave(object sender, EventArgs e)
        {
            // Faktor starts at 1 and stays 1 if the selected length has no case in
            // Faktor_TextEdit.
            long Faktor = 1;

            // Convert.ToInt32 turns a null EditValue into 0, which matches no case and leaves the
            // factor at 1; a non-numeric value would throw here, before any check runs.
            int Selected_Laenge_Sachkonten = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);

            // Empty input is reported, Kontenrahmen_Neu.SvSachkonten scaled to the selected length
            // is put back, and the handler stops.
            if (string.IsNullOrEmpty(textEdit_Skr_SV_Sachkonten.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                // The default is multiplied by the length factor; e.g. a selected length of 6
                // picks Faktor3, so the field shows SvSachkonten * Faktor3.
                textEdit_Skr_SV_Sachkonten.Text = (Kontenrahmen_Neu.SvSachkonten * Faktor).ToString();
                // Select returns focus to the field and SelectAll marks the restored default, so
                // the user can overwrite it directly.
                textEdit_Skr_SV_Sachkonten.Select();
                textEdit_Skr_SV_Sachkonten.SelectAll();
                return;
            }
            // Text that is not a valid long (letters, spaces, too many digits) fails TryParse and
            // stays in the field without any message. The upper bound is the current text of the
            // Sachkonten Bis field, read with Convert.ToInt64, which throws if that field is empty
            // or not numeric.
            if (long.TryParse(textEdit_Skr_SV_Sachkonten.Text, out long result))
                if (result > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
                {
                    MessageBox.Show("Der Wert muss im Sachkontenbereich liegen. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_SV_Sachkonten.Text = (Kontenrahmen_Neu.SvSachkonten * Faktor).ToString();
                    textEdit_Skr_SV_Sachkonten.Select();
                    textEdit_Skr_SV_Sachkonten.SelectAll();
                }
                else if (result < 1)
                {
                    // Reached only when the value is not above the Bis bound, so 0 and negative
                    // numbers land here; a value above Bis is always reported by the first branch
                    // instead.
                    MessageBox.Show("Der Wert darf nicht < 1 sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_SV_Sachkonten.Text = (Kontenrahmen_Neu.SvSachkonten * Faktor).ToString();
                    textEdit_Skr_SV_Sachkonten.Select();
                    textEdit_Skr_SV_Sachkonten.SelectAll();
                    return;
                }
        }
        private void textEdit_Skr_SV_Debitoren_Leave(object sender, EventArgs e)
        {
            long Faktor = 1;

            int Selected_Laenge_Sachkonten = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);

            // Same steps as the SV Sachkonten handler, but the default restored on every rejection
            // is Kontenrahmen_Neu.SvDebitoren; the factor still comes from the Sachkonten length
            // combo.
            if (string.IsNullOrEmpty(textEdit_Skr_SV_Debitoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                textEdit_Skr_SV_Debitoren.Text = (Kontenrahmen_Neu.SvDebitoren * Faktor).ToString();
                textEdit_Skr_SV_Debitoren.Select();
                textEdit_Skr_SV_Debitoren.SelectAll();
                return;
            }

            // The SV Debitoren value is bounded above by the Sachkonten Bis field, not by a
            // Debitoren range, and below by 1.
            if (long.TryParse(textEdit_Skr_SV_Debitoren.Text, out long result))
                if (result > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
                {
                    MessageBox.Show("Der Wert muss im Sachkontenbereich liegen. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_SV_Debitoren.Text = (Kontenrahmen_Neu.SvDebitoren * Faktor).ToString();
                    textEdit_Skr_SV_Debitoren.Select();
                    textEdit_Skr_SV_Debitoren.SelectAll();
                }
                else if (result < 1)
                {
                    MessageBox.Show("Der Wert darf nicht < 1 sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_SV_Debitoren.Text = (Kontenrahmen_Neu.SvDebitoren * Faktor).ToString();
                    textEdit_Skr_SV_Debitoren.Select();
                    textEdit_Skr_SV_Debitoren.SelectAll();
                    return;
                }
        }
        private void textEdit_Skr_SV_Kreditoren_Leave(object sender, EventArgs e)
        {
            long Faktor = 1;

            int Selected_Laenge_Sachkonten = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);

            // Kreditoren counterpart of the two SV handlers above; each rejection restores
            // Kontenrahmen_Neu.SvKreditoren.
            if (string.IsNullOrEmpty(textEdit_Skr_SV_Kreditoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                textEdit_Skr_SV_Kreditoren.Text = (Kontenrahmen_Neu.SvKreditoren * Faktor).ToString();
                textEdit_Skr_SV_Kreditoren.Select();
                textEdit_Skr_SV_Kreditoren.SelectAll();
                return;
            }
            // As above, the upper bound is the Sachkonten Bis field and the lower bound is 1.
            if (long.TryParse(textEdit_Skr_SV_Kreditoren.Text, out long result))
                if (result > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
                {
                    MessageBox.Show("Der Wert muss im Sachkontenbereich liegen. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_SV_Kreditoren.Text = (Kontenrahmen_Neu.SvKreditoren * Faktor).ToString();
                    textEdit_Skr_SV_Kreditoren.Select();
                    textEdit_Skr_SV_Kreditoren.SelectAll();
                }
                else if (result < 1)
                {
                    MessageBox.Show("Der Wert darf nicht < 1 sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_SV_Kreditoren.Text = (Kontenrahmen_Neu.SvKreditoren * Faktor).ToString();
                    textEdit_Skr_SV_Kreditoren.Select();
                    textEdit_Skr_SV_Kreditoren.SelectAll();
                    return;
                }
        }
        private void textEdit_Skr_Verrechnung_Sachkonten_Leave(object sender, EventArgs e)
        {
            long Faktor = 1;

            int Selected_Laenge_Sachkonten = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);

            if (string.IsNullOrEmpty(textEdit_Skr_Verrechnung_Sachkonten.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This branch picks the factor with its own switch instead of calling
                // Faktor_TextEdit; the mapping is the same (4 to Faktor1 up to 15 to Faktor12), so
                // a change to one must be copied to the other to keep the empty-field default
                // consistent with the out-of-range defaults below.
                switch (Selected_Laenge_Sachkonten)
                {
                    case 4:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor1;
                            break;
                        }
                    case 5:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor2;
                            break;
                        }
                    case 6:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor3;
                            break;
                        }
                    case 7:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor4;
                            break;
                        }
                    case 8:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor5;
                            break;
                        }
                    case 9:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor6;
                            break;
                        }
                    case 10:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor7;
                            break;
                        }
                    case 11:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor8;
                            break;
                        }
                    case 12:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor9;
                            break;
                        }
                    case 13:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor10;
                            break;
                        }
                    case 14:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor11;
                            break;
                        }
                    case 15:
                        {
                            Faktor = Kontenrahmen_Neu.Faktor12;
                            break;
                        }
                }
                // The default for this field is Kontenrahmen_Neu.Verrechnungskonto times the
                // factor; for a length outside 4 to 15 it is written unscaled, since Faktor is
                // still 1.
                textEdit_Skr_Verrechnung_Sachkonten.Text = (Kontenrahmen_Neu.Verrechnungskonto * Faktor).ToString();
                textEdit_Skr_Verrechnung_Sachkonten.Select();
                textEdit_Skr_Verrechnung_Sachkonten.SelectAll();
                return;
            }
            // From here the handler uses Faktor_TextEdit and the same bounds as the SV handlers:
            // at most the Sachkonten Bis value, at least 1.
            if (long.TryParse(textEdit_Skr_Verrechnung_Sachkonten.Text, out long result))
                if (result > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
                {
                    MessageBox.Show("Der Wert muss im Sachkontenbereich liegen. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Verrechnung_Sachkonten.Text = (Kontenrahmen_Neu.Verrechnungskonto * Faktor).ToString();
                    textEdit_Skr_Verrechnung_Sachkonten.Select();
                    textEdit_Skr_Verrechnung_Sachkonten.SelectAll();
                }
                else if (result < 1)
                {
                    MessageBox.Show("Der Wert darf nicht < 1 sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Verrechnung_Sachkonten.Text = (Kontenrahmen_Neu.Verrechnungskonto * Faktor).ToString();
                    textEdit_Skr_Verrechnung_Sachkonten.Select();
                    textEdit_Skr_Verrechnung_Sachkonten.SelectAll();
                    return;
                }
        }
        private void textEdit_Skr_Verrechnung_Debitoren_Leave(object sender, EventArgs e)
        {
            long Faktor = 1;

            int Selected_Laenge_Sachkonten = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);

            // The default written back on empty, too large or too small input is
            // Kontenrahmen_Neu.OpDebitoren scaled by the length factor.
            if (string.IsNullOrEmpty(textEdit_Skr_Verrechnung_Debitoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                textEdit_Skr_Verrechnung_Debitoren.Text = (Kontenrahmen_Neu.OpDebitoren * Faktor).ToString();
                textEdit_Skr_Verrechnung_Debitoren.Select();
                textEdit_Skr_Verrechnung_Debitoren.SelectAll();
                return;
            }
            // Bounded by the Sachkonten Bis field, like the other Verrechnung and SV fields.
            if (long.TryParse(textEdit_Skr_Verrechnung_Debitoren.Text, out long result))
                if (result > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
                {
                    MessageBox.Show("Der Wert muss im Sachkontenbereich liegen. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Verrechnung_Debitoren.Text = (Kontenrahmen_Neu.OpDebitoren * Faktor).ToString();
                    textEdit_Skr_Verrechnung_Debitoren.Select();
                    textEdit_Skr_Verrechnung_Debitoren.SelectAll();
                }
                else if (result < 1)
                {
                    MessageBox.Show("Der Wert darf nicht < 1 sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Verrechnung_Debitoren.Text = (Kontenrahmen_Neu.OpDebitoren * Faktor).ToString();
                    textEdit_Skr_Verrechnung_Debitoren.Select();
                    textEdit_Skr_Verrechnung_Debitoren.SelectAll();
                    return;
                }
        }
        private void textEdit_Skr_Verrechnung_Kreditoren_Leave(object sender, EventArgs e)
        {
            long Faktor = 1;

            int Selected_Laenge_Sachkonten = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);

            // Kreditoren counterpart: every rejected input is replaced by
            // Kontenrahmen_Neu.OpKreditoren scaled by the length factor.
            if (string.IsNullOrEmpty(textEdit_Skr_Verrechnung_Kreditoren.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                textEdit_Skr_Verrechnung_Kreditoren.Text = (Kontenrahmen_Neu.OpKreditoren * Faktor).ToString();
                textEdit_Skr_Verrechnung_Kreditoren.Select();
                textEdit_Skr_Verrechnung_Kreditoren.SelectAll();
                return;
            }
            if (long.TryParse(textEdit_Skr_Verrechnung_Kreditoren.Text, out long result))
                if (result > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
                {
                    MessageBox.Show("Der Wert muss im Sachkontenbereich liegen. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Verrechnung_Kreditoren.Text = (Kontenrahmen_Neu.OpKreditoren * Faktor).ToString();
                    textEdit_Skr_Verrechnung_Kreditoren.Select();
                    textEdit_Skr_Verrechnung_Kreditoren.SelectAll();
                }
                else if (result < 1)
                {
                    MessageBox.Show("Der Wert darf nicht < 1 sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Verrechnung_Kreditoren.Text = (Kontenrahmen_Neu.OpKreditoren * Faktor).ToString();
                    textEdit_Skr_Verrechnung_Kreditoren.Select();
                    textEdit_Skr_Verrechnung_Kreditoren.SelectAll();
                    return;
                }
        }
        /// <summary>
        /// Maps the account length from the combo box to a scaling factor: a length n from 4 to 15
        /// returns Kontenrahmen_Neu's Faktor numbered n minus 3, e.g. 4 gives Faktor1, 9 gives
        /// Faktor6 and 15 gives Faktor12. For any other length the Faktor argument comes back
        /// unchanged, and every caller here passes 1, so the default is then used unscaled.
        /// </summary>
        private long Faktor_TextEdit(long Faktor, int Selected_Laenge_Sachkonten)
        {
            switch (Selected_Laenge_Sachkonten)
            {
                case 4:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor1;
                        break;
                    }
                case 5:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor2;
                        break;
                    }
                case 6:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor3;
                        break;
                    }
                case 7:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor4;
                        break;
                    }
                case 8:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor5;
                        break;
                    }
                case 9:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor6;
                        break;
                    }
                case 10:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor7;
                        break;
                    }
                case 11:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor8;
                        break;
                    }
                case 12:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor9;
                        break;
                    }
                case 13:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor10;
                        break;
                    }
                case 14:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor11;
                        break;
                    }
                case 15:
                    {
                        Faktor = Kontenrahmen_Neu.Faktor12;
                        break;
                    }
            }

            // The incoming value is the result when no case matched, including length 0 from a
            // null combo value.
            return Faktor;
        }
        /// <summary>
        /// Checks the start of the Sachkonten range in a fixed order: overlap with Debitoren,
        /// overlap with Kreditoren, above the Sachkonten Bis value, then below 1. Only the first
        /// rule that matches reports, and each rejection restores Kontenrahmen_Neu.SachktoVon
        /// scaled by the length factor.
        /// </summary>
        private void textEdit_Skr_Von_Sachkonten_Leave(object sender, EventArgs e)
        {
            long Faktor = 1;

            int Selected_Laenge_Sachkonten = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);

            // Unlike the other handlers, this branch has no return: after the default is written
            // back, execution goes on and the range checks below run on the restored value, so a
            // default that falls into another range can raise a second message.
            if (string.IsNullOrEmpty(textEdit_Skr_Von_Sachkonten.Text))
            {
                MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                textEdit_Skr_Von_Sachkonten.Text = (Kontenrahmen_Neu.SachktoVon * Faktor).ToString();
                textEdit_Skr_Von_Sachkonten.Select();
                textEdit_Skr_Von_Sachkonten.SelectAll();
            }
            // Both range checks are inclusive; e.g. with Debitoren from 10000 to 69999, an entry
            // of 10000 or 69999 is reported as an overlap, while 70000 moves on to the Kreditoren
            // check. All Von and Bis fields read here must hold numbers, since Convert.ToInt64
            // throws on empty or non-numeric text.
            if (long.TryParse(textEdit_Skr_Von_Sachkonten.Text, out long result))
                if (result >= Convert.ToInt64(textEdit_Skr_Von_Debitoren.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Debitoren.Text))
                {
                    MessageBox.Show("Der Wert überschneidet sich mit dem Debitorenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Von_Sachkonten.Text = (Kontenrahmen_Neu.SachktoVon * Faktor).ToString();
                    textEdit_Skr_Von_Sachkonten.Select();
                    textEdit_Skr_Von_Sachkonten.SelectAll();
                }
                else if (result >= Convert.ToInt64(textEdit_Skr_Von_Kreditoren.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Kreditoren.Text))
                {
                    // Reached only if the value lies outside the Debitoren range; overlap with
                    // Kreditoren is tested the same inclusive way.
                    MessageBox.Show("Der Wert überschneidet sich mit dem Kreditorenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Von_Sachkonten.Text = (Kontenrahmen_Neu.SachktoVon * Faktor).ToString();
                    textEdit_Skr_Von_Sachkonten.Select();
                    textEdit_Skr_Von_Sachkonten.SelectAll();
                }
                else if (result > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
                {
                    // Tested only after both overlap checks passed, so a value inside a Debitoren
                    // or Kreditoren range is reported as an overlap, not as exceeding Bis.
                    MessageBox.Show("Der Wert darf nicht größer als der Bis-Wert sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Von_Sachkonten.Text = (Kontenrahmen_Neu.SachktoVon * Faktor).ToString();
                    textEdit_Skr_Von_Sachkonten.Select();
                    textEdit_Skr_Von_Sachkonten.SelectAll();
                }
                else if (result < 1)
                {
                    // Zero or negative values reach this branch only if they fall in no Debitoren
                    // or Kreditoren range and are not above Bis.
                    MessageBox.Show("Der Wert darf nicht < 1 sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Faktor = Faktor_TextEdit(Faktor, Selected_Laenge_Sachkonten);
                    textEdit_Skr_Von_Sachkonten.Text = (Kontenrahmen_Neu.SachktoVon * Faktor).ToString();
                    textEdit_Skr_Von_Sachkonten.Select();
                    textEdit_Skr_Von_Sachkonten.SelectAll();
                    return;
                }
        }
    }
}
