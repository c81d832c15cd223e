/*
 * Tests how parameters are loaded into Kontenrahmen, Buchungskreis and Faktoren. This covers
 * scaling chart-of-accounts values to account lengths, reading redirect, skip-account and
 * booking-circle CSV files, and counting the months of a financial year. Each test gets its own
 * temporary folder, which is created in the constructor and deleted recursively in Dispose. Files
 * are written there in code page 1252 before the loader runs.
 */
using System;
using System.IO;
using System.Text;
using TelroVo.Toolbox.Common.Parameter;
using Xunit;

public class ParameterTests : IDisposable
{
    /// <summary>
    /// A new GUID per instance keeps parallel or repeated tests from sharing a folder.
    /// </summary>
    private readonly string ordner = Path.Combine(Path.GetTempPath(), "ParameterTests_" + Guid.NewGuid().ToString("N"));
    private readonly ParameterImport parameterImport = new ParameterImport();

    public ParameterTests()
    {
        Directory.CreateDirectory(ordner);
    }

    public void Dispose()
    {
        // Deletes recursively, including every CSV a test wrote.
        Directory.Delete(ordner, true);
    }

    private void Schreiben(string datei, params string[] zeilen)
    {
        File.WriteAllLines(Path.Combine(ordner, datei), zeilen, Encoding.GetEncoding(1252));
    }

    [Fact]
    public void Get_Skr_Neu_BringtWerteAufDieLaengen()
    {
        Kontenrahmen kontenrahmen = new Kontenrahmen();
        // SKR "4" is found at index 2; for "99" the call also returns 0.
        int index = kontenrahmen.SearchSkr(0, "4");
        Assert.Equal(2, index);
        Assert.Equal(0, kontenrahmen.SearchSkr(0, "99"));

        // Basislängen 4/5: so wie in dtb_kontenrahmen.csv.
        kontenrahmen.Get_Skr_Neu(parameterImport, index, 4, kontenrahmen, 4, 5);
        // At lengths 4/5 the base values themselves come back, for example SachktoBis 9999 and
        // DebitorBis 69999.
        Assert.Equal(4, kontenrahmen.Skr);
        Assert.Equal(9999, kontenrahmen.SachktoBis);
        Assert.Equal(9000, kontenrahmen.SvSachkonten);
        Assert.Equal(69999, kontenrahmen.DebitorBis);

        // For each length from 4 to 15, Sachkonten values must have exactly that many digits and
        // Personenkonten values one more.
        for (int laenge = 4; laenge <= 15; laenge++)
        {
            // Neu geladen: die Werte haben die Längen, die das Formular unverändert übernimmt (Faktor 1).
            Kontenrahmen geladen = new Kontenrahmen();
            geladen.Get_Skr_Neu(parameterImport, index, 4, geladen, laenge, laenge + 1);
            foreach (long wert in new[] { geladen.SachktoBis, geladen.Verrechnungskonto, geladen.OpDebitoren, geladen.SvSachkonten, geladen.SvKreditoren })
            {
                Assert.Equal(laenge, wert.ToString().Length);
            }
            Assert.Equal(laenge + 1, geladen.DebitorBis.ToString().Length);
            Assert.Equal(laenge + 1, geladen.KreditorVon.ToString().Length);

            // Zu Basislängen geladen: Basiswert mal Faktor(Länge - 3) ergibt dieselbe Länge.
            long faktor = (long)typeof(Kontenrahmen).GetProperty("Faktor" + (laenge - 3)).GetValue(kontenrahmen);
            // For length 6, property Faktor3 is read from the base-length frame, and 9999 ×
            // Faktor3 must equal the directly loaded SachktoBis.
            Assert.Equal(geladen.SachktoBis, kontenrahmen.SachktoBis * faktor);
        }
    }

