/*
 * Keeps the client-settings controls of the main form consistent with each other and loads
 * chart-of-accounts data when a chart or an account length is picked. The accounting master check
 * box and its six detail boxes drive one another through their CheckedChanged handlers, so setting
 * one box in code can run the handlers of the others. Both chart combo boxes build a fresh
 * Kontenrahmen object, fill it through Get_Skr_Alt or Get_Skr_Neu, and copy selections across only
 * once faktoren.Vorab_Pruefung_Erledigt is true. Both chart handlers end with Pruefen_Convert,
 * after all controls have been updated.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
	public partial class FormMain : DevExpress.XtraEditors.XtraForm
	{
		#region Event Handling

		/// <summary>
		/// Clearing the master copies its false value into all six detail boxes, and each of those
		/// changes runs that box's handler, which then calls Set_ChkFibu_Sammel. Checking the
		/// master only shows and selects the accounting statistics tab and leaves the detail boxes
		/// as they are.
		/// </summary>
		private void checkEdit_Finanzbuchhaltung_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_Finanzbuchhaltung.Checked == true)
			{
				Tp_Statistik_Fibu.PageVisible = true;
				xtra_Tc_Statistik.SelectedTabPage = Tp_Statistik_Fibu;
			}
			else
			{
				Tp_Statistik_Fibu.PageVisible = false;
				checkEdit_Debitoren.Checked = checkEdit_Finanzbuchhaltung.Checked;
				checkEdit_Kreditoren.Checked = checkEdit_Finanzbuchhaltung.Checked;
				checkEdit_Sachkonten.Checked = checkEdit_Finanzbuchhaltung.Checked;
				checkEdit_Buchungen.Checked = checkEdit_Finanzbuchhaltung.Checked;
				checkEdit_Saldenlisten.Checked = checkEdit_Finanzbuchhaltung.Checked;
				checkEdit_OpListen.Checked = checkEdit_Finanzbuchhaltung.Checked;
			}
		}

		/// <summary>
		/// The six detail handlers share one pattern: checking a box turns the master on, which in
		/// turn shows the accounting statistics tab. Clearing a box calls Set_ChkFibu_Sammel
		/// instead of clearing the master.
		/// </summary>
		private void checkEdit_Debitoren_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_Debitoren.Checked == true)
			{
				checkEdit_Finanzbuchhaltung.Checked = true;
			}
			else
			{
				Set_ChkFibu_Sammel();
			}
		}

		private void checkEdit_Kreditoren_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_Kreditoren.Checked == true)
			{
				checkEdit_Finanzbuchhaltung.Checked = true;
			}
			else
			{
				Set_ChkFibu_Sammel();
			}	
		}

		private void checkEdit_Sachkonten_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_Sachkonten.Checked == true)
			{
				checkEdit_Finanzbuchhaltung.Checked = true;
			}
			else
			{
				Set_ChkFibu_Sammel();
			}
		}

		private void checkEdit_Buchungen_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_Buchungen.Checked == true)
			{
				checkEdit_Finanzbuchhaltung.Checked = true;
			}
			else
			{
				Set_ChkFibu_Sammel();
			}
		}

		private void checkEdit_Saldenlisten_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_Saldenlisten.Checked == true)
			{
				checkEdit_Finanzbuchhaltung.Checked = true;
			}
			else
			{
				Set_ChkFibu_Sammel();
			}
		}

		private void checkEdit_OpListen_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_OpListen.Checked == true)
			{
				checkEdit_Finanzbuchhaltung.Checked = true;
			}
			else
			{
				Set_ChkFibu_Sammel();
			}
		}

		/// <summary>
		/// Unlike the accounting master, this only toggles whether the inventory statistics tab is
		/// visible and does not select it.
		/// </summary>
		private void checkEdit_Anlagenbuchhaltung_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_Anlagenbuchhaltung.Checked == true)
			{
				Tp_Statistik_Inventar.PageVisible = true;
			}
			else
			{
				Tp_Statistik_Inventar.PageVisible = false;
			}
		}

		/// <summary>
		/// Checking raises the person-account length by one and locks the length combos. For
		/// example, a length of 5 becomes 6. The disabled length combo then marks that this
		/// increment is in effect.
		/// </summary>
		private void checkEdit_Personen_Voranstellen_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_Personen_Voranstellen.Checked == true)
			{
				textEdit_Skr_Debitoren_ErsteStelle.Enabled = true;
				textEdit_Skr_Kreditoren_ErsteStelle.Enabled = true;
				comboBoxEdit_Skr_Laenge_Personen.EditValue = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Personen.EditValue) + 1;
				comboBoxEdit_Skr_Skr_Standard.Enabled = false;
				comboBoxEdit_Skr_Laenge_Sachkonten.Enabled = false;
				comboBoxEdit_Skr_Laenge_Personen.Enabled = false;
			}
			else
			{
				textEdit_Skr_Debitoren_ErsteStelle.Enabled = false;
				textEdit_Skr_Kreditoren_ErsteStelle.Enabled = false;
				// The decrement runs only while the length combo is still disabled from the
				// checked branch. Unchecking a box that never added the digit therefore leaves the
				// length unchanged; in the example it goes back from 6 to 5.
				if (comboBoxEdit_Skr_Laenge_Personen.Enabled == false)
				{
					comboBoxEdit_Skr_Laenge_Personen.EditValue = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Personen.EditValue) - 1;
				}
				comboBoxEdit_Skr_Skr_Standard.Enabled = true;
				comboBoxEdit_Skr_Laenge_Sachkonten.Enabled = true;
				comboBoxEdit_Skr_Laenge_Personen.Enabled = true;
			}
		}
		/// <summary>
		/// This handler shares the two first-digit fields with the handler above. Clearing either
		/// box disables the fields, whatever the other box shows, and this one never changes the
		/// lengths.
		/// </summary>
		private void checkEdit_Personen_Ersetzen_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkEdit_Personen_Ersetzen.Checked == true)
			{
				textEdit_Skr_Debitoren_ErsteStelle.Enabled = true;
				textEdit_Skr_Kreditoren_ErsteStelle.Enabled = true;
			}
			else
			{
				textEdit_Skr_Debitoren_ErsteStelle.Enabled = false;
				textEdit_Skr_Kreditoren_ErsteStelle.Enabled = false;
			}
		}

		#endregion

		#region Veraendert!!!
		/// <summary>
		/// Runs only when a value is selected. Every change discards the previous Kontenrahmen_Alt
		/// and builds a new one.
		/// </summary>
		private void comboBoxEdit_Mandant_Skr_Alt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboBoxEdit_Mandant_Skr_Alt.EditValue != null)
			{
				Kontenrahmen_Alt = new Kontenrahmen();
				int intSkrIndex = 0;
				// SearchSkr starts from index 0 with the selected value as text. The index it
				// returns is passed to Get_Skr_Alt together with the numeric value and both length
				// selections.
				intSkrIndex = Kontenrahmen_Alt.SearchSkr(intSkrIndex, comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString());
				int intAuswahl = Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.EditValue); //Einlesen des entsprechenden SKR 
				int intAuswahlSach = Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue);
				int intAuswahlPers = Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Personen.EditValue);
				Kontenrahmen_Alt.Get_Skr_Alt(parameterImport, intSkrIndex, intAuswahl, Kontenrahmen_Alt, intAuswahlSach, intAuswahlPers);
				if (faktoren.Vorab_Pruefung_Erledigt == true)
				{
					// Copies the position in the list, not the value. The new combo therefore
					// shows the same chart only if both lists are in the same order.
					comboBoxEdit_Skr_Skr_Standard.SelectedIndex = comboBoxEdit_Mandant_Skr_Alt.SelectedIndex;
				}
				// Skip accounts are read in again on every chart change, before the tab control is
				// enabled or disabled.
				Skipkonten_Einlesen(false,string.Empty);
				// A selected value of 0 disables the chart tab control. Account redirection is
				// left untouched in that case.
				if (intAuswahl == 0)
				{
					xtra_Tc_Kontenrahmen.Enabled = false;
				}
				else
				{
					xtra_Tc_Kontenrahmen.Enabled = true;
					// Konten-Umleitung wird geloescht, falls neuer Kontenrahmen im Alt-Bereich gewaehlt wurde
					if(intAuswahl != Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue) && intAuswahl != 0)
					{
						KrUmleitung_Einlesen("","",false);
					}
				}
				// Runs last so that the check sees the reloaded chart and the updated controls.
				Pruefen_Convert();
			}
		}

		private void comboBoxEdit_Mandant_Laenge_Sachkonten_SelectedValueChanged(object sender, System.EventArgs e)
		{
			Skipkonten_Einlesen(false,string.Empty);
			if (faktoren.Vorab_Pruefung_Erledigt == true)
			{
				// Setting this index can raise that combo's own SelectedValueChanged, which
				// applies the person-length rule below.
				comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex = comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex;
				comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex = comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex;
				comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex;
			}
		}

		/// <summary>
		/// After the copy, the person length index is kept at least as large as the Sachkonten
		/// index. For example, a Sachkonten index of 2 with a person index of 1 becomes 2.
		/// </summary>
		private void comboBoxEdit_Mandant_Laenge_Personen_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (faktoren.Vorab_Pruefung_Erledigt == true)
			{
				comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Mandant_Laenge_Personen.SelectedIndex;
				if (comboBoxEdit_Skr_Laenge_Personen.SelectedIndex <= comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex)
				{
					comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex;
				}
			}
		}

		/// <summary>
		/// Mirrors the old-chart handler, but builds Kontenrahmen_Neu through Get_Skr_Neu and then
		/// writes the chart's figures into the target fields.
		/// </summary>
		private void comboBoxEdit_Skr_Skr_Standard_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (comboBoxEdit_Skr_Skr_Standard.EditValue != null)
			{	
				Kontenrahmen_Neu = new Kontenrahmen();
				int intSkrIndex = 0;
				intSkrIndex = Kontenrahmen_Neu.SearchSkr(intSkrIndex,comboBoxEdit_Skr_Skr_Standard.EditValue.ToString());
			    int intAuswahl = Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue); //Einlesen des entsprechenden SKR 
                int intAuswahlSach = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);
				int intAuswahlPers = Convert.ToInt32(comboBoxEdit_Skr_Laenge_Personen.EditValue);
				Kontenrahmen_Neu.Get_Skr_Neu(parameterImport, intSkrIndex, intAuswahl, Kontenrahmen_Neu, intAuswahlSach, intAuswahlPers);
				// Picks the SkrLaenge property that matches the Sachkonten length. For example, a
				// length of 6 shows SkrLaenge6. Lengths outside 4 to 15 leave the field as it was.
				switch (intAuswahlSach)
				{
					case 4:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge4.ToString();
						break;
					case 5:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge5.ToString();
						break;
					case 6:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge6.ToString();
						break;
					case 7:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge7.ToString();
						break;
					case 8:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge8.ToString();
						break;
					case 9:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge9.ToString();
						break;
					case 10:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge10.ToString();
						break;
					case 11:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge11.ToString();
						break;
					case 12:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge12.ToString();
						break;
					case 13:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge13.ToString();
						break;
					case 14:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge14.ToString();
						break;
					case 15:
						textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge15.ToString();
						break;
				}
				// Copies the account ranges, clearing accounts and SV accounts of the new chart
				// into their text fields. This happens before the redirection check and
				// Pruefen_Convert run.
				textEdit_Skr_Von_Sachkonten.EditValue = Kontenrahmen_Neu.SachktoVon;
				textEdit_Skr_Bis_Sachkonten.EditValue = Kontenrahmen_Neu.SachktoBis;
				textEdit_Skr_Verrechnung_Sachkonten.EditValue = Kontenrahmen_Neu.Verrechnungskonto;
				textEdit_Skr_Von_Debitoren.EditValue = Kontenrahmen_Neu.DebitorVon;
				textEdit_Skr_Bis_Debitoren.EditValue = Kontenrahmen_Neu.DebitorBis;
				textEdit_Skr_Verrechnung_Debitoren.EditValue = Kontenrahmen_Neu.OpDebitoren;
				textEdit_Skr_Von_Kreditoren.EditValue = Kontenrahmen_Neu.KreditorVon;
				textEdit_Skr_Bis_Kreditoren.EditValue = Kontenrahmen_Neu.KreditorBis;
				textEdit_Skr_Verrechnung_Kreditoren.EditValue = Kontenrahmen_Neu.OpKreditoren;
				textEdit_Skr_SV_Debitoren.EditValue = Kontenrahmen_Neu.SvDebitoren;
				textEdit_Skr_SV_Kreditoren.EditValue = Kontenrahmen_Neu.SvKreditoren;
				textEdit_Skr_SV_Sachkonten.EditValue = Kontenrahmen_Neu.SvSachkonten;
				// Konten-Umleitung wird geloescht, falls neuer Kontenrahmen im Alt-Bereich gewaehlt wurde
				if(intAuswahl != Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.EditValue) && intAuswahl != 0)
				{
					KrUmleitung_Einlesen("","",false);
				}
				Pruefen_Convert();
			}
		}
		#endregion
    }
}
