/*
 * Collects the form's conversion settings into a Faktoren object and checks whether the export
 * target already holds data. Faktoren_Ermitteln reads the check boxes, combo boxes and text
 * fields, plus the first master-data entry of thirdPartyProvidersImport and the old and new
 * Kontenrahmen, into a fresh Faktoren instance. Along the way it turns account-length differences
 * into power-of-ten multipliers and maps selected indexes to code strings. Check_Folder_Exists
 * builds the client export folder from the same controls and, when data would be overwritten, asks
 * the user and stores the answer in faktoren.Abbruch. Both methods share the faktoren field, so
 * Check_Folder_Exists writes into whichever instance the field holds when it runs.
 */
namespace TelroVo.Toolbox.DatenKonverter
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using TelroVo.Toolbox.Common.Parameter;
    using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

    public partial class FormMain : XtraForm
    {
        #region Members

        private BarEditItem bar_Txt_Path_Import;
        private BarEditItem bar_Txt_Path_Export;
        private CheckEdit checkEdit_Anlagenbuchhaltung;
        private CheckEdit checkEdit_OpListen;
        private CheckEdit checkEdit_Saldenlisten;
        private CheckEdit checkEdit_Buchungen;
        private CheckEdit checkEdit_Sachkonten;
        private CheckEdit checkEdit_Kreditoren;
        private CheckEdit checkEdit_Debitoren;
        private CheckEdit checkEdit_Finanzbuchhaltung;
        private ComboBoxEdit comboBoxEdit_Belege;
        private TextEdit textEdit_Mandant_Nummer_Neu;
        private TextEdit textEdit_Mandant_Nummer_Alt;
        private ComboBoxEdit comboBoxEdit_Mandant_Skr_Alt;
        private LabelControl labelControl_Mandant_Name;
        private ComboBoxEdit comboBoxEdit_Mandant_Laenge_Sachkonten;
        private ComboBoxEdit comboBoxEdit_Skr_Skr_Standard;
        private ComboBoxEdit comboBoxEdit_Skr_Laenge_Sachkonten;
        private ComboBoxEdit comboBoxEdit_Skr_Laenge_Personen;
        private TextEdit textEdit_Mandant_Provider;
        private ComboBoxEdit comboBoxEdit_Mandant_Laenge_Personen;
        private TextEdit textEdit_Skr_Tdconv;
        private TextEdit textEdit_Skr_Verrechnung_Kreditoren;
        private TextEdit textEdit_Skr_Bis_Kreditoren;
        private TextEdit textEdit_Skr_Von_Kreditoren;
        private TextEdit textEdit_Skr_Verrechnung_Debitoren;
        private TextEdit textEdit_Skr_Bis_Debitoren;
        private TextEdit textEdit_Skr_Von_Debitoren;
        private TextEdit textEdit_Skr_Verrechnung_Sachkonten;
        private TextEdit textEdit_Skr_Bis_Sachkonten;
        private TextEdit textEdit_Skr_Von_Sachkonten;
        private TextEdit textEdit_Skr_Kreditoren_ErsteStelle;
        private TextEdit textEdit_Skr_Debitoren_ErsteStelle;
        private CheckEdit checkEdit_Personen_Ersetzen;
        /// <summary>
        /// Index 0 selects "Addison" and index 1 selects "Akte" as the target software in
        /// Faktoren_Ermitteln.
        /// </summary>
        private ComboBoxEdit cbx_Einstellungen_Ausgabe_WK;
        private ComboBoxEdit comboBoxEdit_Einstellungen_Aufbereitung;
        private ComboBoxEdit comboBoxEdit_Skr_Versteuerung_Zeitraum;
        private ComboBoxEdit comboBoxEdit_Skr_Versteuerung_Art;
        /// <summary>
        /// Only the text "standard", compared case-insensitively, marks the chart-of-accounts
        /// change as standard in Faktoren_Ermitteln.
        /// </summary>
        private ToolStripTextBox Ts_Txt_Herkunft_KrWechsel;
        /// <summary>
        /// Whether this tab page is visible, not any control on it, decides FreieFelderUebernehmen.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage Tp_Statistik_FreieFelder;
        /// <summary>
        /// Only index 0 turns on the overwrite check in Check_Folder_Exists; any other index skips
        /// it entirely.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_Einstellungen_Pruefen;
        private CheckEdit checkEdit_Personen_Voranstellen;
        /// <summary>
        /// The start date feeds both the year folder name in Check_Folder_Exists and Wj_Beginn in
        /// Faktoren_Ermitteln.
        /// </summary>
        private DateTimePicker dTP_Jahr_Von;
        private DateTimePicker dTP_Jahr_Bis;
        private TextEdit textEdit_Skr_SV_Kreditoren;
        private TextEdit textEdit_Skr_SV_Debitoren;
        private TextEdit textEdit_Skr_SV_Sachkonten;
        private ComboBoxEdit comboBoxEdit_Dateien_Monatlich;
        private ComboBoxEdit comboBoxEdit_Fixierung;
        /// <summary>
        /// Switches Check_Folder_Exists from the nested client folder layout to the typed folder
        /// itself, and is also copied into faktoren.
        /// </summary>
        private CheckBox chk_Akte_IndividuellerAusgabepfad;
        
        /// <summary>
        /// Settings object shared by both methods. Faktoren_Ermitteln replaces it with a new
        /// instance, and Check_Folder_Exists sets its Abbruch flag, so it must be non-null before
        /// the folder check runs.
        /// </summary>
        Faktoren faktoren;
        ParameterImport parameterImport;
        /// <summary>
        /// Supplies the old tax-account values and the redirection dictionary whose entry count
        /// switches KrWechselAktiv on.
        /// </summary>
        Kontenrahmen Kontenrahmen_Alt;
        /// <summary>
        /// Supplies the account difference values for Sachkonten, Debitoren and Kreditoren.
        /// </summary>
        Kontenrahmen Kontenrahmen_Neu;
        /// <summary>
        /// Only the first entry of ListeStammMandanten is read, for consultant number, maximum
        /// personal account lengths, GDPdU version, provider name and fiscal-year id.
        /// </summary>
        ThirdPartyProvidersImport thirdPartyProvidersImport;
        /// <summary>
        /// Passed through unchanged to faktoren.SkipKonten_Standard each time Faktoren_Ermitteln
        /// runs.
        /// </summary>
        public bool SkipKontenStandard { get; set; }
        #endregion

        #region Methoden

        private void Check_Folder_Exists()
        {
            // With any other selection the method returns without touching faktoren.Abbruch.
            if (comboBoxEdit_Einstellungen_Pruefen.SelectedIndex == 0)
            {
                string path = string.Empty;
                string path_keys = string.Empty;
                string path_keys_berater = string.Empty;
                string path_keys_mandant = string.Empty;
                string path_keys_jahresverzeichnis = string.Empty;
                bool individuellerAusgabepfad = chk_Akte_IndividuellerAusgabepfad.Checked;
                // The provider text is lowercased before the comparison, so any casing of "datev"
                // takes this branch.
                if (textEdit_Mandant_Provider.Text.ToLower() == "datev")
                {
                    path_keys = bar_Txt_Path_Export.EditValue.ToString();
                    // Takes the consultant number from the first master-data entry; it becomes a
                    // folder level only in the non-individual DATEV layout.
                    path_keys_berater = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault().Beraternummer;
                    path_keys_mandant = textEdit_Mandant_Nummer_Neu.Text;
                    // The year folder name is the start date as a short date string with only dots
                    // stripped, so it follows the current culture's date format. A day-month-year
                    // form with dots becomes the digits run together, while a format with other
                    // separators keeps them.
                    path_keys_jahresverzeichnis = dTP_Jahr_Von.Value.ToShortDateString().Replace(".", string.Empty);
                    if (individuellerAusgabepfad)
                    {
                        path = path_keys;
                    }
                    else
                    {
                        // The default DATEV layout nests folders as export root, consultant
                        // number, new client number, Fibu, then year folder. The year check below
                        // looks for the year folder one level under the client folder.
                        path = Path.Combine(path_keys, path_keys_berater, path_keys_mandant);
                    }    
                }
                else
                {
                    path_keys = bar_Txt_Path_Export.EditValue.ToString();
                    path_keys_mandant = textEdit_Mandant_Nummer_Neu.Text;
                    path_keys_jahresverzeichnis = dTP_Jahr_Von.Value.ToShortDateString().Replace(".", string.Empty);

                    if (individuellerAusgabepfad)
                    {
                        path = path_keys;
                    }
                    else
                    {
                        // Non-DATEV exports have no consultant level: the client folder sits
                        // directly under the export root.
                        path = Path.Combine(path_keys, path_keys_mandant);
                    }
                }

                if (individuellerAusgabepfad)
                {
                    // With an individual output path, the folder is used as typed. A folder that
                    // does not exist yet holds nothing to overwrite. Any file or subfolder inside
                    // it counts as "not empty".
                    if (Directory.Exists(path) && (Directory.GetFiles(path).Length > 0 || Directory.GetDirectories(path).Length > 0))
                    {
                        // Yes clears Abbruch and No sets it; the caller reads this flag to decide
                        // whether to continue.
                        if (MessageBox.Show("Das Verzeichnis ist nicht leer.\r\n\r\nSollen die Daten überschrieben werden?", "Hinweis Aufbereiten", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            faktoren.Abbruch = false;
                        }
                        else
                        {
                            faktoren.Abbruch = true;
                        }
                    }
                }
                else
                {
                    // A missing client folder means nothing can be overwritten, so no prompt
                    // appears and Abbruch is left unchanged.
                    if (Directory.Exists(path))
                    {
                        // The prompt appears only if every subfolder of the client folder contains
                        // a folder named after the start year. Because All returns true on an
                        // empty sequence, an existing client folder with no subfolders also
                        // triggers the prompt.
                        var jvExistsForAll = Directory.GetDirectories(path).All(subdir =>
                        {
                            var jvPath = Path.Combine(subdir, path_keys_jahresverzeichnis);
                            return Directory.Exists(jvPath);
                        });

                        if (jvExistsForAll)
                        {
                        if (MessageBox.Show("Unter dieser Mandantennummer ist das Wirtschaftsjahr im Ordner schon vorhanden.\r\n\r\nSollen die Daten überschrieben werden?", "Hinweis Aufbereiten", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            faktoren.Abbruch = false;
                        }
                        else
                        {
                            faktoren.Abbruch = true;
                        }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills a new Faktoren instance from the current state of the form. The controls, both
        /// Kontenrahmen objects and thirdPartyProvidersImport must already be loaded, because every
        /// value is read directly from them. The method ends by calling MonateZaehlen.
        /// </summary>
        private void Faktoren_Ermitteln()
        {
            // Replaces the shared field with a new instance built from the previous one, so every
            // assignment below lands on the new object and Check_Folder_Exists later sees that
            // object.
            faktoren = new Faktoren(faktoren);

            faktoren.Aufbereitung_Buchungssatz = comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex;
            // Any index other than 0 or 1 leaves WkSoftware as the new instance holds it.
            switch (cbx_Einstellungen_Ausgabe_WK.SelectedIndex)
            {
            case 0: //"Addison"
                faktoren.WkSoftware = "Addison";
                break;
            case 1: //"Akte"
                faktoren.WkSoftware = "Akte";
                break;
            }
            // The old tax-account numbers come from the old chart of accounts, not from the form,
            // while the new ones further down are parsed from text fields.
            faktoren.Alt_Skr_Sv_Sach = Kontenrahmen_Alt.AltSvSachkonten1;
            faktoren.Alt_Skr_Sv_Sach2 = Kontenrahmen_Alt.AltSvSachkonten2;
            faktoren.Alt_Skr_Sv_Deb = Kontenrahmen_Alt.AltSvDebitoren;
            faktoren.Alt_Skr_Sv_Deb2 = Kontenrahmen_Alt.AltSvDebitoren2;
            faktoren.Alt_Skr_Sv_Kred = Kontenrahmen_Alt.AltSvKreditoren;
            faktoren.Alt_Skr_Sv_Kred2 = Kontenrahmen_Alt.AltSvKreditoren2;
            // Convert.ToInt64 on an object gives 0 for a null EditValue and throws if the value is
            // not numeric.
            faktoren.Alt_Skr_Laenge_Sachkonten = Convert.ToInt64(comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue);
            faktoren.Alt_Skr_Laenge_Personenkonten = Convert.ToInt64(comboBoxEdit_Mandant_Laenge_Personen.EditValue);
            // These two reads and the later ones for GdpduVersion, ProviderName and Wj_Id use the
            // first master-data entry without a count check, so the list must hold at least one
            // entry.
            faktoren.Alt_Skr_Laenge_Debitoren = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault().Laenge_Debitoren_Max;
            faktoren.Alt_Skr_Laenge_Kreditoren = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault().Laenge_Kreditoren_Max;
            // Guarded separately because the consultant number is parsed from text with
            // Convert.ToInt64; without an entry, Beraternummer keeps the instance's value.
            if (thirdPartyProvidersImport.ListeStammMandanten.Count > 0)
            {
                faktoren.Beraternummer = Convert.ToInt64(thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault().Beraternummer);
            }
            // Chk_PraefixPerskto and Praefix_Personen_Ersetzen both mirror the same "replace"
            // check box.
            faktoren.Chk_PraefixPerskto = checkEdit_Personen_Ersetzen.Checked;
            faktoren.Praefix_Personen_Ersetzen = checkEdit_Personen_Ersetzen.Checked;
            faktoren.Praefix_Personen_Voranstellen = checkEdit_Personen_Voranstellen.Checked;
            faktoren.Praefix_Debitor = textEdit_Skr_Debitoren_ErsteStelle.Text;
            faktoren.Praefix_Kreditor = textEdit_Skr_Kreditoren_ErsteStelle.Text;
            // When neither replacing nor prepending is chosen, both prefixes are cleared, so text
            // in the first-digit fields has no effect. For example, a Debitor prefix of 1 with
            // both boxes unchecked ends up empty.
            if (!faktoren.Praefix_Personen_Voranstellen && !faktoren.Praefix_Personen_Ersetzen)
            {
                faktoren.Praefix_Debitor = string.Empty;
                faktoren.Praefix_Kreditor = string.Empty;
            }
            // The client record is always included and payroll is always excluded here, whatever
            // the form shows.
            faktoren.Chk_Mandant = true;
            faktoren.Chk_Finanzbuchhaltung = checkEdit_Finanzbuchhaltung.Checked;
            faktoren.Chk_Sachkonten = checkEdit_Sachkonten.Checked;
            faktoren.Chk_Debitoren = checkEdit_Debitoren.Checked;
            faktoren.Chk_Kreditoren = checkEdit_Kreditoren.Checked;
            faktoren.Chk_Buchungen = checkEdit_Buchungen.Checked;
            faktoren.Chk_Saldenlisten = checkEdit_Saldenlisten.Checked;
            faktoren.Chk_OpListen = checkEdit_OpListen.Checked;
            faktoren.Chk_Anlagenbuchhaltung = checkEdit_Anlagenbuchhaltung.Checked;
            faktoren.Chk_Lohnbuchhaltung = false;
            faktoren.chk_Akte_IndividuellerAusgabepfad = chk_Akte_IndividuellerAusgabepfad.Checked;
            // Index 0 means no documents; every other index, including ones beyond 2, turns
            // document preparation on.
            if (comboBoxEdit_Belege.SelectedIndex != 0)
            {
                faktoren.Dokumente_Aufbereiten = true;
            }
            else
            {
                faktoren.Dokumente_Aufbereiten = false;
            }
            // Index 1 selects file-system documents and index 2 selects SBA; Docuware stays 0 in
            // every listed case. An index above 2 sets none of the three flags, so they keep the
            // new instance's values.
            switch (comboBoxEdit_Belege.SelectedIndex)
            {
                case 0:
                    faktoren.Dokumente_SBA = 0;
                    faktoren.Dokumente_Docuware = 0;
                    faktoren.Dokumente_Filesystem = 0;
                    break;
                case 1:
                    faktoren.Dokumente_SBA = 0;
                    faktoren.Dokumente_Docuware = 0;
                    faktoren.Dokumente_Filesystem = 1;
                    break;
                case 2:
                    faktoren.Dokumente_SBA = 1;
                    faktoren.Dokumente_Docuware = 0;
                    faktoren.Dokumente_Filesystem = 0;
                    break;
            }
            // Driven by the page's visibility, so hiding the free-fields tab also turns off
            // copying of free fields.
            if (Tp_Statistik_FreieFelder.PageVisible == true)
            {
                faktoren.FreieFelderUebernehmen = true;
            }
            else
            {
                faktoren.FreieFelderUebernehmen = false;
            }
            // Index 0 of the fixation combo box means true; any other index, including -1 for no
            // selection, means false.
            if(comboBoxEdit_Fixierung.SelectedIndex == 0)
            {
                faktoren.Fixierung = true;
            }
            else
            {
                faktoren.Fixierung = false;
            }
            faktoren.GdpduVersion = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault().GdpduVersion;
            // KrWechselAktiv is only ever set to true here; with an empty redirection dictionary
            // it keeps the instance's existing value.
            if (Kontenrahmen_Alt.dictKrUmleitung.Count > 0)
            {
                faktoren.KrWechselAktiv = true;
            }
            faktoren.Mandant_Nummer_Alt = textEdit_Mandant_Nummer_Alt.Text;
            // The new client number must be an integer string: an empty or non-numeric text throws
            // FormatException, and the old number is kept as text.
            faktoren.Mandant_Nummer_Neu = Convert.ToInt64(textEdit_Mandant_Nummer_Neu.Text);
            faktoren.MehrJahresUebernahme = 0;
            faktoren.Mandant_Name = labelControl_Mandant_Name.Text;
            // Each of these account fields must hold an integer within Int64 range, or Convert
            // throws and the rest of the method does not run.
            faktoren.Neu_Skr_Sv_Sach = Convert.ToInt64(textEdit_Skr_SV_Sachkonten.Text);
            faktoren.Neu_Skr_Sv_Deb = Convert.ToInt64(textEdit_Skr_SV_Debitoren.Text);
            faktoren.Neu_Skr_Sv_Kred = Convert.ToInt64(textEdit_Skr_SV_Kreditoren.Text);
            // VerrechnungsKonto and Verrechnung_Op_Sachkonten both come from the same Sachkonten
            // clearing-account text box.
            faktoren.Neu_Skr_VerrechnungsKonto = Convert.ToInt64(textEdit_Skr_Verrechnung_Sachkonten.Text);
            faktoren.Neu_Skr_Von_Sachkonten = Convert.ToInt64(textEdit_Skr_Von_Sachkonten.Text);
            faktoren.Neu_Skr_Bis_Sachkonten = Convert.ToInt64(textEdit_Skr_Bis_Sachkonten.Text);
            faktoren.Neu_Skr_Von_Debitoren = Convert.ToInt64(textEdit_Skr_Von_Debitoren.Text);
            faktoren.Neu_Skr_Bis_Debitoren = Convert.ToInt64(textEdit_Skr_Bis_Debitoren.Text);
            faktoren.Neu_Skr_Von_Kreditoren = Convert.ToInt64(textEdit_Skr_Von_Kreditoren.Text);
            faktoren.Neu_Skr_Bis_Kreditoren = Convert.ToInt64(textEdit_Skr_Bis_Kreditoren.Text);
            faktoren.Neu_Skr_Verrechnung_Op_Debitoren = Convert.ToInt64(textEdit_Skr_Verrechnung_Debitoren.Text);
            faktoren.Neu_Skr_Verrechnung_Op_Kreditoren = Convert.ToInt64(textEdit_Skr_Verrechnung_Kreditoren.Text);
            faktoren.Neu_Skr_Verrechnung_Op_Sachkonten = Convert.ToInt64(textEdit_Skr_Verrechnung_Sachkonten.Text);
            faktoren.Neu_Skr_Differenz_Sachkonten = Kontenrahmen_Neu.DifferenzenSachkonto;
            faktoren.Neu_Skr_Differenz_Debitoren = Kontenrahmen_Neu.DifferenzenDebitorenkonto;
            faktoren.Neu_Skr_Differenz_Kreditoren = Kontenrahmen_Neu.DifferenzenKreditorenkonto;
            // New lengths come from SelectedItem while old lengths come from EditValue; a null
            // SelectedItem converts to 0.
            faktoren.Neu_Skr_Laenge_Sachkonten = Convert.ToInt64(comboBoxEdit_Skr_Laenge_Sachkonten.SelectedItem);
            faktoren.Neu_Skr_Laenge_Personenkonten = Convert.ToInt64(comboBoxEdit_Skr_Laenge_Personen.SelectedItem);
            // The multiplier is 10 raised to the number of digits the new Sachkonten length adds.
            // For example, old length 4 and new length 6 give a difference of 2 and a multiplier
            // of 100. Differences from 0 to 12 are handled; a negative difference or one above 12
            // leaves the multiplier at 1.
            long multiplikator = 1;
            if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 0)
            {
                multiplikator = 1;
            }
            else
            {
                if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 1)
                {
                    multiplikator = 10;
                }
                else
                {
                    if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 2)
                    {
                        multiplikator = 100;
                    }
                    else
                    {
                        if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 3)
                        {
                            multiplikator = 1000;
                        }
                        else
                        {
                            if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 4)
                            {
                                multiplikator = 10000;
                            }
                            else
                            {
                                if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 5)
                                {
                                    multiplikator = 100000;
                                }
                                else
                                {
                                    if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 6)
                                    {
                                        multiplikator = 1000000;
                                    }
                                    else
                                    {
                                        if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 7)
                                        {
                                            multiplikator = 10000000;
                                        }
                                        else
                                        {
                                            if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 8)
                                            {
                                                multiplikator = 100000000;
                                            }
                                            else
                                            {
                                                if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 9)
                                                {
                                                    multiplikator = 1000000000;
                                                }
                                                else
                                                {
                                                    if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 10)
                                                    {
                                                        multiplikator = 10000000000;
                                                    }
                                                    else
                                                    {
                                                        if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 11)
                                                        {
                                                            multiplikator = 100000000000;
                                                        }
                                                        else
                                                        {
                                                            if (faktoren.Neu_Skr_Laenge_Sachkonten - faktoren.Alt_Skr_Laenge_Sachkonten == 12)
                                                            {
                                                                multiplikator = 1000000000000;
                                                            }
                                                        }
                                                    }
                                                }
                                            }                                           
                                        }                                        
                                    }
                                }                                
                            }                            
                        }                        
                    }                    
                }               
            }
            // The local variable is reset to 1 so the personal-account calculation starts fresh
            // instead of inheriting the Sachkonten result.
            faktoren.Multiplikator_Sachkonten = multiplikator;
            multiplikator = 1;
            // Same power-of-ten rule for personal accounts. For example, old length 5 and new
            // length 7 give 100, and a shorter new length gives 1.
            if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 0)
            {
                multiplikator = 1;
            }
            else
            {
                if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 1)
                {
                    multiplikator = 10;
                }
                else
                {
                    if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 2)
                    {
                        multiplikator = 100;
                    }
                    else
                    {
                        if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 3)
                        {
                            multiplikator = 1000;
                        }
                        else
                        {
                            if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 4)
                            {
                                multiplikator = 10000;
                            }
                            else
                            {
                                if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 5)
                                {
                                    multiplikator = 100000;
                                }
                                else
                                {
                                    if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 6)
                                    {
                                        multiplikator = 1000000;
                                    }
                                    else
                                    {
                                        if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 7)
                                        {
                                            multiplikator = 10000000;
                                        }
                                        else
                                        {
                                            if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 8)
                                            {
                                                multiplikator = 100000000;
                                            }
                                            else
                                            {
                                                if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 9)
                                                {
                                                    multiplikator = 1000000000;
                                                }
                                                else
                                                {
                                                    if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 10)
                                                    {
                                                        multiplikator = 10000000000;
                                                    }
                                                    else
                                                    {
                                                        if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 11)
                                                        {
                                                            multiplikator = 100000000000;
                                                        }
                                                        else
                                                        {
                                                            if (faktoren.Neu_Skr_Laenge_Personenkonten - faktoren.Alt_Skr_Laenge_Personenkonten == 12)
                                                            {
                                                                multiplikator = 1000000000000;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            faktoren.Multiplikator_Personenkonten = multiplikator;
            // The undivided multiplier is kept in the VorPraefix field before any prefix
            // adjustment.
            faktoren.Multiplikator_Personenkonten_VorPraefix = multiplikator;
            // Prepending a prefix takes up one of the added digits, so the multiplier drops by one
            // power of ten. A difference of 2 gives 100 then 10, while a difference of 0 gives
            // 1/10 = 0 in integer division, which is raised back to 1.
            if (faktoren.Praefix_Personen_Voranstellen)
            {
                faktoren.Multiplikator_Personenkonten = multiplikator / 10;
                if (faktoren.Multiplikator_Personenkonten == 0)
                {
                    faktoren.Multiplikator_Personenkonten = 1;
                }
            }
            // Only the exact text "standard", ignoring case, counts; any other text, including
            // empty, sets false.
            if (Ts_Txt_Herkunft_KrWechsel.Text.ToLower() == "standard")
            {
                faktoren.KrWechselStandard = true;
            }
            else
            {
                faktoren.KrWechselStandard = false;
            }
            // EditValue of both path bar items must be non-null, since ToString is called on it
            // directly.
            faktoren.Path_Import = bar_Txt_Path_Import.EditValue.ToString();
            faktoren.Path_Export_Konvertierung = bar_Txt_Path_Export.EditValue.ToString();
            // Index 0 means one booking file per month; any other index, including no selection,
            // means false.
            if (comboBoxEdit_Dateien_Monatlich.SelectedIndex == 0)
            {
                faktoren.Buchung_Dateien_Monatlich = true;
            }
            else
            {
                faktoren.Buchung_Dateien_Monatlich = false;
            }
            // The provider name is stored lowercased, matching the lowercase comparison used in
            // Check_Folder_Exists.
            faktoren.ProviderName = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault().Provider.ToLower();
            faktoren.Skr_Alt = comboBoxEdit_Mandant_Skr_Alt.EditValue.ToString();
            faktoren.Skr_Neu = comboBoxEdit_Skr_Skr_Standard.EditValue.ToString();
            // Parsed as Int32, unlike the Int64 account fields, so a value beyond Int32 range
            // throws OverflowException.
            faktoren.Skr_TdConv = Convert.ToInt32(textEdit_Skr_Tdconv.Text);
            // Skipping for bookings is always on and for Sachkonten totals always off; only the
            // standard skip is configurable through SkipKontenStandard.
            faktoren.SkipKonten_Buchungen = true;
            faktoren.SkipKonten_SusaSachkonten = false;
            faktoren.SkipKonten_Standard = SkipKontenStandard;
            // The index-to-code mapping is not the identity: index 0 gives "1" and index 1 gives
            // "0". Index 2 gives "2", and any other index, including -1, falls back to "1".
            switch (comboBoxEdit_Skr_Versteuerung_Art.SelectedIndex)
            {
                case 0:
                    {
                        faktoren.Versteuerung_Art = "1";
                        break;
                    }
                case 1:
                    {
                        faktoren.Versteuerung_Art = "0";
                        break;
                    }
                case 2:
                    {
                        faktoren.Versteuerung_Art = "2";
                        break;
                    }
                default:
                    {
                        faktoren.Versteuerung_Art = "1";
                        break;
                    }
            }
            // Here indexes 1 and 2 swap: index 1 gives "2" and index 2 gives "1". Index 0 and any
            // unlisted index give "0".
            switch (comboBoxEdit_Skr_Versteuerung_Zeitraum.SelectedIndex)
            {
                case 0:
                    {
                        faktoren.Versteuerung_Zeitraum = "0";
                        break;
                    }
                case 1:
                    {
                        faktoren.Versteuerung_Zeitraum = "2";
                        break;
                    }
                case 2:
                    {
                        faktoren.Versteuerung_Zeitraum = "1";
                        break;
                    }
                default:
                    {
                        faktoren.Versteuerung_Zeitraum = "0";
                        break;
                    }
            }
            // Marks the preliminary check as done every time the settings are rebuilt, whether or
            // not Check_Folder_Exists has run.
            faktoren.Vorab_Pruefung_Erledigt = true;
            faktoren.Wj_Id = thirdPartyProvidersImport.ListeStammMandanten.FirstOrDefault().WjId;
            // Both fiscal-year bounds are stored as culture-dependent short date strings, not as
            // DateTime values.
            faktoren.Wj_Beginn = dTP_Jahr_Von.Value.ToShortDateString();
            faktoren.Wj_Ende = dTP_Jahr_Bis.Value.ToShortDateString();
            // Called last, after the fiscal-year start and end have been stored on the instance.
            faktoren.MonateZaehlen();
        }
        #endregion
    }
}