    [Fact]
    public void Get_KrUmleitung_StandardlisteUndIndividualdatei()
    {
        Kontenrahmen.list_Umleitung_Vorabpruefung.Clear();
        // The standard file is used because the last argument is empty and the flag is false.
        Schreiben("dtb_umleitung.csv", "1200;1800", "1300;12000");
        Kontenrahmen kontenrahmen = new Kontenrahmen();

        kontenrahmen.Get_KrUmleitung(parameterImport, 3, 4, 4, 6, ordner, "", false);

        Assert.Equal("Standard", parameterImport.Herkunft_Datei_KrUmleitung);
        Assert.Equal(2, kontenrahmen.dictKrUmleitung.Count);
        Assert.Equal("180000", kontenrahmen.dictKrUmleitung["1200"]);
        // 1800 × 100 = 180000 and 12000 × 100 = 1200000, so the target is scaled to 6 digits
        // whatever its own length.
        Assert.Equal("1200000", kontenrahmen.dictKrUmleitung["1300"]);
        // 1200000 liegt außerhalb des Sachkontenbereichs 100..999900 von SKR 4 bei 6 Stellen.
        Kontencheck eintrag = Assert.Single(Kontenrahmen.list_Umleitung_Vorabpruefung);
        Assert.Equal("1300", eintrag.Konto_Alt);
        Assert.Equal("1200000", eintrag.Konto_Neu);

        Schreiben("meine_umleitung.csv", "1000;1001");
        // Lengths 5/5 scale by 10 on both sides: 1000 → "10000" and 1001 → "10010".
        kontenrahmen.Get_KrUmleitung(parameterImport, 3, 4, 5, 5, ordner, "meine_umleitung.csv", true);

        Assert.Equal("meine_umleitung.csv", parameterImport.Herkunft_Datei_KrUmleitung);
        Assert.Equal("10010", Assert.Single(kontenrahmen.dictKrUmleitung, p => p.Key == "10000").Value);
        Assert.Single(kontenrahmen.dictKrUmleitung);
        // The second call empties the pre-check list again, because 1300 no longer appears.
        Assert.Empty(Kontenrahmen.list_Umleitung_Vorabpruefung);
    }

    [Fact]
    public void Get_Skipkonten_DateiVorStandard()
    {
        Kontenrahmen kontenrahmen = new Kontenrahmen();

        kontenrahmen.Get_Skipkonten(parameterImport, 3, 5, 0, ordner);
        Assert.Equal("Standard", parameterImport.Herkunft_Datei_Skipkonten);
        // Without a file, four default keys with 5 digits are loaded, matching the length argument
        // 5.
        Assert.Equal(new[] { "90000", "90080", "90090", "90900" }, kontenrahmen.dictSkipkonten.Keys);

        // The blank middle line must be skipped, and the file replaces the defaults entirely.
        Schreiben("dtb_skipkonten.csv", "1590", "", "1591");
        kontenrahmen.Get_Skipkonten(parameterImport, 3, 5, 0, ordner);
        Assert.Equal("Datei", parameterImport.Herkunft_Datei_Skipkonten);
        Assert.Equal(new[] { "1590", "1591" }, kontenrahmen.dictSkipkonten.Keys);
        // Every skip account starts with a count of zero.
        Assert.All(kontenrahmen.dictSkipkonten.Values, anzahl => Assert.Equal(0, anzahl));
    }

    [Fact]
    public void Read_Buchungskreise_csv_File_ErsetztUmleitungNurMitDatei()
    {
        Buchungskreis.Dict_Buchungskreise_Umleitung.Clear();
        Buchungskreis.Dict_Buchungskreise_Umleitung.Add("01", 0);

        // With no file present, the origin stays null and the existing entries are left as they
        // were.
        Buchungskreis.Read_Buchungskreise_csv_File(parameterImport, ordner);
        Assert.Null(parameterImport.Herkunft_Datei_Buchungskreis);
        Assert.Equal(0, Assert.Single(Buchungskreis.Dict_Buchungskreise_Umleitung).Value);

        // "01" overwrites the preset 0. For the duplicate "02" the first value, 2, wins and 7 is
        // ignored.
        Schreiben("dtb_buchungskreise.csv", "01;5", "02;2", "02;7");
        Buchungskreis.Read_Buchungskreise_csv_File(parameterImport, ordner);
        Assert.Equal("Datei", parameterImport.Herkunft_Datei_Buchungskreis);
        Assert.Equal(2, Buchungskreis.Dict_Buchungskreise_Umleitung.Count);
        Assert.Equal(5, Buchungskreis.Dict_Buchungskreise_Umleitung["01"]);
        Assert.Equal(2, Buchungskreis.Dict_Buchungskreise_Umleitung["02"]);
    }

    [Fact]
    public void MonateZaehlen_ZaehltMonateDesWirtschaftsjahres()
    {
        Faktoren faktoren = new Faktoren();
        faktoren.Wj_Beginn = new DateTime(2023, 1, 1).ToShortDateString();
        faktoren.Wj_Ende = new DateTime(2023, 12, 31).ToShortDateString();
        Assert.Equal(12, faktoren.MonateZaehlen());

        faktoren.Wj_Beginn = new DateTime(2023, 7, 1).ToShortDateString();
        faktoren.Wj_Ende = new DateTime(2024, 6, 30).ToShortDateString();
        // A financial year from July to June also counts 12 months across the turn of the year.
        Assert.Equal(12, faktoren.MonateZaehlen());

        faktoren.Wj_Ende = new DateTime(2023, 9, 30).ToShortDateString();
        // July through September gives 3 months.
        Assert.Equal(3, faktoren.MonateZaehlen());
    }
}
