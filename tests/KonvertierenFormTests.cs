/*
 * Drives the main form end to end against generated GdPDU import folders and checks both what it
 * shows and which CSV files it writes into a fresh temporary export folder. Each test fills a
 * folder with Ordner (and sometimes Fehlkonten), runs Konvertieren with its own settings and
 * dialog answers, and then asserts on the message texts returned, the grids and labels of the form
 * or report dialog, and the files written. The shared xUnit collection keeps these tests from
 * running in parallel with others that touch the same static hint and redirect lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;
using Xunit;

/// <summary>
/// Konvertieren (bar_Btn_Convert → Action_Konvertierung) und manuelles Speichern über FormMain,
/// wie das Programm Import, Einstellungen, Ordnerauslesen und Dateien_Erstellen_NEU verbindet.
/// </summary>
[Collection("Buchungskreis")]
public class KonvertierenFormTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so every test gets its own export folder and the
    /// emptiness checks in later tests see only that test's output.
    /// </summary>
    private readonly string export = Path.Combine(Path.GetTempPath(), "export_" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Hinweis- und Umleitungslisten sind statisch: vor jedem Test leeren.
    /// </summary>
    public KonvertierenFormTests()
    {
        KonvertierungTests.ListenLeeren();
        Directory.CreateDirectory(export);
    }

    /// <summary>
    /// GdPDU-Ordner: Mandant (SKR 3, Sachkonten 4-, Personenkonten 5-stellig, Wj 2023), Stammdaten und
    /// Buchungen mit Beleg und Kostenstelle, Saldovortrag (9000), Skipkonto (1800, dtb_skipkonten.csv)
    /// und einer Buchung außerhalb des Wirtschaftsjahres, dazu Salden und offene Posten.
    /// </summary>
    private static string Ordner(string lieferant)
    {
        // The Mandant row fixes the expected output path: Beraternummer 1001 and WjBeginn
        // 01.01.2023 reappear as "1001" and "01012023" in Jahresordner.
        string ordner = GdpduOrdner.Schreiben(lieferant, new Dictionary<string, (string[] Spalten, string[][] Zeilen)>
        {
            { "Mandant", (new[] { "Beraternummer", "Mandantennummer", "Kurzbezeichnung", "SKR", "WjBeginn", "WjEnde", "LaengeSachkonten", "LaengePersonenkonten", "VersteuerungsArt", "VersteuerungsZeitraum" },
                new[] { new[] { "1001", "12345", "Muster GmbH", "3", "01.01.2023", "31.12.2023", "4", "5", "Soll", "Monatlich" } }) },
            { "Sachkonten", (new[] { "KONTO", "BEZEICHNUNG" }, new[] { new[] { "1200", "Bank" }, new[] { "4400", "Erlöse" }, new[] { "9000", "Saldenvorträge" } }) },
            { "Debitoren", (new[] { "KONTO", "KURZBEZ" }, new[] { new[] { "10001", "Kunde" } }) },
            { "Kreditoren", (new[] { "KONTO", "KURZBEZ" }, new[] { new[] { "70001", "Lieferant" } }) },
            { "Buchungen", (new[] { "KONTO", "GEGENKONTO", "BELEGDATUM", "BETRAG", "KOST1", "BELEGLINK" }, new[]
                {
                    new[] { "9000", "1200", "01.01.2023", "500,00", "", "" },
                    new[] { "10001", "4400", "15.03.2023", "119,00", "K1", "beleg1.pdf" },
                    new[] { "1800", "4400", "15.02.2023", "10,00", "", "" },
                    new[] { "70001", "1200", "15.01.2024", "20,00", "", "" }
                }) },
            { "Salden_Sachkonten", (new[] { "KONTO", "EbSaldo" }, new[] { new[] { "1200", "500,00" } }) },
            { "OP_Debitoren", (new[] { "KONTO", "BETRAG" }, new[] { new[] { "10001", "119,00" } }) }
        });
        // Account 1800 is listed here so its booking is skipped; this is why four input bookings
        // produce three.
        File.WriteAllLines(Path.Combine(ordner, "dtb_skipkonten.csv"), new[] { "1800" });
        // Minimal PDF content so the BELEGLINK beleg1.pdf of the 10001 booking points to an
        // existing file that can be copied to Belege.
        File.WriteAllText(Path.Combine(ordner, "beleg1.pdf"), "%PDF-1.4");
        return ordner;
    }

    /// <summary>
    /// Bebuchtes Konto 9500 und unbebuchtes Konto 9600, die mit "Bis Sachkonten" 94990 nicht umsetzbar sind.
    /// </summary>
    private static void Fehlkonten(string ordner)
    {
        // The appended row follows the Buchungen column order
        // KONTO;GEGENKONTO;BELEGDATUM;BETRAG;KOST1;BELEGLINK, leaving cost center and document
        // link empty.
        File.AppendAllText(Path.Combine(ordner, "buchungen.csv"), "9500;1200;20.01.2023;1,00;;\r\n", Encoding.GetEncoding(1252));
        // 9600 gets no booking, so it can only show up in the Kontenplan hint, not the Buchungen
        // hint.
        File.AppendAllText(Path.Combine(ordner, "sachkonten.csv"), "9500;Frei\r\n9600;Frei\r\n", Encoding.GetEncoding(1252));
    }

    private static T Feld<T>(FormMain form, string name)
    {
        return Oberflaeche.Feld<T>(form, name);
    }

    /// <summary>
    /// Öffnet FormMain, liest den Ordner ein wie Folder_Search_Import, stellt Mandant 4711 und die Längen
    /// 5/6 ein, dann <paramref name="einstellen"/>, klickt Konvertieren und ruft <paramref name="danach"/>.
    /// </summary>
    private List<string> Konvertieren(string ordner, Action<FormMain> einstellen = null, Action<FormMain> danach = null,
        Func<Form, DialogResult> beiDialog = null)
    {
        // The dialog callback decides the DialogResult for every dialog opened during the run; the
        // returned list holds the message texts that the tests compare.
        return Oberflaeche.Ausfuehren(() =>
        {
            using (var form = new FormMain("addison"))
            {
                form.Show();
                // Pending window messages are processed once after showing, before any field is
                // set.
                Application.DoEvents();
                Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue = ordner;
                Feld<BarEditItem>(form, "bar_Txt_Path_Export").EditValue = export;
                Oberflaeche.Aufruf(form, "Neuer_Import");
                Oberflaeche.Aufruf(form, "Gdpdu_Import", ordner);
                Feld<TextEdit>(form, "textEdit_Mandant_Nummer_Neu").EditValue = "4711";
                Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Laenge_Sachkonten").SelectedIndex = 1;
                Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Laenge_Personen").SelectedIndex = 1;
                // Runs after the defaults above, so a test can override them, as the individual
                // export path test does.
                einstellen?.Invoke(form);
                // The click below calls the handler directly, so this check ensures the button
                // would also be clickable for a user.
                Assert.True(Feld<BarButtonItem>(form, "bar_Btn_Convert").Enabled);
                Oberflaeche.Aufruf(form, "bar_Btn_Convert_ItemClick", null, null);
                danach?.Invoke(form);
                form.Close();
            }
        }, beiDialog);
    }

    /// <summary>
    /// Klickt "Speichern" in Form_Information_Konvertierung, sobald der Dialog seine Meldungen zeigt;
    /// <paramref name="angezeigt"/> erhält den Dialog vorher.
    /// </summary>
    private static Func<Form, DialogResult> Bericht_Speichern(Action<Form_Information_Konvertierung> angezeigt)
    {
        // Only the first report dialog is handled; every later dialog, such as the save
        // confirmation, is answered with OK.
        bool geklickt = false;
        return dialog =>
        {
            if (dialog is Form_Information_Konvertierung information && !geklickt)
            {
                geklickt = true;
                angezeigt(information);
                // Erst nach dem Timer-Tick klicken, damit dessen nächster Tick die Meldung des Speicherns schließt.
                information.BeginInvoke(new Action(() => Oberflaeche.Aufruf(information, "Form_Ergebnis_Btn_Speichern_Click", null, EventArgs.Empty)));
                // None leaves the report dialog open so the queued click on Speichern can run.
                return DialogResult.None;
            }
            return DialogResult.OK;
        };
    }

    /// <summary>
    /// Built from Beraternummer 1001, the Mandant number 4711 entered in Konvertieren and WjBeginn
    /// without dots.
    /// </summary>
    private string Jahresordner => Path.Combine(export, "1001", "4711", "Fibu", "01012023");

    private static string[] Zeilen(string ordner, string datei)
    {
        return File.ReadAllLines(Path.Combine(ordner, datei), Encoding.GetEncoding(1252));
    }

    private static string Spalte(string[] zeilen, int zeile, string spalte)
    {
        // Looks up the column position by name in header row 0, so row 1 is the first data row; a
        // misspelled column name gives index -1 and fails the test.
        return zeilen[zeile].Split(';')[Array.IndexOf(zeilen[0].Split(';'), spalte)];
    }

    [Fact]
    public void Automatisch_Konvertiert_Zeigt_Daten_Schreibt_Dateien_Und_Statistik()
    {
        // With this Belege choice the test expects the document copied into a Belege subfolder.
        var dialoge = Konvertieren(Ordner("DATEV"), form => Feld<ComboBoxEdit>(form, "comboBoxEdit_Belege").SelectedIndex = 1, form =>
        {
            foreach (string seite in new[] { "Tp_Buchungen", "Tp_Sachkonten", "Tp_Debitoren", "Tp_Kreditoren", "Tp_Salden_Sachkonten", "Tp_Op_Debitoren" })
            {
                Assert.True(Feld<TabNavigationPage>(form, seite).PageVisible, seite);
            }
            // The fixture has no OP_Kreditoren table, so that page stays hidden.
            Assert.False(Feld<TabNavigationPage>(form, "Tp_Op_Kreditoren").PageVisible);
            var buchungen = (List<Buchung>)Feld<GridControl>(form, "gridControl_Buchungen").DataSource;
            // 1800 is skipped and the remaining accounts get one more digit: 9000 → 90000, 10001 →
            // 100010, 70001 → 700010; the 2024 booking is still kept.
            Assert.Equal(new[] { "90000", "100010", "700010" }, buchungen.Select(b => b.KONTO));
            // Each statistic is 1 because the fixture has exactly one 9000 booking, one 2024
            // booking, one with KOST1 and one with a document link; "Andere_Pdf" is shortened to
            // "Pdf" by taking the part after the last underscore.
            Assert.Equal(new[] { "Anzahl 3", "Sv 1", "Periode 1", "Kost1 1", "Original 1", "Pdf 1" },
                new[] { "Anzahl", "Sv", "Periode", "Kost1" }.Select(n => n + " " + Feld<LabelControl>(form, "Lbl_Statistik_Buchungen_" + n).Text)
                .Concat(new[] { "Original", "Andere_Pdf" }.Select(n => n.Split('_').Last() + " " + Feld<LabelControl>(form, "Lbl_Statistik_Belege_" + n).Text)));
            Assert.Equal("1", Feld<LabelControl>(form, "Lbl_Statistik_Salden_Sachkonten").Text);
            Faktoren faktoren = Feld<Faktoren>(form, "faktoren");
            // Each offset text box must show the value of the matching Faktoren property.
            Assert.Equal(new[] { "Sachkonten", "Debitoren", "Kreditoren" }.Select(b => Feld<TextEdit>(form, "textEdit_Skr_Verrechnung_" + b).Text),
                new[] { faktoren.Neu_Skr_Verrechnung_Op_Sachkonten, faktoren.Neu_Skr_Verrechnung_Op_Debitoren, faktoren.Neu_Skr_Verrechnung_Op_Kreditoren }.Select(k => k.ToString()));
        });

        // A single message proves that saving happened automatically without a separate save step.
        Assert.Equal("Datenkonverter: Die Daten wurden unter \r\n\r\n" + export + "\r\n\r\ngespeichert.", Assert.Single(dialoge));
        // Paths are made relative and use '/' with ordinal sorting, so the comparison does not
        // depend on directory order; no skip file is copied.
        Assert.Equal(new[] { "Belege/beleg1.pdf", "Buchungen.csv", "Debitoren.csv", "Kreditoren.csv", "Mandant.csv", "OP_Debitoren.csv", "Sachkonten.csv", "Salden_Sachkonten.csv" },
            Directory.GetFiles(Jahresordner, "*", SearchOption.AllDirectories).Select(d => d.Substring(Jahresordner.Length + 1).Replace('\\', '/')).OrderBy(d => d, StringComparer.Ordinal));
        string[] sachkonten = Zeilen(Jahresordner, "Sachkonten.csv");
        // AltKonto keeps the imported number while KONTO holds the lengthened one.
        Assert.Equal(("1200", "12000"), (Spalte(sachkonten, 1, "AltKonto"), Spalte(sachkonten, 1, "KONTO")));
        Assert.Equal("Erlöse", Spalte(sachkonten, 2, "BEZEICHNUNG"));
        string[] buchung = Zeilen(Jahresordner, "Buchungen.csv");
        Assert.Equal(("100010", "44000", "K1"), (Spalte(buchung, 2, "KONTO"), Spalte(buchung, 2, "GEGENKONTO"), Spalte(buchung, 2, "KOST1")));
        Assert.Equal("4711", Spalte(Zeilen(Jahresordner, "Mandant.csv"), 1, "Mandant_Nummer_Neu"));
        Assert.Equal("100010", Spalte(Zeilen(Jahresordner, "OP_Debitoren.csv"), 1, "KONTO"));
    }

    [Fact]
    public void Manuell_Schreibt_Erst_Beim_Speichern()
    {
        // For this supplier the expected path has no Beraternummer level.
        string jahresordner = Path.Combine(export, "4711", "Fibu", "01012023");
        bool vorher = true;
        var dialoge = Konvertieren(Ordner("Lexware buchhalter"), form => Feld<ComboBoxEdit>(form, "comboBoxEdit_Einstellungen_Speichern").SelectedIndex = 1, form =>
        {
            // Captured before saving to prove that the conversion itself wrote nothing.
            vorher = Directory.Exists(jahresordner);
            Oberflaeche.Aufruf(form, "bar_Btn_Save_ItemClick", null, null);
        });

        Assert.False(vorher);
        Assert.Equal(new[]
        {
            "DatenKonverter: Die Konvertierung wurde erfolgreich beendet. Die Daten müssen manuell gespeichert werden.",
            "DatenKonverter: Die Daten wurden unter \r\n\r\n" + export + "\r\n\r\ngespeichert."
        }, dialoge);
        // Unlike the DATEV run, no balance or open item files are expected here.
        Assert.Equal(new[] { "Buchungen.csv", "Debitoren.csv", "Kreditoren.csv", "Mandant.csv", "Sachkonten.csv" },
            Directory.GetFiles(jahresordner).Select(Path.GetFileName).OrderBy(d => d, StringComparer.Ordinal));
        string[] debitoren = Zeilen(jahresordner, "Debitoren.csv");
        // Here personal accounts gain a leading digit instead of a trailing one: 10001 → 110001
        // and 70001 → 770001.
        Assert.Equal(("10001", "110001"), (Spalte(debitoren, 1, "AltKonto"), Spalte(debitoren, 1, "KONTO")));
        Assert.Equal("770001", Spalte(Zeilen(jahresordner, "Kreditoren.csv"), 1, "KONTO"));
    }

    [Fact]
    public void Dateien_Monatlich_Teilt_Buchungen_Nach_Monat_Des_Wirtschaftsjahres()
    {
        // Index 0 enables monthly files; the 01.01.2023 opening balance goes to _01, the March
        // booking to _03, and since the February booking is skipped, the 2024 booking is the one
        // left for _12.
        Konvertieren(Ordner("DATEV"), form => Feld<ComboBoxEdit>(form, "comboBoxEdit_Dateien_Monatlich").SelectedIndex = 0);

        Assert.Equal(new[] { "Buchungen_01.csv", "Buchungen_03.csv", "Buchungen_12.csv" },
            Directory.GetFiles(Jahresordner, "Buchungen*").Select(Path.GetFileName).OrderBy(d => d, StringComparer.Ordinal));
        Assert.Equal("90000", Spalte(Zeilen(Jahresordner, "Buchungen_01.csv"), 1, "KONTO"));
    }

    [Fact]
    public void Nicht_Umsetzbare_Konten_Zeigen_Hinweise_Und_Abgelehnte_Buchung_Bricht_Ab()
    {
        string ordner = Ordner("DATEV");
        Fehlkonten(ordner);
        var geoeffnet = new List<string>();

        // With an upper limit of 94990, the lengthened accounts 95000 and 96000 fall outside the
        // range.
        var dialoge = Konvertieren(ordner, form => Feld<TextEdit>(form, "textEdit_Skr_Bis_Sachkonten").EditValue = "94990",
            beiDialog: Bericht_Speichern(dialog => geoeffnet.AddRange(new[] { "Tp_Hinweis_Buchungen", "Tp_Hinweis_Kontenplan", "Tp_Umleitung_Buchungen" }
                .Where(seite => Oberflaeche.Feld<TabNavigationPage>(dialog, seite).PageVisible))));

        // No dtb_umleitung.csv exists here, so the redirect page stays hidden.
        Assert.Equal(new[] { "Tp_Hinweis_Buchungen", "Tp_Hinweis_Kontenplan" }, geoeffnet);
        Assert.Contains("Hinweis: Die Daten wurden exportiert unter " + Path.Combine(ordner, "dtb_Hinweise_Konvertierung.csv"), dialoge);
        Assert.StartsWith("Ergebnis der Konvertierung: Es sind gravierende Fehler bei den Konten", dialoge.Last());
        // The rejected booking aborts the conversion before anything reaches the export folder.
        Assert.Empty(Directory.GetFileSystemEntries(export));
        // The hint file lists booked accounts first, then the chart entries, each as old;new pair.
        Assert.Equal(new[] { "Konto_Alt;Konto_Neu", "", "", "Buchungen (müssen / sollten umgeleitet werden)", "", "9500;95000", "", "Kontenplan", "", "9500;95000", "9600;96000" },
            Zeilen(ordner, "dtb_Hinweise_Konvertierung.csv"));
    }

    [Fact]
    public void Kontenrahmenwechsel_Meldet_Umgeleitete_Und_Abgelehnte_Konten()
    {
        string ordner = Ordner("DATEV");
        Fehlkonten(ordner);
        // Redirects 1200 to 1800, which is then lengthened to 18000.
        File.WriteAllLines(Path.Combine(ordner, "dtb_umleitung.csv"), new[] { "1200;1800" });

        Kontencheck[] buchungen = null, kontenplan = null;

        var dialoge = Konvertieren(ordner, form =>
        {
            Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Skr_Standard").SelectedIndex = 2;
            Feld<TextEdit>(form, "textEdit_Skr_Bis_Sachkonten").EditValue = "94990";
        }, beiDialog: Bericht_Speichern(dialog =>
        {
            buchungen = (Kontencheck[])Oberflaeche.Feld<GridControl>(dialog, "gridControl_Umleitung_Buchungen").DataSource;
            kontenplan = (Kontencheck[])Oberflaeche.Feld<GridControl>(dialog, "gridControl_Kontenplan").DataSource;
        }));

        Assert.Equal(new[] { ("1200", "18000", "umgeleitet"), ("9500", "95000", "abgelehnt") },
            buchungen.Select(k => (k.Konto_Alt, k.Konto_Neu, k.Kriterium)));
        Assert.Equal(new[] { ("1200", "umgeleitet"), ("9500", "abgelehnt") }, kontenplan.Select(k => (k.Konto_Alt, k.Kriterium)));
        // After this change of chart, the chart problems appear in the report instead of the
        // static hint list.
        Assert.Empty(ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan);
        Assert.Contains("Hinweis: Die Daten wurden exportiert unter " + Path.Combine(ordner, "dtb_Error_Konvertierung.csv"), dialoge);
        Assert.StartsWith("Ergebnis der Konvertierung: Es sind gravierende Fehler", dialoge.Last());
        Assert.Empty(Directory.GetFileSystemEntries(export));
        string[] bericht = Zeilen(ordner, "dtb_Error_Konvertierung.csv");
        Assert.Contains("9500;95000;Konto außerhalb des Kontenbereichs;abgelehnt", bericht);
        // Rejected accounts must be listed before redirected ones in the error report.
        Assert.True(Array.IndexOf(bericht, "9500;95000;Konto außerhalb des Kontenbereichs;abgelehnt")
            < Array.IndexOf(bericht, "1200;18000;Konto laut Umleitungstabelle;umgeleitet"));
    }

    [Fact]
    public void Ohne_Bereich_Meldung_Und_Vorhandenes_Jahr_Wird_Erst_Nach_Rueckfrage_Ueberschrieben()
    {
        string ordner = Ordner("DATEV");
        var ohneBereich = Konvertieren(ordner, form =>
        {
            Feld<CheckEdit>(form, "checkEdit_Finanzbuchhaltung").Checked = false;
            Feld<CheckEdit>(form, "checkEdit_Anlagenbuchhaltung").Checked = false;
        });
        // With both areas unchecked only the selection message appears and nothing is written.
        Assert.Equal(new[] { "Auswahl: Kein Bereich zum Konvertieren ausgewählt" }, ohneBereich);
        Assert.Empty(Directory.GetFileSystemEntries(export));

        // Ein noch nicht vorhandener individueller Ausgabeordner wird ohne Rückfrage angelegt.
        string individuell = Path.Combine(export, "individuell");
        // With the checkbox set, files go straight into the given folder without the advisor,
        // client, Fibu and year levels.
        Assert.Equal(new[] { "Datenkonverter: Die Daten wurden unter \r\n\r\n" + individuell + "\r\n\r\ngespeichert." }, Konvertieren(ordner, form =>
        {
            Feld<BarEditItem>(form, "bar_Txt_Path_Export").EditValue = individuell;
            Feld<CheckBox>(form, "chk_Akte_IndividuellerAusgabepfad").Checked = true;
        }));
        Assert.True(File.Exists(Path.Combine(individuell, "Buchungen.csv")));

        // This first normal run creates Jahresordner; deleting Buchungen.csv afterwards shows
        // whether a later run wrote again.
        Konvertieren(ordner);
        File.Delete(Path.Combine(Jahresordner, "Buchungen.csv"));
        // Auch ein Jahresordner mit Unterordner gilt als vorhanden.
        Directory.CreateDirectory(Path.Combine(Jahresordner, "Belege"));
        foreach (DialogResult antwort in new[] { DialogResult.No, DialogResult.Yes })
        {
            // The same answer is given to every dialog, including the overwrite question.
            var dialoge = Konvertieren(ordner, beiDialog: dialog => antwort);

            Assert.StartsWith("Hinweis Aufbereiten: Unter dieser Mandantennummer ist das Wirtschaftsjahr im Ordner schon vorhanden.", dialoge[0]);
            // No keeps the existing year folder untouched, Yes rewrites Buchungen.csv.
            Assert.Equal(antwort == DialogResult.Yes, File.Exists(Path.Combine(Jahresordner, "Buchungen.csv")));
        }
    }
}
