/*
 * Builds temporary GdPDU folders and reads them back through ThirdPartyProvidersImport. Each
 * folder holds one CSV per table and, optionally, an index.xml that gives the column delimiter,
 * text encapsulator, decimal and grouping symbols, character set and starting line.
 * GdpduReaderTests checks how Tabelle_Lesen turns CSV fields into the typed properties of
 * GdpduTestzeile. FindThirdPartyProviderTests checks how FindThirdPartyProvider picks a provider
 * from the DataSupplier name and fills ListeStammMandanten and the static Buchungskreis list.
 * Every call to Schreiben creates a new folder, so tests never share files, but they do share the
 * static Buchungskreis state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;
using Xunit;

/// <summary>
/// Schreibt GdPDU-Testordner (index.xml und CSV-Tabellen) in neue Temp-Ordner.
/// </summary>
internal static class GdpduOrdner
{
    /// <summary>
    /// Schreibt je Tabelle (Name → Spalten, Zeilen) eine CSV und die index.xml mit DataSupplier/Name
    /// <paramref name="lieferant"/> (null: keine index.xml); gibt den Ordner zurück. Mit
    /// <paramref name="kopfzeile"/> steht eine Kopfzeile vor den Daten und Range/From = 2.
    /// </summary>
    internal static string Schreiben(string lieferant, Dictionary<string, (string[] Spalten, string[][] Zeilen)> tabellen,
        char trenner = ';', char klammer = '"', string dezimal = ",", string gruppierung = ".", bool utf8 = false, bool kopfzeile = false)
    {
        // The "N" format gives 32 hex digits without dashes, so every call gets a fresh folder
        // under the temp path. Nothing here deletes these folders afterwards.
        string pfad = Path.Combine(Path.GetTempPath(), "gdpdu_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(pfad);
        // UTF8Encoding(false) writes no byte order mark. The UTF8 element added to the index below
        // is therefore the only thing that marks a file as UTF-8; every other file is written in
        // code page 1252.
        Encoding encoding = utf8 ? (Encoding)new UTF8Encoding(false) : Encoding.GetEncoding(1252);
        var media = new XElement("Media", new XElement("Name", "CD1"));

        // All tables go into one shared Media element, so a dictionary with several entries gives
        // a single index that describes all of them. An empty dictionary gives a Media element
        // that holds only its Name.
        foreach (KeyValuePair<string, (string[] Spalten, string[][] Zeilen)> tabelle in tabellen)
        {
            // The file name is the key in lowercase, while the Name element keeps the key's
            // original case. The reader test asks for "TEST" against the Name "Test" and still
            // expects rows.
            string datei = tabelle.Key.ToLowerInvariant() + ".csv";
            // With kopfzeile set, the column names become the first CSV line. This matches
            // Range/From = 2 below, so a reader that honours From skips that line.
            IEnumerable<string[]> zeilen = kopfzeile ? new[] { tabelle.Value.Spalten }.Concat(tabelle.Value.Zeilen) : tabelle.Value.Zeilen;
            // Feld quotes each field where needed, then the fields are joined with the same
            // delimiter. The encapsulator and the delimiter written to the file always match the
            // ones written to the index.
            File.WriteAllLines(Path.Combine(pfad, datei),
                zeilen.Select(z => string.Join(trenner.ToString(), z.Select(f => Feld(f, trenner, klammer)))), encoding);

            // LINQ to XML skips null content, so UTF8 and Range appear only when they are
            // requested. The first column is written as VariablePrimaryKey and the others as
            // VariableColumn, all of them AlphaNumeric. Turning values into numbers, dates and
            // booleans is therefore left to the reader and the target property types.
            media.Add(new XElement("Table",
                new XElement("URL", datei),
                new XElement("Name", tabelle.Key),
                utf8 ? new XElement("UTF8") : null,
                new XElement("DecimalSymbol", dezimal),
                new XElement("DigitGroupingSymbol", gruppierung),
                kopfzeile ? new XElement("Range", new XElement("From", 2)) : null,
                new XElement("VariableLength",
                    new XElement("ColumnDelimiter", trenner),
                    new XElement("TextEncapsulator", klammer),
                    tabelle.Value.Spalten.Select((s, i) => new XElement(i == 0 ? "VariablePrimaryKey" : "VariableColumn",
                        new XElement("Name", s), new XElement("AlphaNumeric"))))));
        }

        // A null supplier means no index.xml is written. The tests use such a folder to check that
        // Tabelle_Lesen returns an empty list and Lieferant returns null.
        if (lieferant != null)
        {
            // The document type names the DTD only by its system id; the DTD file itself is never
            // written to the folder.
            new XDocument(new XDocumentType("DataSet", null, "gdpdu-01-09-2004.dtd", null), new XElement("DataSet",
                new XElement("Version", "1.0"),
                new XElement("DataSupplier", new XElement("Name", lieferant), new XElement("Location"), new XElement("Comment")),
                media)).Save(Path.Combine(pfad, "index.xml"));
        }

        return pfad;
    }

    /// <summary>
    /// Quotes a field only when it contains the delimiter, the encapsulator or a line feed, and
    /// doubles every encapsulator inside it. Example with ';' and '"': the field a;b "c" becomes
    /// "a;b ""c""". A null field is written as an empty field.
    /// </summary>
    private static string Feld(string feld, char trenner, char klammer)
    {
        feld = feld ?? "";
        return feld.IndexOf(trenner) >= 0 || feld.IndexOf(klammer) >= 0 || feld.IndexOf('\n') >= 0
            ? klammer + feld.Replace(klammer.ToString(), new string(klammer, 2)) + klammer
            : feld;
    }
}

/// <summary>
/// Zeile mit allen Zieltypen des Lesers.
/// </summary>
public class GdpduTestzeile
{
    /// <summary>
    /// The test columns are named "TEXT" and "zahl", yet the assertions expect Text and Zahl to be
    /// filled, so the column-to-property match must ignore case.
    /// </summary>
    public string Text { get; set; }
    public int Zahl { get; set; }
    public long Gross { get; set; }
    public decimal Betrag { get; set; }
    public DateTime Datum { get; set; }
    public bool Kennzeichen { get; set; }
    /// <summary>
    /// No column is named Fehlt, and the first reader test asserts that it stays null.
    /// </summary>
    public string Fehlt { get; set; }
}

/// <summary>
/// Regeln des GdPDU-Lesers: Trenner, Textbegrenzer, Dezimalzeichen, Range/From, Zeichensatz.
/// </summary>
public class GdpduReaderTests
{
    /// <summary>
    /// The column order matches the row arrays in the tests: text, int, long, decimal, date, bool.
    /// The first column becomes the primary key in the index.
    /// </summary>
    private static readonly string[] Spalten = { "TEXT", "zahl", "Gross", "Betrag", "Datum", "Kennzeichen" };

    /// <summary>
    /// Wraps the rows into a single table named "Test", which Schreiben stores as test.csv.
    /// </summary>
    private static Dictionary<string, (string[] Spalten, string[][] Zeilen)> Tabelle(params string[][] zeilen)
    {
        return new Dictionary<string, (string[] Spalten, string[][] Zeilen)> { { "Test", (Spalten, zeilen) } };
    }

    /// <summary>
    /// First row: a quoted field containing the delimiter and doubled quotes must come back intact.
    /// 12345678901 is above int.MaxValue (2147483647), so it needs the long property. "1.234,56"
    /// loses its grouping dot and reads its comma as the decimal point, giving 1234.56. Second row:
    /// empty fields give 0 and default(DateTime), and "0" gives false.
    /// </summary>
    [Fact]
    public void Standard_Semikolon_Textbegrenzer_Und_Typen()
    {
        string pfad = GdpduOrdner.Schreiben("Lieferant", Tabelle(
            new[] { "a;b \"c\"", "42", "12345678901", "1.234,56", "31.12.2023", "1" },
            new[] { "x", "", "", "-0,5", "", "0" }));

        List<GdpduTestzeile> zeilen = ThirdPartyProvidersImport.Tabelle_Lesen<GdpduTestzeile>(pfad, "TEST");

        Assert.Equal(2, zeilen.Count);
        Assert.Equal("a;b \"c\"", zeilen[0].Text);
        Assert.Equal(42, zeilen[0].Zahl);
        Assert.Equal(12345678901L, zeilen[0].Gross);
        Assert.Equal(1234.56m, zeilen[0].Betrag);
        Assert.Equal(new DateTime(2023, 12, 31), zeilen[0].Datum);
        Assert.True(zeilen[0].Kennzeichen);
        Assert.Null(zeilen[0].Fehlt);
        Assert.Equal(0, zeilen[1].Zahl);
        Assert.Equal(-0.5m, zeilen[1].Betrag);
        Assert.Equal(default(DateTime), zeilen[1].Datum);
        Assert.False(zeilen[1].Kennzeichen);
    }

    /// <summary>
    /// With '|' and '\'' the field it's|here contains both characters, so Feld writes 'it''s|here'.
    /// With '.' as the decimal symbol and ',' for grouping, "1,234.56" becomes 1234.56. The compact
    /// date "20240229" must give the leap day, and "true" must give true.
    /// </summary>
    [Fact]
    public void Andere_Trenner_Textbegrenzer_Und_Dezimalzeichen()
    {
        string pfad = GdpduOrdner.Schreiben("Lieferant", Tabelle(
            new[] { "it's|here", "7", "8", "1,234.56", "20240229", "true" }),
            trenner: '|', klammer: '\'', dezimal: ".", gruppierung: ",");

        GdpduTestzeile zeile = ThirdPartyProvidersImport.Tabelle_Lesen<GdpduTestzeile>(pfad, "Test").Single();

        Assert.Equal("it's|here", zeile.Text);
        Assert.Equal(1234.56m, zeile.Betrag);
        Assert.Equal(new DateTime(2024, 2, 29), zeile.Datum);
        Assert.True(zeile.Kennzeichen);
    }

    /// <summary>
    /// Single() would fail if the header line written by kopfzeile were read as a data row. The
    /// date here uses the ISO form yyyy-MM-dd.
    /// </summary>
    [Fact]
    public void Range_From_Ueberspringt_Kopfzeile_Und_Iso_Datum()
    {
        string pfad = GdpduOrdner.Schreiben("Lieferant", Tabelle(
            new[] { "eins", "1", "1", "1,00", "2023-01-15", "0" }), kopfzeile: true);

        GdpduTestzeile zeile = ThirdPartyProvidersImport.Tabelle_Lesen<GdpduTestzeile>(pfad, "Test").Single();

        Assert.Equal("eins", zeile.Text);
        Assert.Equal(new DateTime(2023, 1, 15), zeile.Datum);
    }

    /// <summary>
    /// The umlauts and the euro sign exist in both UTF-8 and code page 1252 but are stored as
    /// different bytes. The text therefore reads back correctly only if the character set is taken
    /// from the index.
    /// </summary>
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Zeichensatz_Utf8_Oder_Windows1252(bool utf8)
    {
        string pfad = GdpduOrdner.Schreiben("Lieferant", Tabelle(new[] { "Müller & Söhne €", "1", "1", "1", "", "" }), utf8: utf8);

        Assert.Equal("Müller & Söhne €", ThirdPartyProvidersImport.Tabelle_Lesen<GdpduTestzeile>(pfad, "Test").Single().Text);
    }

    /// <summary>
    /// Covers two missing cases: a table name that is absent from the index ("Buchungen"), and a
    /// folder without index.xml. Both give an empty list rather than an exception. Lieferant
    /// returns the DataSupplier name, or null when there is no index.
    /// </summary>
    [Fact]
    public void Fehlende_Tabelle_Oder_Index_Ergibt_Leere_Liste()
    {
        string pfad = GdpduOrdner.Schreiben("Lieferant X", Tabelle(new[] { "a", "1", "1", "1", "", "" }));
        string ohneIndex = GdpduOrdner.Schreiben(null, Tabelle(new[] { "a", "1", "1", "1", "", "" }));

        Assert.Empty(ThirdPartyProvidersImport.Tabelle_Lesen<GdpduTestzeile>(pfad, "Buchungen"));
        Assert.Empty(ThirdPartyProvidersImport.Tabelle_Lesen<GdpduTestzeile>(ohneIndex, "Test"));
        Assert.Equal("Lieferant X", ThirdPartyProvidersImport.Lieferant(pfad));
        Assert.Null(ThirdPartyProvidersImport.Lieferant(ohneIndex));
    }
}

/// <summary>
/// Erkennung des Quellsystems und Mandantendaten über FindThirdPartyProvider.
/// </summary>
[Collection("Buchungskreis")]
public class FindThirdPartyProviderTests
{
    /// <summary>
    /// The Mandant table supplies SKR, WjBeginn and LaengePersonenkonten, so those are marked
    /// "angeliefert". The Sachkonten length is missing, so it is derived from the longest account:
    /// 123456 has six digits, giving "6" marked "ermittelt". WjEnde is one year after WjBeginn
    /// minus one day: 01.01.2023 gives 31.12.2023.
    /// </summary>
    [Fact]
    public void Erkennt_Anbieter_Und_Liest_Mandant()
    {
        string pfad = GdpduOrdner.Schreiben("DATEV eG, Kanzlei-Rechnungswesen", new Dictionary<string, (string[] Spalten, string[][] Zeilen)>
        {
            { "Mandant", (new[] { "Beraternummer", "Mandantennummer", "Kurzbezeichnung", "SKR", "WjBeginn", "LaengePersonenkonten" },
                new[] { new[] { "1001", "12345", "Muster GmbH", "3", "01.01.2023", "5" } }) },
            { "Sachkonten", (new[] { "KONTO", "BEZEICHNUNG" }, new[] { new[] { "1200", "Bank" }, new[] { "123456", "Lang" } }) },
            { "Buchungskreise", (new[] { "NummerAlt", "Name" }, new[] { new[] { "01", "Handelsrecht" }, new[] { "02", "Steuerrecht" } }) }
        });
        var faktoren = new Faktoren();
        var import = new ThirdPartyProvidersImport();

        // No Mandant list is passed in, so the result is read only from ListeStammMandanten.
        IThirdPartyProvider provider = import.FindThirdPartyProvider("", pfad, faktoren);

        Assert.False(faktoren.Abbruch);
        // NameDerKlasse is a dotted name whose fifth segment is the class name.
        // Providers_Liefert_Alle_Quellsysteme asserts that every name has exactly five segments.
        Assert.Equal("Datev", provider.NameDerKlasse.Split('.')[4]);
        Mandant mandant = import.ListeStammMandanten.Single();
        Assert.True(mandant.Result);
        Assert.Equal("Datev", mandant.Provider);
        Assert.Equal("12345", mandant.Mandantennummer);
        Assert.Equal("angeliefert", mandant.SkrArt);
        Assert.Equal("ermittelt", mandant.Art_Laenge_Sachkonten);
        Assert.Equal("6", mandant.LaengeSachkonten);
        Assert.Equal("angeliefert", mandant.Art_Laenge_Personenkonten);
        Assert.Equal(new DateTime(2023, 12, 31), Convert.ToDateTime(mandant.WjEnde));
        // The Buchungskreise table has no NummerNeu column, yet the second entry ends up with
        // NummerNeu 2.
        Assert.Equal(new[] { "01", "02" }, Buchungskreis.listBuKrAlt.Select(b => b.NummerAlt));
        Assert.Equal(2, Buchungskreis.listBuKrAlt[1].NummerNeu);
    }

    /// <summary>
    /// There is no Mandant table, so the dtb_mandant2.csv template in the folder supplies the
    /// Mandant data: number 777, WjBeginn 01.07.2022, SKR 4 and Sachkonten length 4. Its
    /// Personenkonten length is empty, so it is derived from Debitoren: the longest value, 1000001,
    /// has seven digits, giving "7" marked "ermittelt".
    /// </summary>
    [Fact]
    public void Vorlage_Ersetzt_Fehlende_Mandantentabelle()
    {
        string pfad = GdpduOrdner.Schreiben("Eurodata edrewe", new Dictionary<string, (string[] Spalten, string[][] Zeilen)>
        {
            { "Debitoren", (new[] { "KONTO" }, new[] { new[] { "10000" }, new[] { "1000001" } }) }
        });
        File.WriteAllLines(Path.Combine(pfad, "dtb_mandant2.csv"), new[]
        {
            "MandantenNummer;WjBeginn;WjEnde;SkrAlt;Laenge_Sachkonten_Alt;Laenge_Personenkonten_Alt;Art_Versteuerung;Art_Zeitraum",
            "777;01.07.2022;30.06.2023;4;4;;Soll;Monatlich"
        }, Encoding.GetEncoding(1252));
        // Seeding the static list with an entry shows that the import empties it for a provider
        // without Buchungskreis management, rather than leaving it untouched.
        Buchungskreis.listBuKrAlt = new List<Buchungskreis> { new Buchungskreis { NummerAlt = "9" } };
        var import = new ThirdPartyProvidersImport();

        IThirdPartyProvider provider = import.FindThirdPartyProvider("", pfad, new Faktoren());

        Mandant mandant = import.ListeStammMandanten.Single();
        Assert.Equal("Eurodata", mandant.Provider);
        Assert.Equal("777", mandant.Mandantennummer);
        Assert.Equal(new DateTime(2022, 7, 1), Convert.ToDateTime(mandant.WjBeginn));
        Assert.Equal("4", mandant.SKR);
        Assert.Equal("angeliefert", mandant.Art_Laenge_Sachkonten);
        Assert.Equal("ermittelt", mandant.Art_Laenge_Personenkonten);
        Assert.Equal("7", mandant.LaengePersonenkonten);
        Assert.Equal("Soll", mandant.VersteuerungsArt);
        Assert.False(provider.Buchungskreisverwaltung);
        Assert.Empty(Buchungskreis.listBuKrAlt);
    }

    /// <summary>
    /// The supplier is recognised but the folder has no tables: a provider is still returned, and
    /// exactly one Mandant entry is created, with Result false.
    /// </summary>
    [Fact]
    public void Ohne_Mandantendaten_Ein_Eintrag_Mit_Result_False()
    {
        string pfad = GdpduOrdner.Schreiben("Lexware buchhalter", new Dictionary<string, (string[] Spalten, string[][] Zeilen)>());
        var import = new ThirdPartyProvidersImport();

        Assert.NotNull(import.FindThirdPartyProvider("", pfad, new Faktoren()));
        Assert.False(import.ListeStammMandanten.Single().Result);
    }

    /// <summary>
    /// Covers a supplier that matches no provider, one whose name matches two providers, and a
    /// folder without an index. All three return null and set Abbruch on the Faktoren passed in.
    /// </summary>
    [Theory]
    [InlineData("Unbekannte Software GmbH")]
    [InlineData("DATEV und Agenda")]
    [InlineData(null)]
    public void Unbekannter_Mehrdeutiger_Oder_Fehlender_Lieferant_Bricht_Ab(string lieferant)
    {
        string pfad = GdpduOrdner.Schreiben(lieferant, new Dictionary<string, (string[] Spalten, string[][] Zeilen)>());
        var faktoren = new Faktoren();

        Assert.Null(new ThirdPartyProvidersImport().FindThirdPartyProvider("", pfad, faktoren));
        Assert.True(faktoren.Abbruch);
    }

    /// <summary>
    /// Sorting ordinally makes the expected order independent of culture. Every class must name at
    /// least one embedded product, and every class name must have five segments, because
    /// Split('.')[4] elsewhere relies on that.
    /// </summary>
    [Fact]
    public void Providers_Liefert_Alle_Quellsysteme()
    {
        var import = new ThirdPartyProvidersImport();

        Assert.Equal(new[] { "Agenda", "AkteSBS", "Datev", "Eurodata", "Lexware", "Simba", "Stotax" },
            import.Providers.Select(p => p.NameDerKlasse.Split('.')[4]).OrderBy(n => n, StringComparer.Ordinal));
        Assert.All(import.Providers, p => Assert.NotEmpty(p.EmbeddedProvider()));
        Assert.All(import.Providers, p => Assert.Equal(5, p.NameDerKlasse.Split('.').Length));
    }
}
