/*
 * Validates the account-number range fields when the user leaves each one, so that the Sachkonten,
 * Debitoren and Kreditoren ranges do not overlap and each lower bound stays at or below its upper
 * bound. Every Leave handler follows the same steps. It refills an empty entry, parses the text as
 * a long and tests it against the neighbouring range fields in a fixed order. On the first rule
 * broken it shows a message, writes back a Kontenrahmen_Neu default scaled by Faktor_TextEdit, and
 * returns focus with the text selected. The handlers read each other's boxes, so each check uses
 * whatever those boxes hold at that moment, and leaving the Sachkonten upper bound also unlocks
 * the Verrechnung and SV fields that lie above it.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.DatenKonverter;

public partial class FormMain : XtraForm
{
  /// <summary>
  /// Checks the lower Debitoren bound against the Sachkonten range, the Kreditoren range and its
  /// own upper bound. The tests form an else-if chain, so only the first broken rule is reported.
  /// With Sachkonten 1000–9999, Kreditoren 70000–99999 and Bis 69999, entering 5000 gives the
  /// Sachkonten message and 80000 gives the Kreditoren message, so the Bis test is never reached
  /// for 80000.
  /// </summary>
  private void textEdit_Skr_Von_Debitoren_Leave(object sender, EventArgs e)
  {
    // Start value handed to Faktor_TextEdit. The default written back is the Kontenrahmen_Neu
    // value multiplied by what that call returns, so a returned 10 would turn a base of 10000 into
    // 100000.
    long faktor = 1L;
    // The length is read from the Sachkonten length selector even for this Debitoren field, so
    // every range default is scaled by the same setting. Convert.ToInt32 turns a null EditValue
    // into 0.
    int laenge = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);
    // An empty field is not left empty but refilled with the default. The parse below then checks
    // that default as well, so a default that collides with another range raises a second message.
    if (string.IsNullOrEmpty(textEdit_Skr_Von_Debitoren.Text))
    {
      MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      faktor = Faktor_TextEdit(faktor, laenge);
      textEdit_Skr_Von_Debitoren.Text = (Kontenrahmen_Neu.DebitorVon * faktor).ToString();
      // Select puts focus back on the field and SelectAll highlights the refilled number, so the
      // next keystrokes replace it.
      textEdit_Skr_Von_Debitoren.Select();
      textEdit_Skr_Von_Debitoren.SelectAll();
    }
    // Text that does not parse as a long is left as it is and produces no message.
    if (long.TryParse(textEdit_Skr_Von_Debitoren.Text, out var result))
    {
      // Both ends are inclusive, so a value equal to either Sachkonten boundary counts as an
      // overlap. The neighbouring boxes are read with Convert.ToInt64, which throws on text that
      // is not a number, so these comparisons rely on those boxes already holding numbers.
      if (result >= Convert.ToInt64(textEdit_Skr_Von_Sachkonten.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Sachkontenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Von_Debitoren.Text = (Kontenrahmen_Neu.DebitorVon * faktor).ToString();
        textEdit_Skr_Von_Debitoren.Select();
        textEdit_Skr_Von_Debitoren.SelectAll();
      }
      else if (result >= Convert.ToInt64(textEdit_Skr_Von_Kreditoren.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Kreditoren.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Kreditorenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Von_Debitoren.Text = (Kontenrahmen_Neu.DebitorVon * faktor).ToString();
        textEdit_Skr_Von_Debitoren.Select();
        textEdit_Skr_Von_Debitoren.SelectAll();
      }
      else if (result > Convert.ToInt64(textEdit_Skr_Bis_Debitoren.Text))
      {
        // Only a strictly greater value fails, so a lower bound equal to the upper bound is
        // accepted as a range of one account.
        MessageBox.Show("Der Wert darf nicht größer als der Bis-Wert sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Von_Debitoren.Text = (Kontenrahmen_Neu.DebitorVon * faktor).ToString();
        textEdit_Skr_Von_Debitoren.Select();
        textEdit_Skr_Von_Debitoren.SelectAll();
      }
      else if (result == 0L)
      {
        // Zero reaches this branch only when no earlier rule matched. A 0 inside the Sachkonten or
        // Kreditoren range gets the overlap message instead.
        MessageBox.Show("Die Ziffer 0 ist nicht gültig. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Von_Debitoren.Text = (Kontenrahmen_Neu.DebitorVon * faktor).ToString();
        textEdit_Skr_Von_Debitoren.Select();
        textEdit_Skr_Von_Debitoren.SelectAll();
      }
    }
  }

  /// <summary>
  /// Does the same for the lower Kreditoren bound. The order is overlap with Sachkonten, then
  /// overlap with Debitoren, then above its own Bis value, then zero. Resets use
  /// Kontenrahmen_Neu.KreditorVon.
  /// </summary>
  private void textEdit_Skr_Von_Kreditoren_Leave(object sender, EventArgs e)
  {
    long faktor = 1L;
    int laenge = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);
    if (string.IsNullOrEmpty(textEdit_Skr_Von_Kreditoren.Text))
    {
      MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      faktor = Faktor_TextEdit(faktor, laenge);
      textEdit_Skr_Von_Kreditoren.Text = (Kontenrahmen_Neu.KreditorVon * faktor).ToString();
      textEdit_Skr_Von_Kreditoren.Select();
      textEdit_Skr_Von_Kreditoren.SelectAll();
    }
    if (long.TryParse(textEdit_Skr_Von_Kreditoren.Text, out var result))
    {
      // This runs before the Debitoren test, so a value inside both ranges reports only the
      // Sachkonten overlap.
      if (result >= Convert.ToInt64(textEdit_Skr_Von_Sachkonten.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Sachkontenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Von_Kreditoren.Text = (Kontenrahmen_Neu.KreditorVon * faktor).ToString();
        textEdit_Skr_Von_Kreditoren.Select();
        textEdit_Skr_Von_Kreditoren.SelectAll();
      }
      else if (result >= Convert.ToInt64(textEdit_Skr_Von_Debitoren.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Debitoren.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Debitorenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Von_Kreditoren.Text = (Kontenrahmen_Neu.KreditorVon * faktor).ToString();
        textEdit_Skr_Von_Kreditoren.Select();
        textEdit_Skr_Von_Kreditoren.SelectAll();
      }
      else if (result > Convert.ToInt64(textEdit_Skr_Bis_Kreditoren.Text))
      {
        // For example, with Bis at 99999, an entry of 100000 that lies in neither other range
        // lands here and is reset to the scaled KreditorVon.
        MessageBox.Show("Der Wert darf nicht größer als der Bis-Wert sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Von_Kreditoren.Text = (Kontenrahmen_Neu.KreditorVon * faktor).ToString();
        textEdit_Skr_Von_Kreditoren.Select();
        textEdit_Skr_Von_Kreditoren.SelectAll();
      }
      else if (result == 0L)
      {
        MessageBox.Show("Die Ziffer 0 ist nicht gültig. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Von_Kreditoren.Text = (Kontenrahmen_Neu.KreditorVon * faktor).ToString();
        textEdit_Skr_Von_Kreditoren.Select();
        textEdit_Skr_Von_Kreditoren.SelectAll();
      }
    }
  }

  /// <summary>
  /// Checks the upper Sachkonten bound, then re-evaluates the six Verrechnung and SV fields against
  /// the bound that results. Unlike the Debitoren and Kreditoren handlers, its last test rejects
  /// every value below 1, not only 0.
  /// </summary>
  private void textEdit_Skr_Bis_Sachkonten_Leave(object sender, EventArgs e)
  {
    long faktor = 1L;
    int laenge = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);
    if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text))
    {
      MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      faktor = Faktor_TextEdit(faktor, laenge);
      textEdit_Skr_Bis_Sachkonten.Text = (Kontenrahmen_Neu.SachktoBis * faktor).ToString();
      textEdit_Skr_Bis_Sachkonten.Select();
      textEdit_Skr_Bis_Sachkonten.SelectAll();
    }
    if (long.TryParse(textEdit_Skr_Bis_Sachkonten.Text, out var result))
    {
      if (result >= Convert.ToInt64(textEdit_Skr_Von_Debitoren.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Debitoren.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Debitorenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Sachkonten.Text = (Kontenrahmen_Neu.SachktoBis * faktor).ToString();
        textEdit_Skr_Bis_Sachkonten.Select();
        textEdit_Skr_Bis_Sachkonten.SelectAll();
      }
      else if (result >= Convert.ToInt64(textEdit_Skr_Von_Kreditoren.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Kreditoren.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Kreditorenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Sachkonten.Text = (Kontenrahmen_Neu.SachktoBis * faktor).ToString();
        textEdit_Skr_Bis_Sachkonten.Select();
        textEdit_Skr_Bis_Sachkonten.SelectAll();
      }
      else if (result < Convert.ToInt64(textEdit_Skr_Von_Sachkonten.Text))
      {
        // A Bis equal to the Von value passes, which gives a range of one account.
        MessageBox.Show("Der Wert darf nicht kleiner als der Von-Wert sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Sachkonten.Text = (Kontenrahmen_Neu.SachktoBis * faktor).ToString();
        textEdit_Skr_Bis_Sachkonten.Select();
        textEdit_Skr_Bis_Sachkonten.SelectAll();
      }
      else if (result < 1L)
      {
        // Zero and negative values land here only when they neither overlapped another range nor
        // fell below the Von value.
        MessageBox.Show("Der Wert darf nicht < 1 sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Sachkonten.Text = (Kontenrahmen_Neu.SachktoBis * faktor).ToString();
        textEdit_Skr_Bis_Sachkonten.Select();
        textEdit_Skr_Bis_Sachkonten.SelectAll();
      }
    }
    // These comparisons run on every leave, after any reset, and read the final text of the Bis
    // field. A Verrechnung or SV number above the Sachkonten upper bound becomes editable and is
    // tinted light yellow. With Bis at 9999 and a Verrechnung value of 12000 the field is
    // unlocked, while at 8000 it is left as it was. This method only ever unlocks fields.
    if (Convert.ToInt64(textEdit_Skr_Verrechnung_Sachkonten.Text) > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
    {
      textEdit_Skr_Verrechnung_Sachkonten.ReadOnly = false;
      textEdit_Skr_Verrechnung_Sachkonten.BackColor = System.Drawing.Color.LightYellow;
    }
    if (Convert.ToInt64(textEdit_Skr_Verrechnung_Debitoren.Text) > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
    {
      textEdit_Skr_Verrechnung_Debitoren.ReadOnly = false;
      textEdit_Skr_Verrechnung_Debitoren.BackColor = System.Drawing.Color.LightYellow;
    }
    if (Convert.ToInt64(textEdit_Skr_Verrechnung_Kreditoren.Text) > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
    {
      textEdit_Skr_Verrechnung_Kreditoren.ReadOnly = false;
      textEdit_Skr_Verrechnung_Kreditoren.BackColor = System.Drawing.Color.LightYellow;
    }
    // The same unlock rule is applied to the three SV fields.
    if (Convert.ToInt64(textEdit_Skr_SV_Sachkonten.Text) > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
    {
      textEdit_Skr_SV_Sachkonten.ReadOnly = false;
      textEdit_Skr_SV_Sachkonten.BackColor = System.Drawing.Color.LightYellow;
    }
    if (Convert.ToInt64(textEdit_Skr_SV_Debitoren.Text) > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
    {
      textEdit_Skr_SV_Debitoren.ReadOnly = false;
      textEdit_Skr_SV_Debitoren.BackColor = System.Drawing.Color.LightYellow;
    }
    if (Convert.ToInt64(textEdit_Skr_SV_Kreditoren.Text) > Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
    {
      textEdit_Skr_SV_Kreditoren.ReadOnly = false;
      textEdit_Skr_SV_Kreditoren.BackColor = System.Drawing.Color.LightYellow;
    }
  }

  /// <summary>
  /// Checks the upper Debitoren bound. The order is overlap with Sachkonten, then overlap with
  /// Kreditoren, then below its own Von value, then zero. Resets use the scaled DebitorBis.
  /// </summary>
  private void textEdit_Skr_Bis_Debitoren_Leave(object sender, EventArgs e)
  {
    long faktor = 1L;
    int laenge = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);
    if (string.IsNullOrEmpty(textEdit_Skr_Bis_Debitoren.Text))
    {
      MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      faktor = Faktor_TextEdit(faktor, laenge);
      textEdit_Skr_Bis_Debitoren.Text = (Kontenrahmen_Neu.DebitorBis * faktor).ToString();
      textEdit_Skr_Bis_Debitoren.Select();
      textEdit_Skr_Bis_Debitoren.SelectAll();
    }
    if (long.TryParse(textEdit_Skr_Bis_Debitoren.Text, out var result))
    {
      if (result >= Convert.ToInt64(textEdit_Skr_Von_Sachkonten.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Sachkontenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Debitoren.Text = (Kontenrahmen_Neu.DebitorBis * faktor).ToString();
        textEdit_Skr_Bis_Debitoren.Select();
        textEdit_Skr_Bis_Debitoren.SelectAll();
      }
      else if (result >= Convert.ToInt64(textEdit_Skr_Von_Kreditoren.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Kreditoren.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Kreditorenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Debitoren.Text = (Kontenrahmen_Neu.DebitorBis * faktor).ToString();
        textEdit_Skr_Bis_Debitoren.Select();
        textEdit_Skr_Bis_Debitoren.SelectAll();
      }
      else if (result < Convert.ToInt64(textEdit_Skr_Von_Debitoren.Text))
      {
        MessageBox.Show("Der Wert darf nicht kleiner als der Von-Wert sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Debitoren.Text = (Kontenrahmen_Neu.DebitorBis * faktor).ToString();
        textEdit_Skr_Bis_Debitoren.Select();
        textEdit_Skr_Bis_Debitoren.SelectAll();
      }
      else if (result == 0L)
      {
        // A 0 gets past the Von test only when the Von value is itself 0 or less, so this branch
        // is reached only in that case.
        MessageBox.Show("Die Ziffer 0 ist nicht gültig. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Debitoren.Text = (Kontenrahmen_Neu.DebitorBis * faktor).ToString();
        textEdit_Skr_Bis_Debitoren.Select();
        textEdit_Skr_Bis_Debitoren.SelectAll();
      }
    }
  }

  /// <summary>
  /// Follows the same sequence for the upper Kreditoren bound. The Sachkonten and Debitoren
  /// overlaps are checked before the comparison with the Kreditoren Von value. Resets use the
  /// scaled KreditorBis.
  /// </summary>
  private void textEdit_Skr_Bis_Kreditoren_Leave(object sender, EventArgs e)
  {
    long faktor = 1L;
    int laenge = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);
    if (string.IsNullOrEmpty(textEdit_Skr_Bis_Kreditoren.Text))
    {
      MessageBox.Show("Bitte tragen Sie eine gültige Kontonummer ein.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      faktor = Faktor_TextEdit(faktor, laenge);
      textEdit_Skr_Bis_Kreditoren.Text = (Kontenrahmen_Neu.KreditorBis * faktor).ToString();
      textEdit_Skr_Bis_Kreditoren.Select();
      textEdit_Skr_Bis_Kreditoren.SelectAll();
    }
    if (long.TryParse(textEdit_Skr_Bis_Kreditoren.Text, out var result))
    {
      // An inclusive test, as in the other handlers, so equality with a Sachkonten boundary
      // already counts as overlap.
      if (result >= Convert.ToInt64(textEdit_Skr_Von_Sachkonten.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Sachkontenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Kreditoren.Text = (Kontenrahmen_Neu.KreditorBis * faktor).ToString();
        textEdit_Skr_Bis_Kreditoren.Select();
        textEdit_Skr_Bis_Kreditoren.SelectAll();
      }
      else if (result >= Convert.ToInt64(textEdit_Skr_Von_Debitoren.Text) && result <= Convert.ToInt64(textEdit_Skr_Bis_Debitoren.Text))
      {
        MessageBox.Show("Der Wert überschneidet sich mit dem Debitorenbereich. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Kreditoren.Text = (Kontenrahmen_Neu.KreditorBis * faktor).ToString();
        textEdit_Skr_Bis_Kreditoren.Select();
        textEdit_Skr_Bis_Kreditoren.SelectAll();
      }
      else if (result < Convert.ToInt64(textEdit_Skr_Von_Kreditoren.Text))
      {
        MessageBox.Show("Der Wert darf nicht kleiner als der Von-Wert sein. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Kreditoren.Text = (Kontenrahmen_Neu.KreditorBis * faktor).ToString();
        textEdit_Skr_Bis_Kreditoren.Select();
        textEdit_Skr_Bis_Kreditoren.SelectAll();
      }
      else if (result == 0L)
      {
        // As with the Debitoren upper bound, a 0 reaches here only if the Kreditoren Von value is
        // 0 or less.
        MessageBox.Show("Die Ziffer 0 ist nicht gültig. Bitte korrigieren Sie die Eingabe.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        faktor = Faktor_TextEdit(faktor, laenge);
        textEdit_Skr_Bis_Kreditoren.Text = (Kontenrahmen_Neu.KreditorBis * faktor).ToString();
        textEdit_Skr_Bis_Kreditoren.Select();
        textEdit_Skr_Bis_Kreditoren.SelectAll();
      }
    }
  }

  /// <summary>
  /// Handles KeyPress for the number fields and looks at one typed character at a time. Text
  /// assigned in code, such as the defaults written by the Leave handlers, does not pass through
  /// this filter.
  /// </summary>
  private void TxtNummer_KeyPress(object sender, KeyPressEventArgs e)
  {
    // Control characters pass so that Backspace and clipboard shortcuts still work. Apart from
    // them, only digits get through, since every field with this filter is read as a whole number.
    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
    {
      // Marking the key as handled stops the control from inserting the character.
      e.Handled = true;
    }
  }

  /// <summary>
  /// Releases the components container only on an explicit dispose, not when called from a
  /// finalizer.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    // Runs in both cases, so the base form releases its own resources whether or not components
    // existed.
    base.Dispose(disposing);
  }
}
