/*
 * Tests two stages of ThirdPartyProvidersImport. Konvertieren writes a small GdpduOrdner import
 * folder and runs Ordnerauslesen. The tests then read the converted bookings and master accounts,
 * and the static hint and redirect lists. Only the last test calls Dateien_Erstellen_NEU to write
 * the monthly CSV files. Every test starts from the same Faktoren and old Kontenrahmen and changes
 * only the settings it checks. Because the lists are static, they are emptied before each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;
using Xunit;

/// <summary>
/// Regeln der Konvertierung (Ordnerauslesen) und der Ausgabe (Dateien_Erstellen_NEU).
/// </summary>
public class KonvertierungTests
{
    /// <summary>
    /// Die Hinweis- und Umleitungslisten sind statisch: vor jedem Test leeren.
    /// </summary>
    public KonvertierungTests()
    {
        // xUnit builds a new instance for every test, so this runs once before each test method.
        ListenLeeren();
    }

    /// <summary>
    /// Tests assert directly on these eight static lists with Assert.Empty and Assert.Single, so
    /// entries left over from an earlier conversion would make those assertions fail.
    /// </summary>
    internal static void ListenLeeren()
    {
        ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Clear();
        ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Clear();
        ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Clear();
        ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Clear();
        Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Clear();
        Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Clear();
        Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Clear();
        Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Clear();
    }

    /// <summary>
    /// Sachkonten 4 → 6 Stellen, Personenkonten 5 → 7 Stellen, Wirtschaftsjahr 2023.
    /// </summary>
    private static Faktoren Faktoren()
    {
        // With these factors a 4-digit Sachkonto times 100 has 6 digits (1200 → 120000, inside
        // 1..999999). A 5-digit Personenkonto times 100 has 7 digits (10001 → 1000100, inside the
        // Debitoren range 1000000..6999999; 70001 → 7000100, inside the Kreditoren range).
        return new Faktoren
        {
            Chk_Finanzbuchhaltung = true,
            Chk_Sachkonten = true,
            Chk_Debitoren = true,
            Chk_Kreditoren = true,
            Chk_Buchungen = true,
            SkipKonten_Buchungen = true,
            Alt_Skr_Laenge_Sachkonten = 4,
            Alt_Skr_Laenge_Personenkonten = 5,
            Multiplikator_Sachkonten = 100,
            Multiplikator_Personenkonten = 100,
            Neu_Skr_Von_Sachkonten = 1,
            Neu_Skr_Bis_Sachkonten = 999999,
            Neu_Skr_Von_Debitoren = 1000000,
            Neu_Skr_Bis_Debitoren = 6999999,
            Neu_Skr_Von_Kreditoren = 7000000,
            Neu_Skr_Bis_Kreditoren = 9999999,
            Mandant_Nummer_Neu = 4711,
            Wj_Beginn = new DateTime(2023, 1, 1).ToShortDateString(),
            Wj_Ende = new DateTime(2023, 12, 31).ToShortDateString()
        };
    }

    private static Kontenrahmen KontenrahmenAlt()
    {
        // Only the Personenkonten ranges are set, so 10001 in the test data falls among the old
        // Debitoren and 70001 among the old Kreditoren.
        return new Kontenrahmen { DebitorVon = 10000, DebitorBis = 69999, KreditorVon = 70000, KreditorBis = 99999 };
    }

    private static (string, string[], string[][]) Buchungen(params string[][] zeilen)
    {
        // Each row must give its values in the column order KONTO, GEGENKONTO, BELEGDATUM, with
        // the date as dd.MM.yyyy.
        return ("Buchungen", new[] { "KONTO", "GEGENKONTO", "BELEGDATUM" }, zeilen);
    }

    private static (string, string[], string[][]) Konten(string tabelle, params string[] konten)
    {
        // Each account becomes its own one-column row, so the order of the arguments is the row
        // order of the table.
        return (tabelle, new[] { "KONTO" }, konten.Select(k => new[] { k }).ToArray());
    }

    /// <summary>
    /// Schreibt den GdPDU-Ordner und führt Ordnerauslesen aus.
    /// </summary>
    private static ThirdPartyProvidersImport Konvertieren(Faktoren faktoren, Kontenrahmen alt, params (string Name, string[] Spalten, string[][] Zeilen)[] tabellen)
    {
        // Table names become dictionary keys, so passing the same table twice would throw. The
        // returned folder is used as the import path.
        faktoren.Path_Import = GdpduOrdner.Schreiben("Test", tabellen.ToDictionary(t => t.Name, t => (t.Spalten, t.Zeilen)));
        // Export goes into a subfolder of the import folder, so files written by
        // Dateien_Erstellen_NEU stay beside the test data.
        faktoren.Path_Export_Konvertierung = Path.Combine(faktoren.Path_Import, "export");
        var import = new ThirdPartyProvidersImport();
        import.Ordnerauslesen(faktoren, alt, new Kontenrahmen());
        return import;
    }

    /// <summary>
    /// Traces: with neither option set, 10001 × 100 = 1000100 and 70001 × 100 = 7000100.
    /// Voranstellen puts the prefix before 10001 × 10 = 100010, giving "1"+"100010" = 1100010, and
    /// "8"+"700010" = 8700010. Ersetzen swaps the first digit of 1000100 for "2", giving 2000100,
    /// and of 7000100 for "9", giving 9000100.
    /// </summary>
    [Theory]
    [InlineData(false, false, "1000100", "7000100")]
    [InlineData(true, false, "1100010", "8700010")]
    [InlineData(false, true, "2000100", "9000100")]
    public void Multiplikatoren_Und_Praefixe(bool voranstellen, bool ersetzen, string debitor, string kreditor)
    {
        Faktoren faktoren = Faktoren();
        faktoren.Praefix_Personen_Voranstellen = voranstellen;
        faktoren.Praefix_Personen_Ersetzen = ersetzen;
        faktoren.Praefix_Debitor = voranstellen ? "1" : ersetzen ? "2" : "";
        faktoren.Praefix_Kreditor = voranstellen ? "8" : ersetzen ? "9" : "";
        // With a leading prefix digit, the multiplier drops to 10, so prefix plus a 6-digit number
        // still gives 7 digits.
        faktoren.Multiplikator_Personenkonten = voranstellen ? 10 : 100;

        ThirdPartyProvidersImport import = Konvertieren(faktoren, KontenrahmenAlt(),
            Buchungen(new[] { "1200", "10001", "15.01.2023" }, new[] { "4400", "70001", "15.01.2023" }),
            Konten("Debitoren", "10001"), Konten("Kreditoren", "70001"));

        // SelectMany flattens booking by booking, KONTO then GEGENKONTO. Sachkonten 1200 and 4400
        // are scaled by 100 in every case.
        Assert.Equal(new[] { "120000", debitor, "440000", kreditor },
            import.ListeBuchung.SelectMany(b => new[] { b.KONTO, b.GEGENKONTO }));
        // AltKonto and AltGegenkonto must keep the values exactly as read, before any scaling.
        Assert.Equal(new[] { "1200", "10001" }, new[] { import.ListeBuchung[0].AltKonto, import.ListeBuchung[0].AltGegenkonto });
        Assert.Equal(debitor, Assert.Single(import.ListeStammDebitoren).KONTO);
        Assert.Equal("10001", import.ListeStammDebitoren[0].AltKonto);
        Assert.Equal(kreditor, Assert.Single(import.ListeStammKreditoren).KONTO);
        // All converted accounts lie inside the target ranges, so no booking may be listed as a
        // hint.
        Assert.Empty(ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen);
    }

    /// <summary>
    /// Der alte Kontenrahmen steht noch in der Grundlänge (4/5), die Konten sind 6/7-stellig geliefert.
    /// </summary>
    [Fact]
    public void Alte_Sv_Konten_Werden_Neue_Sv_Konten()
    {
        Faktoren faktoren = Faktoren();
        // Old lengths 6/7 with multiplier 1 mean the delivered accounts are taken over unscaled.
        faktoren.Alt_Skr_Laenge_Sachkonten = 6;
        faktoren.Alt_Skr_Laenge_Personenkonten = 7;
        faktoren.Multiplikator_Sachkonten = 1;
        faktoren.Multiplikator_Personenkonten = 1;
        // The old SV accounts are given in base length 4, yet the bookings carry 900000, 900800
        // and 900900. The test expects those to match 9000, 9008 and 9009 and to map to the new SV
        // accounts.
        faktoren.Alt_Skr_Sv_Sach = 9000;
        faktoren.Alt_Skr_Sv_Deb = 9008;
        faktoren.Alt_Skr_Sv_Kred2 = 9009;
        faktoren.Neu_Skr_Sv_Sach = 990000;
        faktoren.Neu_Skr_Sv_Deb = 990800;
        faktoren.Neu_Skr_Sv_Kred = 990900;

        ThirdPartyProvidersImport import = Konvertieren(faktoren, KontenrahmenAlt(),
            Buchungen(new[] { "900000", "120000", "01.01.2023" }, new[] { "1000100", "900800", "01.01.2023" }, new[] { "7000100", "900900", "01.01.2023" }));

        // Only the SV side of each booking is checked: KONTO of the first, GEGENKONTO of the
        // second and third.
        Assert.Equal(new[] { "990000", "990800", "990900" }, new[] { import.ListeBuchung[0].KONTO, import.ListeBuchung[1].GEGENKONTO, import.ListeBuchung[2].GEGENKONTO });
        Assert.Empty(ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen);
    }

    [Fact]
    public void Buchungen_Auf_Skipkonten_Entfallen_Und_Werden_Gezaehlt()
    {
        Kontenrahmen alt = KontenrahmenAlt();
        // The start value 5 is not what the test expects afterwards; see the assertion below.
        alt.dictSkipkonten.Add("1800", 5);

        ThirdPartyProvidersImport import = Konvertieren(Faktoren(), alt,
            Buchungen(new[] { "1200", "1800", "15.01.2023" }, new[] { "1800", "10001", "15.01.2023" }, new[] { "1200", "10001", "15.01.2023" }));

        Assert.Equal("120000", Assert.Single(import.ListeBuchung).KONTO);
        // Two of the three bookings touch 1800 and are dropped. The counter must end at exactly 2,
        // so the earlier 5 does not survive the run.
        Assert.Equal(2, alt.dictSkipkonten["1800"]);
    }

    [Fact]
    public void Bereichsfehler_Ohne_Kontenrahmenwechsel_Gehen_In_Die_Hinweislisten()
    {
        Faktoren faktoren = Faktoren();
        // Lowering the upper bound makes 9500 × 100 = 950000 fall outside 1..899999, while 1200 →
        // 120000 stays valid.
        faktoren.Neu_Skr_Bis_Sachkonten = 899999;

        ThirdPartyProvidersImport import = Konvertieren(faktoren, KontenrahmenAlt(),
            Buchungen(new[] { "9500", "1200", "15.01.2023" }), Konten("Sachkonten", "1200", "9500", "9600"));

        Buchung buchung = Assert.Single(ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen);
        // The rejected booking is a hint, keeping the old account, the scaled value 950000 and
        // Abgelehnt set.
        Assert.Equal(("9500", "950000", true), (buchung.AltKonto, buchung.KONTO, buchung.Abgelehnt));
        // 9600 is out of range as well but is listed with Abgelehnt false, unlike 9500, which is
        // also used in a booking.
        Assert.Equal(new[] { ("9500", true), ("9600", false) },
            ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Select(k => (k.AltKonto, k.Abgelehnt)));
        // 9600 appears in no booking and is missing from the master accounts, while the rejected
        // 9500 is still kept.
        Assert.Equal(new[] { "1200", "9500" }, import.ListeStammSachkonten.Select(k => k.AltKonto));
        // Without KrWechselAktiv, range errors never go to the redirect lists.
        Assert.Empty(Kontenrahmen.list_Umleitung_Konvertierung_Buchungen);
    }

    [Fact]
    public void Mit_Kontenrahmenwechsel_Umgeleitet_Und_Abgelehnt_Als_Kontencheck()
    {
        Faktoren faktoren = Faktoren();
        faktoren.KrWechselAktiv = true;
        faktoren.Neu_Skr_Bis_Sachkonten = 899999;
        Kontenrahmen alt = KontenrahmenAlt();
        // An empty import folder serves only as the place where Get_KrUmleitung finds
        // dtb_umleitung.csv.
        string tabelle = GdpduOrdner.Schreiben("Test", new Dictionary<string, (string[], string[][])>());
        File.WriteAllLines(Path.Combine(tabelle, "dtb_umleitung.csv"), new[] { "1200;1800", "0420;0440" });
        // Same arguments as in Get_KrUmleitung_StandardlisteUndIndividualdatei, which loads
        // 1200;1800 as 1200 → 180000.
        alt.Get_KrUmleitung(new ParameterImport(), 3, 4, 4, 6, tabelle, "", false);

        ThirdPartyProvidersImport import = Konvertieren(faktoren, alt,
            Buchungen(new[] { "9500", "1200", "15.01.2023" }, new[] { "1200", "10001", "16.01.2023" }, new[] { "0420", "10001", "17.01.2023" }),
            Konten("Sachkonten", "1200", "9500", "9600"));

        // 1200 is redirected to 1800 × 100 = 180000. 0420 goes to 0440, and 440 × 100 = 44000
        // loses the leading zero, leaving five digits.
        Assert.Equal(new[] { "180000", "44000" }, new[] { import.ListeBuchung[0].GEGENKONTO, import.ListeBuchung[2].KONTO });
        // 1200 occurs in two bookings but must be recorded once. The range error on 9500 is listed
        // here as "abgelehnt" instead of in the hint lists.
        Assert.Equal(new[] { ("9500", "950000", "abgelehnt"), ("1200", "180000", "umgeleitet"), ("0420", "44000", "umgeleitet") },
            Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Select(k => (k.Konto_Alt, k.Konto_Neu, k.Kriterium)));
        Assert.Equal(new[] { ("1200", "umgeleitet"), ("9500", "abgelehnt") },
            Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Select(k => (k.Konto_Alt, k.Kriterium)));
        Assert.Equal(new[] { "1200", "9500" }, import.ListeStammSachkonten.Select(k => k.AltKonto));
        // With an active frame change both hint lists must stay empty; all findings are in the
        // redirect lists.
        Assert.Empty(ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen);
        Assert.Empty(ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan);
    }

    [Fact]
    public void Perioden_Und_Periodenfehler()
    {
        Faktoren faktoren = Faktoren();

        // The financial year is 01.01.2023–31.12.2023, so 31.12.2022 lies before it and 01.01.2024
        // after it.
        ThirdPartyProvidersImport import = Konvertieren(faktoren, KontenrahmenAlt(),
            Buchungen(new[] { "1200", "4400", "15.03.2023" }, new[] { "1200", "4400", "31.12.2022" }, new[] { "1200", "4400", "01.01.2024" }));

        Buchung maerz = import.ListeBuchung[0];
        // March is month 3 both of the financial year and of the calendar year, because the year
        // starts in January.
        Assert.Equal((3, 2023, 3), (maerz.WjMonat, maerz.KaldenderJahrJahr, maerz.KaldenderJahrMonat));
        // Both bookings outside the year count as period errors.
        Assert.Equal(2, faktoren.Anzahl_Buchungen_PeriodeFehler);
    }

    [Fact]
    public void Buchungsdateien_Je_Monat_Des_Wirtschaftsjahres()
    {
        Faktoren faktoren = Faktoren();
        faktoren.Buchung_Dateien_Monatlich = true;
        // A financial year from July to June shifts the month numbers. July 2023 is month 1 and
        // January 2024 is month 7.
        faktoren.Wj_Beginn = new DateTime(2023, 7, 1).ToShortDateString();
        faktoren.Wj_Ende = new DateTime(2024, 6, 30).ToShortDateString();
        // 15.06.2023 lies before the year begins and becomes the single period error.
        ThirdPartyProvidersImport import = Konvertieren(faktoren, KontenrahmenAlt(),
            Buchungen(new[] { "1200", "4400", "15.07.2023" }, new[] { "1200", "4400", "10.01.2024" }, new[] { "1200", "4400", "15.06.2023" }));

        import.Dateien_Erstellen_NEU(faktoren, KontenrahmenAlt(), new Kontenrahmen());
        import.Dateien_Erstellen_NEU(faktoren, KontenrahmenAlt(), new Kontenrahmen());

        // The folder path is export / Mandant_Nummer_Neu / Fibu / financial-year start as
        // ddMMyyyy.
        string ordner = Path.Combine(faktoren.Path_Export_Konvertierung, "4711", "Fibu", "01072023");
        // Only months that have bookings get a file. No file is written for the rejected June
        // booking.
        Assert.Equal(new[] { "Buchungen_01.csv", "Buchungen_07.csv" }, Directory.GetFiles(ordner).Select(Path.GetFileName).OrderBy(d => d));
        string[] zeilen = File.ReadAllLines(Path.Combine(ordner, "Buchungen_01.csv"), Encoding.GetEncoding(1252));
        // The header must list Buchung's public properties, in reflection order, joined by
        // semicolons.
        Assert.Equal(string.Join(";", typeof(Buchung).GetProperties().Select(p => p.Name)), zeilen[0]);
        Assert.Equal(3, zeilen.Length);
        Assert.Contains(";120000;", zeilen[1]);
        // The counters after both runs must show three bookings and one period error.
        Assert.Equal((3, 1), (faktoren.Anzahl_Buchungen, faktoren.Anzahl_Buchungen_PeriodeFehler));
    }
}
