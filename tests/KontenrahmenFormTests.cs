/*
 * Tests the Kontenrahmen settings and mapping tables that FormMain builds after importing a
 * folder, plus the same rules called directly on Kontenrahmen and Faktoren. xUnit creates a new
 * instance for each test. The constructor clears the static lists and writes one import folder;
 * Dispose restores the parameter file and deletes every folder that was recorded. ImFenster calls
 * Gdpdu_Import without Neuer_Import and then runs the test action on the open form. Dateiwahl
 * answers the managed file and folder dialogs by finding their buttons by caption and, if asked,
 * typing a file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter;
using Xunit;

/// <summary>
/// Kontenrahmen, Einstellungen und Zuordnungstabellen, bedient über die Handler von FormMain.
/// Jeder Test importiert einen DATEV-Ordner (SKR 3, Sachkonten 4, Personenkonten 5 Stellen).
/// </summary>
[Collection("Buchungskreis")]
public class KontenrahmenFormTests : IDisposable
{
    /// <summary>
    /// Every mapping file the tests write or read uses code page 1252.
    /// </summary>
    private static readonly Encoding Ansi = Encoding.GetEncoding(1252);
    /// <summary>
    /// All tests use this same file, so each instance saves its original bytes and writes them back
    /// in Dispose.
    /// </summary>
    private static readonly string Parameterdatei = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "desktoptoolbox", "config", "dtb_parameter.csv");
    /// <summary>
    /// Captured in the field initialiser, before the test or any form can write to the file.
    /// </summary>
    private readonly byte[] parameterVorher = File.ReadAllBytes(Parameterdatei);
    /// <summary>
    /// Every folder listed here is deleted recursively in Dispose, including the import folder
    /// created by the constructor.
    /// </summary>
    private readonly List<string> ordner = new List<string>();
    private readonly string import;

    public KontenrahmenFormTests()
    {
        // Statische Listen: nichts aus anderen Tests übernehmen.
        Kontenrahmen.list_Umleitung_Vorabpruefung.Clear();
        Buchungskreis.listBuKrAlt = new List<Buchungskreis>();
        Buchungskreis.Dict_Buchungskreise_Umleitung = new SortedDictionary<string, int>();
        import = GdpduOrdner.Schreiben("DATEV eG", new Dictionary<string, (string[] Spalten, string[][] Zeilen)>
        {
            { "Mandant", (new[] { "Beraternummer", "Mandantennummer", "Kurzbezeichnung", "SKR", "WjBeginn", "LaengeSachkonten", "LaengePersonenkonten" },
                new[] { new[] { "1001", "12345", "Muster GmbH", "3", "01.01.2023", "4", "5" } }) },
            { "Buchungskreise", (new[] { "NummerAlt", "NummerNeu", "Name" }, new[] { new[] { "01", "3", "Handelsrecht" }, new[] { "02", "2", "Steuerrecht" } }) }
        });
        ordner.Add(import);
    }

    public void Dispose()
    {
        // FormMain_FormClosing schreibt die Pfade in die mitgelieferte Parameterdatei.
        File.WriteAllBytes(Parameterdatei, parameterVorher);
        ordner.ForEach(o => Directory.Delete(o, true));
    }

    /// <summary>
    /// Records the new folder so Dispose removes it along with its contents.
    /// </summary>
    private string NeuerOrdner()
    {
        string pfad = Path.Combine(Path.GetTempPath(), "kr_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(pfad);
        ordner.Add(pfad);
        return pfad;
    }

    private void Schreiben(string pfad, params string[] zeilen)
    {
        File.WriteAllLines(pfad, zeilen, Ansi);
    }

    /// <summary>
    /// Öffnet FormMain, importiert den Ordner wie die Importsuche und führt die Aktion aus.
    /// </summary>
    private static List<string> ImFenster(string pfad, Action<FormMain> aktion, Func<Form, DialogResult> beiDialog = null)
    {
        // Unlike the import helper in ImportFormTests, this neither calls Neuer_Import nor resets
        // the static lists; the constructor has already cleared them. The default callback
        // confirms file and folder dialogs as they are and closes message boxes with OK.
        return Oberflaeche.Ausfuehren(() =>
        {
            using (var form = new FormMain("addison"))
            {
                form.Show();
                Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue = pfad;
                Oberflaeche.Aufruf(form, "Gdpdu_Import", pfad);
                aktion(form);
                form.Close();
            }
        }, beiDialog ?? Dateiwahl(null));
    }

    /// <summary>
    /// Bedient die Datei- und Ordnerdialoge von Mono (verwaltete Formulare): gibt ggf. den Dateinamen
    /// ein und klickt Öffnen/Speichern/OK; andere Dialoge werden mit OK geschlossen.
    /// </summary>
    private static Func<Form, DialogResult> Dateiwahl(string datei)
    {
        return f =>
        {
            // A button counts only if its caption is Open or Save, or OK in the dialog titled
            // "Browse For Folder". A plain message box with an OK button therefore takes the early
            // return and is closed with OK without a click.
            Button knopf = Alle(f).OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save" || (b.Text == "OK" && f.Text == "Browse For Folder"));
            if (knopf == null)
            {
                return DialogResult.OK;
            }
            if (datei != null)
            {
                // Takes the second ComboBox in the depth-first order of Alle as the file name
                // field. Fewer than two combo boxes makes ElementAt throw.
                Alle(f).OfType<ComboBox>().ElementAt(1).Text = datei;
            }
            knopf.PerformClick();
            // PerformClick sets the dialog's DialogResult; any result other than OK is reported as
            // Cancel.
            return f.DialogResult == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
        };
    }

    /// <summary>
    /// Walks the control tree lazily and depth first, returning each parent before its children.
    /// </summary>
    private static IEnumerable<Control> Alle(Control control)
    {
        foreach (Control kind in control.Controls)
        {
            yield return kind;
            foreach (Control enkel in Alle(kind))
            {
                yield return enkel;
            }
        }
    }

    private static T Feld<T>(object form, string name)
    {
        return Oberflaeche.Feld<T>(form, name);
    }

    private static string Text(FormMain form, string name)
    {
        return Feld<TextEdit>(form, name).Text;
    }

    /// <summary>
    /// Passes null for both sender and event arguments, so only handlers that read neither can be
    /// called this way.
    /// </summary>
    private static void Klick(FormMain form, string handler)
    {
        Oberflaeche.Aufruf(form, handler, null, null);
    }

    /// <summary>
    /// Writes a parameter file with saved import and export paths and checks that FormMain loads
    /// them. Paths pointing to missing subfolders make the search open the folder dialog in the
    /// saved folders. Confirming it restores those paths and imports the folder. The paths set just
    /// before closing are the ones a new ParameterImport reads back.
    /// </summary>
    [Fact]
    public void Einstellungen_Laden_Speichern_Und_Ordnersuche_Faellt_Auf_Gespeicherte_Pfade_Zurueck()
    {
        string export = NeuerOrdner();
        // Lines have the form key;value; PathExportStandard has an empty value.
        Schreiben(Parameterdatei, "GdpduKonverter_PathImport;" + import, "GdpduKonverter_PathExport;" + export, "PathExportStandard;", "GdpduKonverter_BelegeAufbereiten;0", "GdpduKonverter_BuKrDatev;0");
        string importNeu = NeuerOrdner(), exportNeu = NeuerOrdner();

        var dialoge = Oberflaeche.Ausfuehren(() =>
        {
            using (var form = new FormMain("addison"))
            {
                form.Show();
                Assert.Equal(import, Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue);
                Assert.Equal(export, Feld<BarEditItem>(form, "bar_Txt_Path_Export").EditValue);

                // Fehlende Ordner: der Dialog beginnt in den gespeicherten Pfaden, OK übernimmt sie.
                Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue = Path.Combine(import, "fehlt");
                Feld<BarEditItem>(form, "bar_Txt_Path_Export").EditValue = Path.Combine(export, "fehlt");
                Klick(form, "bar_Btn_Folder_Import_Search_ItemClick");
                Klick(form, "bar_Btn_Folder_Export_Search_ItemClick");
                Assert.Equal(import, Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue);
                Assert.Equal(export, Feld<BarEditItem>(form, "bar_Txt_Path_Export").EditValue);
                Assert.Equal("Datev", Text(form, "textEdit_Mandant_Provider"));

                Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue = importNeu;
                Feld<BarEditItem>(form, "bar_Txt_Path_Export").EditValue = exportNeu;
                form.Close();
            }
        }, Dateiwahl(null));

        // Exactly one folder dialog is expected for each of the two searches.
        Assert.Equal(2, dialoge.Count(d => d.StartsWith("Browse For Folder")));
        // Built after the form has closed, so the values come from what was written at closing.
        ParameterImport gespeichert = new ParameterImport();
        Assert.Equal(importNeu, gespeichert.GdpduKonverter_PathImport);
        Assert.Equal(exportNeu, gespeichert.GdpduKonverter_PathExport);
    }

    /// <summary>
    /// The imported Mandant has SKR 3 and four-digit Sachkonten, hence the upper bound 9999.
    /// Choosing target SKR 4 with lengths 6 and 7 puts the Sachkonten range at 100 to 999900 (six
    /// digits). The Debitoren range becomes 1000000 to 6999900 and the Kreditoren range 7000000 to
    /// 9999900 (seven digits). The clearing and SV accounts must follow the same lengths.
    /// </summary>
    [Fact]
    public void Skr_Und_Laengen_Fuellen_Die_Felder_Und_Leave_Weist_Konten_Ausserhalb_Ab()
    {
        var dialoge = ImFenster(import, form =>
        {
            Assert.Equal(3, Feld<Kontenrahmen>(form, "Kontenrahmen_Alt").Skr);
            Assert.Equal("9999", Text(form, "textEdit_Skr_Bis_Sachkonten"));
            // Nach der Vorabprüfung folgt der neue SKR dem alten.
            Feld<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Skr_Alt").EditValue = "13";
            Assert.Equal(13, Feld<Kontenrahmen>(form, "Kontenrahmen_Alt").Skr);
            Assert.Equal("13", Text(form, "textEdit_Skr_Tdconv"));

            Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Skr_Standard").EditValue = "4";
            Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Laenge_Sachkonten").EditValue = 6;
            Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Laenge_Personen").EditValue = 7;

            Assert.Equal(4, Feld<Kontenrahmen>(form, "Kontenrahmen_Neu").Skr);
            var erwartet = new Dictionary<string, string>
            {
                { "Tdconv", "4" }, { "Von_Sachkonten", "100" }, { "Bis_Sachkonten", "999900" },
                { "Von_Debitoren", "1000000" }, { "Bis_Debitoren", "6999900" }, { "Von_Kreditoren", "7000000" }, { "Bis_Kreditoren", "9999900" },
                { "Verrechnung_Sachkonten", "137000" }, { "Verrechnung_Debitoren", "900800" }, { "Verrechnung_Kreditoren", "900900" },
                { "SV_Sachkonten", "900000" }, { "SV_Debitoren", "900800" }, { "SV_Kreditoren", "900900" }
            };
            Assert.Equal(erwartet, erwartet.ToDictionary(e => e.Key, e => Text(form, "textEdit_Skr_" + e.Key)));

            // Ein SV-Konto über dem Sachkontenbereich und ein Debitor im Sachkontenbereich werden abgewiesen.
            Oberflaeche.Aufruf(form, "textEdit_Skr_SV_Sachkonten_DoubleClick", null, EventArgs.Empty);
            Assert.False(Feld<TextEdit>(form, "textEdit_Skr_SV_Sachkonten").ReadOnly);
            Feld<TextEdit>(form, "textEdit_Skr_SV_Sachkonten").Text = "1000000";
            Oberflaeche.Aufruf(form, "textEdit_Skr_SV_Sachkonten_Leave", null, EventArgs.Empty);
            Assert.Equal("900000", Text(form, "textEdit_Skr_SV_Sachkonten"));
            Feld<TextEdit>(form, "textEdit_Skr_Von_Debitoren").Text = "500";
            Oberflaeche.Aufruf(form, "textEdit_Skr_Von_Debitoren_Leave", null, EventArgs.Empty);
            Assert.Equal("1000000", Text(form, "textEdit_Skr_Von_Debitoren"));
            // Ein passender Wert bleibt stehen.
            Feld<TextEdit>(form, "textEdit_Skr_SV_Sachkonten").Text = "900100";
            Oberflaeche.Aufruf(form, "textEdit_Skr_SV_Sachkonten_Leave", null, EventArgs.Empty);
            Assert.Equal("900100", Text(form, "textEdit_Skr_SV_Sachkonten"));
            // Ein Punkt lässt sich nicht eintippen, die Leave-Prüfungen lesen ganze Zahlen.
            var punkt = new KeyPressEventArgs('.');
            Oberflaeche.Aufruf(form, "TxtNummer_KeyPress", null, punkt);
            Assert.True(punkt.Handled);
        });

        // Exactly these two hints are expected, in this order: one for the out-of-range value and
        // one for the overlap.
        Assert.Equal(new[]
        {
            "Hinweis: Der Wert muss im Sachkontenbereich liegen. Bitte korrigieren Sie die Eingabe.",
            "Hinweis: Der Wert überschneidet sich mit dem Sachkontenbereich. Bitte korrigieren Sie die Eingabe."
        }, dialoge);
    }

    /// <summary>
    /// A target SKR that differs from the old one loads dtb_umleitung.csv from the import folder as
    /// old;new pairs. The pre-check flags exactly one entry, account 1300, and shows it in
    /// Form_Information_Error. Saving after the file has been deleted rewrites both pairs. The
    /// second run loads a file chosen in the Open dialog and uses its file name as the origin; that
    /// file's pair leaves the pre-check list empty.
    /// </summary>
    [Fact]
    public void Kontenrahmenwechsel_Standardliste_Vorabpruefung_Speichern_Und_Individualdatei()
    {
        Schreiben(Path.Combine(import, "dtb_umleitung.csv"), "1200;1800", "1300;12000");
        string andere = NeuerOrdner();
        Schreiben(Path.Combine(andere, "meine.csv"), "1000;1001");
        int zeilenVorabpruefung = -1;

        var dialoge = ImFenster(import, form =>
        {
            // Ein anderer Ziel-SKR liest die Standardliste des Importordners.
            Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Skr_Standard").EditValue = "4";
            Kontenrahmen alt = Feld<Kontenrahmen>(form, "Kontenrahmen_Alt");
            Assert.Equal(new Dictionary<string, string> { { "1200", "1800" }, { "1300", "12000" } }, alt.dictKrUmleitung);
            Assert.Equal("Standard", Feld<ToolStripTextBox>(form, "Ts_Txt_Herkunft_KrWechsel").Text);
            Assert.Equal("Kontenrahmen - Wechsel - aktiv", Feld<GroupControl>(form, "groupControl_Kontenrahmen").Text);
            Assert.Equal("1300", Assert.Single(Kontenrahmen.list_Umleitung_Vorabpruefung).Konto_Alt);

            File.Delete(Path.Combine(import, "dtb_umleitung.csv"));
            Klick(form, "Ts_KrWechsel_Btn_Save_Click");
            Assert.Equal(new[] { "1200;1800", "1300;12000" }, File.ReadAllLines(Path.Combine(import, "dtb_umleitung.csv"), Ansi));
        }, f =>
        {
            if (f is Form_Information_Error)
            {
                // Counts the rows of the pre-check dialog's only grid, then still lets Dateiwahl
                // close the dialog.
                zeilenVorabpruefung = ((Array)Alle(f).OfType<GridControl>().Single().DataSource).Length;
            }
            return Dateiwahl(null)(f);
        });
        Assert.Equal(1, zeilenVorabpruefung);
        // The index depends on the order of the dialogs: the hint is the second one shown.
        Assert.Equal("Hinweis: Prüfen Sie den Kontenrahmen für den Projektdatenimport.", dialoge[1]);

        // Individualdatei über den Import-Knopf: Herkunft ist ihr Name.
        dialoge = ImFenster(import, form =>
        {
            Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Skr_Standard").EditValue = "4";
            Klick(form, "Ts_KrWechsel_Btn_Folder_Open_Click");
            Assert.Equal(new Dictionary<string, string> { { "1000", "1001" } }, Feld<Kontenrahmen>(form, "Kontenrahmen_Alt").dictKrUmleitung);
            Assert.Equal("meine.csv", Feld<ToolStripTextBox>(form, "Ts_Txt_Herkunft_KrWechsel").Text);
        }, Dateiwahl(Path.Combine(andere, "meine.csv")));
        Assert.Contains("KrUmleitung - Individual Datei Einlesen: Prüfen Sie den Kontenrahmen für den Projektdatenimport.", dialoge);
        Assert.Empty(Kontenrahmen.list_Umleitung_Vorabpruefung);
    }

    /// <summary>
    /// For this SKR the standard list of accounts to skip is 9000, 9008, 9009 and 9090. Saving
    /// writes them one per line. Opening a file replaces them with the file's keys and sets the
    /// origin to "Datei".
    /// </summary>
    [Fact]
    public void Skipkonten_Standard_Speichern_Und_Import()
    {
        string andere = NeuerOrdner();
        Schreiben(Path.Combine(andere, "dtb_skipkonten.csv"), "1590", "1591");

        ImFenster(import, form =>
        {
            Assert.True(Feld<XtraTabPage>(form, "Tp_Kontenrahmen_Skipkonten").PageVisible);
            Assert.Equal("Standard", Feld<ToolStripTextBox>(form, "Ts_Txt_Herkunft_Skipkonten").Text);
            Assert.Equal(new[] { "9000", "9008", "9009", "9090" }, ((KeyValuePair<string, int>[])Feld<GridControl>(form, "gridControl_Skipkonten").DataSource).Select(p => p.Key));

            Klick(form, "Ts_Skip_Btn_Save_Click");
            Assert.Equal(new[] { "9000", "9008", "9009", "9090" }, File.ReadAllLines(Path.Combine(import, "dtb_skipkonten.csv"), Ansi));
        });

        ImFenster(import, form =>
        {
            Klick(form, "Ts_Skip_Btn_Folder_Open_Click");
            Assert.Equal("Datei", Feld<ToolStripTextBox>(form, "Ts_Txt_Herkunft_Skipkonten").Text);
            Assert.Equal(new[] { "1590", "1591" }, Feld<Kontenrahmen>(form, "Kontenrahmen_Alt").dictSkipkonten.Keys);
        }, Dateiwahl(Path.Combine(andere, "dtb_skipkonten.csv")));
    }

    [Fact]
    public void Controlling_Liest_Kost1_Kost2_Und_Speichert_Leere_Vorlage()
    {
        // The header line is skipped. The row "101;201;;" fills only Kost1, because its empty
        // Kostentraeger cells are left out.
        Schreiben(Path.Combine(import, "dtb_controlling.csv"), "Kostenstelle_ALT;Kostenstelle_NEU;Kostentraeger_ALT;Kostentraeger_NEU", "100;200;7;8", "101;201;;");

        ImFenster(import, form =>
        {
            Kontenrahmen alt = Feld<Kontenrahmen>(form, "Kontenrahmen_Alt");
            Assert.True(Feld<XtraTabPage>(form, "Tp_Kontenrahmen_Kost").PageVisible);
            Assert.Equal(new Dictionary<string, string> { { "100", "200" }, { "101", "201" } }, alt.Dict_Kost1);
            Assert.Equal(new Dictionary<string, string> { { "7", "8" } }, alt.Dict_Kost2);
            Assert.Equal(2, ((Array)Feld<GridControl>(form, "gridControl_Umleitung_Kost1").DataSource).Length);
            Assert.Equal("Datei", Feld<ToolStripTextBox>(form, "Ts_Txt_Herkunft_Controlling").Text);

            // After the file is deleted, saving writes it again; the assertion below expects only
            // the header line in it.
            File.Delete(Path.Combine(import, "dtb_controlling.csv"));
            Klick(form, "Ts_Kost_Btn_Save_Click");
        });
        Assert.Equal(new[] { "Kostenstelle_ALT;Kostenstelle_NEU;Kostentraeger_ALT;Kostentraeger_NEU" },
            File.ReadAllLines(Path.Combine(import, "dtb_controlling.csv"), Ansi));
    }

    [Fact]
    public void Buchungskreise_Logik_Import_Mit_Fehlerzeile_Speichern_Und_Datei_Im_Importordner()
    {
        string andere = NeuerOrdner();
        // The line "01;5" is valid, the empty line is skipped without a message, and "02;zwei" and
        // "03" each produce one message and are skipped.
        Schreiben(Path.Combine(andere, "bukr.csv"), "01;5", "", "02;zwei", "03");

        var dialoge = ImFenster(import, form =>
        {
            Assert.True(Feld<XtraTabPage>(form, "Tp_Kontenrahmen_BuKr").PageVisible);
            // DATEV mit Addison-Logik: Buchungskreis 1 rückt um eins herunter.
            Assert.Equal(new Dictionary<string, int> { { "01", 2 }, { "02", 2 } }, Buchungskreis.Dict_Buchungskreise_Umleitung);
            Assert.Equal("GDPdU", Feld<ToolStripTextBox>(form, "Ts_Txt_Herkunft_BuKr").Text);

            ToolStripComboBox logik = Feld<ToolStripComboBox>(form, "Ts_BuKr_Cbx_Logik");
            // Switching the logic clears both the dictionary and its grid; switching back rebuilds
            // the two redirections.
            logik.SelectedItem = "Datev";
            Assert.Empty(Buchungskreis.Dict_Buchungskreise_Umleitung);
            Assert.Empty((Array)Feld<GridControl>(form, "gridControl_BuKr_Umleitung").DataSource);
            logik.SelectedItem = "Addison";
            Assert.Equal(2, ((Array)Feld<GridControl>(form, "gridControl_BuKr_Umleitung").DataSource).Length);

            // Die Zeilen mit "zwei" und ohne neue Nummer melden sich und werden übersprungen.
            Oberflaeche.Aufruf(form, "Buchungskreise_Import");
            Assert.Equal(new Dictionary<string, int> { { "01", 5 } }, Buchungskreis.Dict_Buchungskreise_Umleitung);
            Assert.Equal("Datei", Feld<ToolStripTextBox>(form, "Ts_Txt_Herkunft_BuKr").Text);

            Klick(form, "Ts_BuKr_Btn_Save_Click");
            // The saved file contains the table's old-to-new numbers 01;3 and 02;2, not the 01;5
            // that was just imported.
            Assert.Equal(new[] { "01;3", "02;2" }, File.ReadAllLines(Path.Combine(import, "dtb_buchungskreise.csv"), Ansi));

            // Beim nächsten Import gilt die Datei im Importordner.
            Oberflaeche.Aufruf(form, "Gdpdu_Import", import);
            Assert.Equal(new Dictionary<string, int> { { "01", 3 }, { "02", 2 } }, Buchungskreis.Dict_Buchungskreise_Umleitung);
            Assert.Equal("Datei", Feld<ToolStripTextBox>(form, "Ts_Txt_Herkunft_BuKr").Text);
        }, f => Dateiwahl(f.Text == "Open" ? Path.Combine(andere, "bukr.csv") : null)(f));

        // Each rejected line produces one message with the old number and the new part after
        // "\r\n\r\n"; for the line "03" the new part is empty.
        Assert.Equal(new[] { "02\r\n\r\nNeu: zwei", "03\r\n\r\nNeu: " }.Select(z => "Buchungskreis Neu: Es dürfen nur Zahlen bis zu 9 Stellen verwendet werden. Bitte korrigieren Sie die Umleitungsdatei.\r\n\r\nAlt: " + z),
            dialoge.Where(d => d.StartsWith("Buchungskreis Neu")));
    }

    /// <summary>
    /// For the imported provider, the tax keys come from the built-in dictionary (origin
    /// "Dictionary") and have the keys 2, 3, 8 and 9.
    /// </summary>
    [Fact]
    public void Steuerschluessel_Des_Anbieters_Aus_Der_Config()
    {
        ImFenster(import, form =>
        {
            Assert.True(Feld<XtraTabPage>(form, "Tp_Kontenrahmen_Ssl").PageVisible);
            Assert.Equal("Dictionary", Feld<ToolStripTextBox>(form, "Ts_Txt_Herkunft_SSL").Text);
            Assert.Equal(new[] { "2", "3", "8", "9" }, ((KeyValuePair<string, string>[])Feld<GridControl>(form, "gridControl_Ssl_Alt").DataSource).Select(p => p.Key));
        });
    }

    /// <summary>
    /// Faktoren_Ermitteln creates a new Faktoren instance. Aufbereitung index 1 gives "Standard",
    /// and the financial year 01.01.2023 to 31.12.2023 counts 12 months. Statistik then names the
    /// five free fields for this provider.
    /// </summary>
    [Fact]
    public void Faktoren_Ermitteln_Uebernimmt_Werte_Und_Statistik_Zeigt_Freie_Felder()
    {
        ImFenster(import, form =>
        {
            Faktoren vorher = Feld<Faktoren>(form, "faktoren");
            Feld<ComboBoxEdit>(form, "comboBoxEdit_Einstellungen_Aufbereitung").SelectedIndex = 1;
            Oberflaeche.Aufruf(form, "Faktoren_Ermitteln");

            Faktoren faktoren = Feld<Faktoren>(form, "faktoren");
            Assert.NotSame(vorher, faktoren);
            // Nur in Gdpdu_Import gesetzt: der Kopierkonstruktor trägt sie weiter.
            Assert.True(faktoren.Buchungskreis_Verwaltung);
            Assert.Equal("Standard", faktoren.Aufbereitung_Art);
            Assert.Equal(import, faktoren.Path_Import);
            Assert.Equal(12, faktoren.MonateZaehlen());

            Oberflaeche.Aufruf(form, "Statistik");
            Assert.Equal(new[] { "Konto original", "Gegenkonto original", "BU-Schlüssel original", "Belegfeld 2", "Beleglink" },
                Enumerable.Range(1, 5).Select(i => Feld<LabelControl>(form, "Lbl_Statistik_FF" + i).Text));
        });
    }

    /// <summary>
    /// Opens the options dialog on a form that is never shown. Its SKR grid lists 14 Kontenrahmen,
    /// and all of them have the same Faktor12.
    /// </summary>
    [Fact]
    public void Optionen_Zeigen_Eine_Zeile_Je_Kontenrahmen()
    {
        Kontenrahmen[] zeilen = null;
        var dialoge = Oberflaeche.Ausfuehren(() =>
        {
            using (var form = new FormMain("addison"))
            {
                Klick(form, "bar_Btn_Option_ItemClick");
            }
        }, f =>
        {
            zeilen = ((IEnumerable<Kontenrahmen>)Feld<GridControl>(f, "gridControl_SKR").DataSource).ToArray();
            return DialogResult.OK;
        });

        Assert.Single(dialoge);
        Assert.Equal(new[] { 0, 3, 4, 13, 42, 45, 49, 51, 520, 521, 580, 581, 585, 586 }, zeilen.Select(k => k.Skr));
        Assert.All(zeilen, k => Assert.Equal(100000000000, k.Faktor12));
    }

    [Fact]
    public void Hilfe_Liegt_Als_Einseitiges_Pdf_Bei()
    {
        string pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "desktoptoolbox", "config", "desktoptools_gdpdukonverter.pdf");
        // Read as code page 1252 so that every byte maps to one character, and the PDF keywords
        // can be found as text.
        string inhalt = File.ReadAllText(pdf, Ansi);
        Assert.StartsWith("%PDF", inhalt);
        // In a PDF page tree, "/Count 1" states a single page.
        Assert.Contains("/Count 1", inhalt);
        foreach (string wort in new[] { "Import", "Konvert", "Speicher" })
        {
            Assert.Contains(wort, inhalt);
        }

        // Process.Start kann hier fehlen; dann meldet der Handler das selbst.
        var dialoge = Oberflaeche.Ausfuehren(() =>
        {
            using (var form = new FormMain("addison"))
            {
                Klick(form, "bar_Btn_Help_ItemClick");
            }
        });
        // The test passes whether or not a dialog appears, but any dialog that does appear must be
        // this hint.
        Assert.All(dialoge, d => Assert.Equal("Hinweis: Dokumentation ist nicht vorhanden oder die Datei wurde gelöscht", d));
    }

    /// <summary>
    /// Calls the rules directly, without a form, on one shared Kontenrahmen, in the order written.
    /// </summary>
    [Fact]
    public void Regeln_Der_Zuordnungsdateien()
    {
        string pfad = NeuerOrdner();
        ParameterImport parameterImport = new ParameterImport();
        Kontenrahmen kontenrahmen = new Kontenrahmen();

        // Controlling: Kopfzeile übersprungen, leere Zellen ausgelassen, erste Zeile je Konto gilt.
        Schreiben(Path.Combine(pfad, "dtb_controlling.csv"), "1;2;3;4", "100;200;7;8", ";300;9;", "100;999;7;9", "5");
        kontenrahmen.Get_Controlling_Umleitung(new Faktoren(), parameterImport, pfad);
        Assert.Equal(new Dictionary<string, string> { { "100", "200" } }, kontenrahmen.Dict_Kost1);
        Assert.Equal(new Dictionary<string, string> { { "7", "8" } }, kontenrahmen.Dict_Kost2);

        // Steuerschlüssel: Anbieter ohne Beachtung der Schreibung; unbekannter Anbieter ergibt nichts.
        kontenrahmen.Get_SSL(new Faktoren { ProviderName = "aktesbs" });
        // "aktesbs" in lower case still finds its provider's keys, and the next call with an
        // unknown provider empties the dictionary again.
        Assert.Equal(new[] { "2", "3", "8", "9" }, kontenrahmen.Dict_SSL.Keys);
        kontenrahmen.Get_SSL(new Faktoren { ProviderName = "Unbekannt" });
        Assert.Empty(kontenrahmen.Dict_SSL);

        // Freie Felder: unbekannter Anbieter leert Ff1..Ff5.
        Faktoren faktoren = new Faktoren();
        faktoren.FreieFelderWerte("lexware");
        Assert.Equal("Gegenkonto original", faktoren.Ff2);
        faktoren.FreieFelderWerte("unbekannt");
        Assert.Equal(new[] { "", "", "", "", "" }, new[] { faktoren.Ff1, faktoren.Ff2, faktoren.Ff3, faktoren.Ff4, faktoren.Ff5 });

        // Der abgebende Kontenrahmen wird wie der neue auf die Längen des Mandanten gebracht.
        kontenrahmen.Get_Skr_Alt(parameterImport, kontenrahmen.SearchSkr(0, "3"), 3, kontenrahmen, 6, 7);
        // These are the same values the form showed for target SKR 4 at lengths 6 and 7: 900000,
        // 999900 and 9999900.
        Assert.Equal(new long[] { 900000, 999900, 9999900 }, new[] { kontenrahmen.AltSvSachkonten1, kontenrahmen.SachktoBis, kontenrahmen.KreditorBis });
    }
}
