/*
 * Takes a folder of exported accounting data, finds a third-party provider that can read it, and
 * adapts the tabs and controls to that provider and to the chosen target software ("Addison" or
 * "Akte"). The constructor restores the stored import and export paths, and closing the form saves
 * them again. Gdpdu_Import builds a fresh Faktoren and a fresh ThirdPartyProvidersImport and asks
 * the registry for a provider. If faktoren.Abbruch comes back set, it opens Form_Manuell and
 * resets the form; otherwise Set_Controls_Provider and Analyse_Provider run before the pages are
 * shown. The field SkipKontenStandard is written by Set_Controls_Provider and read later in
 * Gdpdu_Import, so the two calls must stay in that order.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Lädt die Parameter, setzt die Pfade und wählt die Ausgabe-Software aus env
        /// ("addison" oder "akte"/"akte-sbs"); die Auswahl setzt das Formular wie Neuer_Import zurück.
        /// </summary>
        public FormMain(string env)
        {
            parameterImport = new ParameterImport();
            faktoren = new Faktoren();
            InitializeComponent();

            // Restores the paths saved from the last session through ParameterImport.
            bar_Txt_Path_Import.EditValue = parameterImport.GdpduKonverter_PathImport;
            bar_Txt_Path_Export.EditValue = parameterImport.GdpduKonverter_PathExport;
            // Any other env value, including null, selects index 0. Gdpdu_Import later maps index
            // 0 to "Addison" and index 1 to "Akte".
            cbx_Einstellungen_Ausgabe_WK.SelectedIndex = env == "akte" || env == "akte-sbs" ? 1 : 0;
        }

        /// <summary>
        /// Schreibt den aktuellen Import- und Exportpfad in die Parameter zurück.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both edit values must be non-null at this point, because ToString is called on them.
            parameterImport.Speichern(bar_Txt_Path_Import.EditValue.ToString(), bar_Txt_Path_Export.EditValue.ToString());
        }

        /// <summary>
        /// Verzeichnisauswahl Export
        /// </summary>
        private void Folder_Search_Export()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            // The dialog opens at the current export path if that folder still exists, and
            // otherwise at the stored GdpduKonverter_PathExport.
            if (Directory.Exists(bar_Txt_Path_Export.EditValue.ToString()))
            {
                dialog.Reset();
                dialog.RootFolder = Environment.SpecialFolder.MyComputer;
                dialog.SelectedPath = bar_Txt_Path_Export.EditValue.ToString();
            }
            else
            {
                dialog.Reset();
                dialog.RootFolder = Environment.SpecialFolder.MyComputer;
                dialog.SelectedPath = parameterImport.GdpduKonverter_PathExport;
            }

            dialog.Description = "Verzeichnis Konvertierung auswählen";
            dialog.ShowNewFolderButton = true;

            // On OK the chosen folder is taken. On cancel, a current path that no longer exists is
            // replaced by PathExportStandard after a notice, so the field never keeps a missing
            // folder after this method.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                bar_Txt_Path_Export.EditValue = dialog.SelectedPath;
            }
            else
            {
                if (!Directory.Exists(bar_Txt_Path_Export.EditValue.ToString()))
                {
                    MessageBox.Show("Es wird der Standardpfad gesetzt.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bar_Txt_Path_Export.EditValue = parameterImport.PathExportStandard;
                }
            }
            dialog.Dispose();

            // A new SuperToolTip replaces the old one, so path entries don't pile up. With
            // FixedTooltipWidth off and MaxWidth 1000, long paths are shown in full.
            bar_Txt_Path_Export.SuperTip = new SuperToolTip() { FixedTooltipWidth = false, MaxWidth = 1000 };
            bar_Txt_Path_Export.SuperTip.Items.Add(bar_Txt_Path_Export.EditValue.ToString());
        }

        /// <summary>
        /// Aufbau der DatenKonverter.Kontrolle
        /// </summary>
        /// <param name="PathImport"></param>
        private void Gdpdu_Import(string PathImport)
        {
            // The cursor is reset on every exit: before the manual dialog, in the catch block and
            // at the end.
            Cursor = Cursors.WaitCursor;

            // Faktoren
            faktoren = new Faktoren();
            // A new Faktoren for each import discards the settings left over from any earlier
            // import.
            faktoren.Path_Import = PathImport;
            faktoren.Path_Export_Konvertierung = bar_Txt_Path_Export.EditValue.ToString();
            // Only indices 0 and 1 are handled. Addison hides the Akte output-path checkbox; Akte
            // hides the fixation controls and shows that checkbox.
            switch (cbx_Einstellungen_Ausgabe_WK.SelectedIndex)
            {
                case 0:
                    faktoren.WkSoftware = "Addison";
                    chk_Akte_IndividuellerAusgabepfad.Visible = false;
                    break;

                case 1:
                    faktoren.WkSoftware = "Akte";
                    comboBoxEdit_Fixierung.Visible = false;
                    Lbl_Fixierung.Visible = false;
                    chk_Akte_IndividuellerAusgabepfad.Visible = true;
                    break;
            }

            thirdPartyProvidersImport = new ThirdPartyProvidersImport();

            // GUI freischalten
            bar_Txt_Path_Import.Enabled = false;
            groupControl_Bereich.Enabled = true;
            groupControl_Einstellungen.Enabled = true;
            groupControl_Mandant.Enabled = true;
            groupControl_Kontenrahmen.Enabled = true;
            groupControl_Statistik.Enabled = true;

            try
            {
                // Provider detection may set faktoren.Abbruch, which is checked before the
                // returned provider is used.
                IThirdPartyProvider provider = thirdPartyProvidersImport.FindThirdPartyProvider("", PathImport, faktoren);
                
                if (faktoren.Abbruch)
                {
                    // The default cursor is set here because the return below skips the reset at
                    // the end of the method.
                    Cursor = Cursors.Default;
                    using (Form_Manuell formManuell = new Form_Manuell(thirdPartyProvidersImport, faktoren, parameterImport))
                    {
                        formManuell.ShowDialog();
                    }
                    // After the manual dialog closes, the form is reset and the rest of the setup
                    // is skipped.
                    Neuer_Import();
                    return;
                }

                // If no provider is found and Abbruch is not set, nothing more is configured, but
                // the sections unlocked above stay enabled.
                if (provider != null)
                {
                    bar_Btn_New.Enabled = true;
                    // The provider name is the last dot-separated part of NameDerKlasse; for
                    // example "A.B.Datev" gives "Datev". The lower-case checks against "datev"
                    // below rely on this.
                    textEdit_Mandant_Provider.EditValue = provider.NameDerKlasse.Split('.').Last();
                    faktoren.ProviderName = textEdit_Mandant_Provider.Text;

                    // This must run before the SkipKontenStandard check below, because it sets
                    // that field. The Belege selection it makes can be overridden further down.
                    Set_Controls_Provider(provider);

                    // ERKENNUNG -> AUFBEREITUNG <- 
                    Analyse_Provider(faktoren, provider, thirdPartyProvidersImport);

                    tabPane_Main.Visible = true;
                    Tp_Mandant.PageVisible = true;

                    // Aufbereitungsart setzen
                    if (comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex == 0)
                    {
                        textEdit_Art_Aufbereitung.Text = provider.Aufbereitungsart;
                        faktoren.Aufbereitung_Art = provider.Aufbereitungsart;
                    }
                    else
                    {
                        comboBoxEdit_Belege.SelectedIndex = 0;
                        textEdit_Art_Aufbereitung.Text = "Verrechnungskonto";
                    }

                    // Steuerschlüssel
                    if (provider.Steuerschluessel_Verwaltung)
                    {
                        // The SSL page is Addison-only, and this check uses the combo text, not
                        // faktoren.WkSoftware. Get_SSL fills Kontenrahmen_Alt.Dict_SSL, and the
                        // grid is bound to an array copied from it.
                        if (cbx_Einstellungen_Ausgabe_WK.SelectedItem.ToString().ToLower() == "addison")
                        {
                            Kontenrahmen_Alt.Get_SSL(faktoren);

                            Tp_Kontenrahmen_Ssl.PageVisible = true;
                            chk_Akte_IndividuellerAusgabepfad.Visible = false;
                            gridControl_Ssl_Alt.DataSource = Kontenrahmen_Alt.Dict_SSL.ToArray();
                            Init_gridControl_Ssl_Alt();

                            Ts_Txt_Herkunft_SSL.Text = "Dictionary";
                        }
                        else
                        {
                            Tp_Kontenrahmen_Ssl.PageVisible = false;
                            chk_Akte_IndividuellerAusgabepfad.Visible = true;
                        }
                    }

                    // Buchungskreisreiche Kontenrahmen mit bekanntem Schema
                    if (provider.Buchungskreisverwaltung)
                    {
                        // Booking circles are managed only for Addison. The logic combo can be
                        // edited only when the provider name is "datev" (any case); for every
                        // other provider it is fixed.
                        if (faktoren.WkSoftware.ToLower() == "addison")
                        {
                            Tp_Kontenrahmen_BuKr.PageVisible = true;
                            faktoren.Buchungskreis_Verwaltung = true;

                            // Logik
                            // Datev -> einstellbar
                            // sonst -> fest
                            if (faktoren.ProviderName.ToLower().Equals("datev"))
                            {
                                Ts_BuKr_Cbx_Logik.Enabled = true;
                            }
                            else
                            {
                                Ts_BuKr_Cbx_Logik.Enabled = false;
                            }

                            // Buchungskreise bestimmen...
                            Buchungskreise_Ermitteln();
                        }
                        else
                        {
                            Tp_Kontenrahmen_BuKr.PageVisible = false;
                            faktoren.Buchungskreis_Verwaltung = false;
                        }
                    }

                    // SkipKontenStandard comes from Set_Controls_Provider. This method only ever
                    // shows this page and never hides it.
                    if (SkipKontenStandard)
                    {
                        Tp_Kontenrahmen_Skipkonten.PageVisible = true;
                    }

                    // The chart-of-accounts change page is shown for every detected provider.
                    Tp_Kontenrahmen_KrWechsel.PageVisible = true;

                    // Controlling
                    if (provider.Controlling_Verwaltung)
                    {
                        // Controlling data is read from dtb_controlling.csv in the import folder,
                        // and only when the output is Addison.
                        if (cbx_Einstellungen_Ausgabe_WK.SelectedItem.ToString().ToLower() == "addison")
                        {
                            Tp_Kontenrahmen_Kost.PageVisible = true;
                            Controlling_Einlesen(faktoren.Path_Import, "dtb_controlling.csv");
                        }
                        else
                        {
                            Tp_Kontenrahmen_Kost.PageVisible = false;
                        }
                    }

                    // Belege
                    if (provider.Dokumente_Aufbereiten)
                    {
                        // This runs after the Aufbereitung branch, so a provider that prepares
                        // documents gets the stored Belege setting even if Belege was forced to 0
                        // above. The setting can be changed only for Addison.
                        Tp_Statistik_Belege.PageVisible = true;
                        faktoren.Dokumente_Aufbereiten = true;
                        comboBoxEdit_Belege.SelectedIndex = parameterImport.GdpduKonverter_BelegeAufbereiten;

                        if (faktoren.WkSoftware.ToLower() == "addison")
                        {
                            comboBoxEdit_Belege.Enabled = true;
                        }
                        else
                        {
                            comboBoxEdit_Belege.Enabled = false;
                        }
                    }
                    else
                    {
                        // Without document preparation, the Belege page is hidden and the
                        // selection goes back to 0.
                        Tp_Statistik_Belege.PageVisible = false;
                        faktoren.Dokumente_Aufbereiten = false;
                        comboBoxEdit_Belege.SelectedIndex = 0;
                    }

                    // Freie Benutzerfelder
                    if (provider.FreieFelder)
                    {
                        Tp_Statistik_FreieFelder.PageVisible = true;
                    }

                    // DATEVSBS
                    if (provider.NameDerKlasse.Split('.').Last().ToLower() == "datev")
                    {
                        if (cbx_Einstellungen_Ausgabe_WK.SelectedItem.ToString().ToLower() == "akte-sbs")
                        {
                            comboBoxEdit_Einstellungen_Aufbereitung.SelectedIndex = 0;
                            comboBoxEdit_Einstellungen_Aufbereitung.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the setup with a message captioned with the method name. The
                // sections stay enabled and the import path stays locked.
                MessageBox.Show(ex.Message, "Gdpdu_Import");
                Cursor = Cursors.Default;
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Set Controls
        /// </summary>
        /// <param name="provider"></param>
        private void Set_Controls_Provider(IThirdPartyProvider provider)
        {

            // A null provider leaves every control as it is. Otherwise each checkbox takes its
            // enabled and checked state straight from the provider.
            if(provider != null)
            {
                checkEdit_Anlagenbuchhaltung.Enabled = provider.chk_Anlagenbuchhaltung_Enabled;
                checkEdit_Buchungen.Enabled = provider.chk_Buchungen_Enabled;
                checkEdit_Debitoren.Enabled = provider.chk_Debitoren_Enabled;
                checkEdit_Finanzbuchhaltung.Enabled = provider.chk_Finanzbuchhaltung_Enabled;
                checkEdit_Kreditoren.Enabled = provider.chk_Kreditoren_Enabled;
                checkEdit_OpListen.Enabled = provider.chk_OpListen_Enabled;
                checkEdit_Sachkonten.Enabled = provider.chk_Sachkonten_Enabled;
                checkEdit_Saldenlisten.Enabled = provider.chk_SaldenListen_Enabled;
                checkEdit_Anlagenbuchhaltung.Checked = provider.chk_Anlagenbuchhaltung_Checked;
                checkEdit_Buchungen.Checked = provider.chk_Buchungen_Checked;
                checkEdit_Debitoren.Checked = provider.chk_Debitoren_Checked;
                checkEdit_Finanzbuchhaltung.Checked = provider.chk_Finanzbuchhaltung_Checked;
                checkEdit_Kreditoren.Checked = provider.chk_Kreditoren_Checked;
                checkEdit_OpListen.Checked = provider.chk_OpListen_Checked;
                checkEdit_Sachkonten.Checked = provider.chk_Sachkonten_Checked;
                checkEdit_Saldenlisten.Checked = provider.chk_SaldenListen_Checked;

                comboBoxEdit_Einstellungen_Aufbereitung.Enabled = provider.cbx_Aufbereitung_Enabled;
                // Gdpdu_Import reads this after the call to decide whether to show the
                // skip-accounts page.
                SkipKontenStandard = provider.skipKonten_Standard;

                checkEdit_Personen_Voranstellen.Checked = provider.Praefix_Chk_Voranstellen_Checked;
                checkEdit_Personen_Voranstellen.Enabled = provider.Praefix_Chk_Voranstellen_Enabled;
                checkEdit_Personen_Ersetzen.Checked = provider.Praefix_Chk_Ersetzen_Checked;
                checkEdit_Personen_Ersetzen.Enabled = provider.Praefix_Chk_Ersetzen_Enabled;
                // The provider supplies the first-digit prefixes for debtor and creditor numbers.
                textEdit_Skr_Debitoren_ErsteStelle.EditValue = provider.Praefix_Txt_Debitoren_Value;
                textEdit_Skr_Kreditoren_ErsteStelle.EditValue = provider.Praefix_Txt_Kreditoren_Value;

                if (provider.Praefix_Freischalten)
                {
                    // The whole prefix group follows Praefix_Freischalten, regardless of the
                    // enabled flags set on its checkboxes above.
                    Grp_Skr_PraefixPersonen.Enabled = true;
                }
                else
                {
                    Grp_Skr_PraefixPersonen.Enabled = false;
                }

                // Gdpdu_Import repeats this Belege logic afterwards and may disable the combo
                // again for non-Addison output. Index 0 is used when documents are not prepared;
                // otherwise the stored GdpduKonverter_BelegeAufbereiten is used.
                comboBoxEdit_Belege.Enabled = provider.Dokumente_Aufbereiten;

                if (provider.Dokumente_Aufbereiten == false)
                {
                    comboBoxEdit_Belege.SelectedIndex = 0;
                }
                else
                {
                    comboBoxEdit_Belege.SelectedIndex = parameterImport.GdpduKonverter_BelegeAufbereiten;
                }
            }
        }
    }
}
