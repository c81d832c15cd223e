/*
 * Runs FormMain through a GdPDU import the way the folder search does it. The path goes into
 * bar_Txt_Path_Import, then Neuer_Import and Gdpdu_Import are called through Oberflaeche.Aufruf,
 * and controls are read by name through Oberflaeche.Feld. Oberflaeche.Ausfuehren runs the form,
 * hands every dialog it shows to a callback that chooses the DialogResult, and returns the dialog
 * texts ("title: message"). Each test can therefore check both the control state and the exact
 * messages. The static Buchungskreis lists are reset before every run because the import writes
 * into them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.DatenKonverter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;
using Xunit;

/// <summary>
/// Der GdPDU-Import durch FormMain: Neuer_Import und Gdpdu_Import, wie Folder_Search_Import sie nach
/// der Ordnerwahl aufruft, die manuelle Auswahl, die Mandantenvorlage und die Optionen.
/// </summary>
[Collection("Buchungskreis")]
public class ImportFormTests
{
    /// <summary>
    /// Indices used by the Mandant rows below: 6 is SKR, 9 and 10 are the start and end of the
    /// financial year, and 11 and 12 are the taxation kind and period.
    /// </summary>
    private static readonly string[] MandantSpalten =
    {
        "Beraternummer", "Mandantennummer", "Kurzbezeichnung", "Strasse", "Plz", "Ort", "SKR",
        "LaengeSachkonten", "LaengePersonenkonten", "WjBeginn", "WjEnde", "VersteuerungsArt", "VersteuerungsZeitraum"
    };

    /// <summary>
    /// The Mandant table is always added first, with exactly one row, and the extra tables follow
    /// it. An extra table named "Mandant" would make Dictionary.Add throw.
    /// </summary>
    private static string Ordner(string lieferant, string[] mandant, params (string Name, string[] Spalten, string[][] Zeilen)[] weitere)
    {
        var tabellen = new Dictionary<string, (string[] Spalten, string[][] Zeilen)> { { "Mandant", (MandantSpalten, new[] { mandant }) } };
        foreach (var tabelle in weitere)
        {
            tabellen.Add(tabelle.Name, (tabelle.Spalten, tabelle.Zeilen));
        }
        return GdpduOrdner.Schreiben(lieferant, tabellen);
    }

    /// <summary>Öffnet FormMain, importiert den Ordner wie Folder_Search_Import und gibt die Dialogtexte zurück.</summary>
    private static List<string> Mit_Import(string pfad, Action<FormMain> pruefen, Func<Form, DialogResult> beiDialog = null)
    {
        // Both static collections are replaced before the form opens, so Buchungskreis entries
        // left by an earlier test cannot show up in the assertions of this one.
        Buchungskreis.listBuKrAlt = new List<Buchungskreis>();
        Buchungskreis.Dict_Buchungskreise_Umleitung = new SortedDictionary<string, int>();
        return Oberflaeche.Ausfuehren(() =>
        {
            // The constructor argument selects the Buchungskreis logic; the expected redirections
            // in the tests depend on it.
            using (var form = new FormMain("addison"))
            {
                form.Show();
                // Processes pending window messages so that the startup handlers have finished
                // before the import begins.
                Application.DoEvents();
                Importieren(form, pfad);
                pruefen(form);
                form.Close();
            }
        }, beiDialog);
    }

    /// <summary>
    /// Neuer_Import runs before Gdpdu_Import, as it does after choosing a folder. Calling
    /// Importieren a second time on an open form therefore also checks that the previous provider's
    /// state is cleared.
    /// </summary>
    private static void Importieren(FormMain form, string pfad)
    {
        F<BarEditItem>(form, "bar_Txt_Path_Import").EditValue = pfad;
        Oberflaeche.Aufruf(form, "Neuer_Import");
        Oberflaeche.Aufruf(form, "Gdpdu_Import", pfad);
        Application.DoEvents();
    }

    private static T F<T>(object form, string name) => Oberflaeche.Feld<T>(form, name);

    private static string Text(FormMain form, string name) => F<Control>(form, name).Text;

    // Hauptseiten sind TabNavigationPage, Kontenrahmen- und Statistikseiten XtraTabPage.
    private static bool Sichtbar(FormMain form, string seite) => (bool)Wert(F<object>(form, seite), "PageVisible");

    private static bool Convert_Frei(FormMain form) => F<BarButtonItem>(form, "bar_Btn_Convert").Enabled;

    /// <summary>
    /// A null DataSource makes this cast throw, so it is used only on grids the import has already
    /// filled.
    /// </summary>
    private static IEnumerable<object> Zeilen(GridControl grid) => ((IEnumerable)grid.DataSource).Cast<object>();

    /// <summary>
    /// Reads a property by name; a missing property makes GetProperty return null and the call
    /// throw.
    /// </summary>
    private static object Wert(object zeile, string name) => zeile.GetType().GetProperty(name).GetValue(zeile);

    /// <summary>
    /// Only WjBeginn is given, so the end date is derived as 31.12.2023. The second address line is
    /// the postcode, a space and the town, and the group caption is the provider and the name
    /// joined by "  -  ". The delivered SKR is shown but locked, and the creditor upper bound shows
    /// the Personenkonten length, 5. No dialog may appear.
    /// </summary>
    [Fact]
    public void Datev_Ordner_Fuellt_Mandant_Bereiche_Und_Schaltet_Convert_Frei()
    {
        string pfad = Ordner("DATEV eG Kanzlei-Rechnungswesen",
            new[] { "1001", "12345", "Muster GmbH", "Hauptstr. 1", "12345", "Musterstadt", "4", "4", "5", "01.01.2023", "", "Soll", "Quartal" },
            ("Buchungskreise", new[] { "NummerAlt", "Name" }, new[] { new[] { "0", "Allgemein" }, new[] { "1", "Handelsrecht" }, new[] { "2", "Steuerrecht" } }));

        var dialoge = Mit_Import(pfad, form =>
        {
            Assert.Equal("Datev", F<TextEdit>(form, "textEdit_Mandant_Provider").Text);
            Assert.Equal("Muster GmbH", Text(form, "labelControl_Mandant_Name"));
            Assert.Equal("Datev  -  Muster GmbH", F<GroupControl>(form, "groupControl_Mandant").Text);
            Assert.Equal("Hauptstr. 1", Text(form, "labelControl_Mandant_Adresse_1"));
            Assert.Equal("12345 Musterstadt", Text(form, "labelControl_Mandant_Adresse_2"));
            Assert.Equal("12345", F<TextEdit>(form, "textEdit_Mandant_Nummer_Neu").Text);
            Assert.Equal("angeliefert", F<TextEdit>(form, "textEdit_Mandant_Art_Skr").Text);
            Assert.Equal(2, F<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Skr_Alt").SelectedIndex);
            Assert.False(F<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Skr_Alt").Enabled);
            Assert.Equal("4", F<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Laenge_Sachkonten").Text);
            Assert.Equal("5", F<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Laenge_Personen").Text);
            Assert.Equal("5", F<TextEdit>(form, "textEdit_Mandant_Bis_Kreditor").Text);
            Assert.Equal(new DateTime(2023, 1, 1), F<DateTimePicker>(form, "dTP_Jahr_Von").Value.Date);
            Assert.Equal(new DateTime(2023, 12, 31), F<DateTimePicker>(form, "dTP_Jahr_Bis").Value.Date);
            Assert.Equal("Soll", F<ComboBoxEdit>(form, "comboBoxEdit_Skr_Versteuerung_Art").SelectedItem);
            Assert.Equal("Quartal", F<ComboBoxEdit>(form, "comboBoxEdit_Skr_Versteuerung_Zeitraum").SelectedItem);
            Assert.Equal("12345", Wert(Zeilen(F<GridControl>(form, "gridControl_Mandant")).Single(), "Mandantennummer"));

            Assert.True(F<CheckEdit>(form, "checkEdit_Anlagenbuchhaltung").Checked);
            Assert.True(F<CheckEdit>(form, "checkEdit_OpListen").Checked);
            Assert.False(F<GroupControl>(form, "Grp_Skr_PraefixPersonen").Enabled);
            Assert.Equal("Standard", F<TextEdit>(form, "textEdit_Art_Aufbereitung").Text);
            foreach (string seite in new[] { "Tp_Mandant", "Tp_Kontenrahmen_Ssl", "Tp_Kontenrahmen_BuKr", "Tp_Kontenrahmen_Kost",
                "Tp_Kontenrahmen_Skipkonten", "Tp_Kontenrahmen_KrWechsel", "Tp_Statistik_Belege", "Tp_Statistik_FreieFelder" })
            {
                Assert.True(Sichtbar(form, seite), seite);
            }
            Assert.True(F<ToolStripComboBox>(form, "Ts_BuKr_Cbx_Logik").Enabled);
            Assert.Equal("GDPdU", F<ToolStripTextBox>(form, "Ts_Txt_Herkunft_BuKr").Text);
            // DATEV-Regel unter Addison-Logik: Buchungskreis 1 rückt um eins nach unten.
            Assert.Equal(new[] { "0:0", "1:0", "2:2" }, Buchungskreis.Dict_Buchungskreise_Umleitung.Select(k => k.Key + ":" + k.Value));
            Assert.True(Convert_Frei(form));
        });

        Assert.Empty(dialoge);
    }

    /// <summary>
    /// The same Mandant row goes to two providers one after the other on the same open form. Every
    /// provider-specific switch and tab must flip with the second import, which shows Neuer_Import
    /// resets what the first import set. The second folder has no Buchungskreise table, so the
    /// static list ends up empty.
    /// </summary>
    [Fact]
    public void Andere_Anbieter_Zeigen_Ihre_Eigenen_Schalter()
    {
        string[] mandant = { "", "200", "Simba Kunde", "", "", "", "3", "4", "5", "01.01.2023", "31.12.2023", "Ist", "Monatlich" };
        string simba = Ordner("Simba Rechnungswesen", mandant,
            ("Buchungskreise", new[] { "NummerAlt", "Name" }, new[] { new[] { "1", "A" }, new[] { "2", "B" } }));
        string eurodata = Ordner("eurodata edrewe", mandant);

        var dialoge = Mit_Import(simba, form =>
        {
            Assert.Equal("Simba", F<TextEdit>(form, "textEdit_Mandant_Provider").Text);
            Assert.False(F<CheckEdit>(form, "checkEdit_Anlagenbuchhaltung").Checked);
            Assert.True(F<GroupControl>(form, "Grp_Skr_PraefixPersonen").Enabled);
            Assert.True(Sichtbar(form, "Tp_Statistik_FreieFelder"));
            Assert.True(Sichtbar(form, "Tp_Kontenrahmen_Kost"));
            Assert.False(Sichtbar(form, "Tp_Kontenrahmen_Ssl"));
            Assert.False(Sichtbar(form, "Tp_Statistik_Belege"));
            Assert.True(Sichtbar(form, "Tp_Kontenrahmen_BuKr"));
            Assert.False(F<ToolStripComboBox>(form, "Ts_BuKr_Cbx_Logik").Enabled);
            Assert.Equal(new[] { "1", "2" }, Buchungskreis.listBuKrAlt.Select(b => b.NummerAlt));
            Assert.True(Convert_Frei(form));

            Importieren(form, eurodata);

            Assert.Equal("Eurodata", F<TextEdit>(form, "textEdit_Mandant_Provider").Text);
            Assert.Equal("Verrechnungskonto", F<TextEdit>(form, "textEdit_Art_Aufbereitung").Text);
            Assert.False(Sichtbar(form, "Tp_Kontenrahmen_BuKr"));
            Assert.Empty(Buchungskreis.listBuKrAlt);
            Assert.True(Sichtbar(form, "Tp_Kontenrahmen_Ssl"));
            Assert.True(Sichtbar(form, "Tp_Statistik_Belege"));
            Assert.True(F<ComboBoxEdit>(form, "comboBoxEdit_Belege").Enabled);
            Assert.False(Sichtbar(form, "Tp_Statistik_FreieFelder"));
            Assert.False(Sichtbar(form, "Tp_Kontenrahmen_Kost"));
            Assert.True(Convert_Frei(form));
        });

        Assert.Empty(dialoge);
    }

    /// <summary>
    /// No provider matches the supplier, so the form opens Form_Manuell. The main form stays
    /// locked: no provider, no Mandant tab, Buchungen unchecked, and New and Convert disabled.
    /// </summary>
    [Fact]
    public void Ohne_Passenden_Anbieter_Oeffnet_Form_Manuell_Mit_Allen_Produkten()
    {
        string pfad = Ordner("Unbekannte Software GmbH",
            new[] { "", "300", "Fremd", "", "", "", "3", "4", "5", "01.01.2023", "", "Soll", "Jahr" });
        List<string> produkte = null;
        string gruppe = null;

        var dialoge = Mit_Import(pfad, form =>
        {
            Assert.Equal("", F<TextEdit>(form, "textEdit_Mandant_Provider").Text);
            Assert.False(Sichtbar(form, "Tp_Mandant"));
            Assert.False(F<CheckEdit>(form, "checkEdit_Buchungen").Checked);
            Assert.False(F<BarButtonItem>(form, "bar_Btn_New").Enabled);
            Assert.False(Convert_Frei(form));
        }, dialog =>
        {
            // The produkte == null check makes sure the grid is captured, and the check is
            // started, only the first time Form_Manuell is shown.
            if (dialog is Form_Manuell && produkte == null)
            {
                produkte = Zeilen(F<GridControl>(dialog, "gridControl_Provider")).Select(z => (string)Wert(z, "Provider")).ToList();
                gruppe = F<GroupControl>(dialog, "groupControl_Manuell_Provider").Text;
                // Mono feuert den Timer nicht, solange sein Tick läuft: "Prüfen" läuft daher nach dem Tick,
                // und Form_Manuell bleibt offen, bis ein späterer Tick die Analyse und dann sie schließt.
                dialog.BeginInvoke(new Action(() => Oberflaeche.Aufruf(dialog, "Btn_Pruefen_Click", null, EventArgs.Empty)));
                return DialogResult.None;
            }
            // Every later dialog, including the analysis message, is closed with OK.
            return DialogResult.OK;
        });

        // The expected list is built from the provider classes themselves: every embedded product
        // name, in default sort order. The group caption must state that count.
        var erwartet = new ThirdPartyProvidersImport().Providers.SelectMany(p => p.EmbeddedProvider()).OrderBy(n => n).ToList();
        Assert.Equal(erwartet, produkte);
        Assert.Equal("Fremdanbieter prüfen - Anzahl " + erwartet.Count, gruppe);
        // The analysis message must name the provider and the first product in sort order, the
        // supplier from the index, the tables found, and the Mandant number and name.
        Assert.Contains(dialoge, d => d.StartsWith("Analyse: ") && d.Contains("Anbieter: Agenda") && d.Contains("Produkt: " + erwartet[0])
            && d.Contains("Lieferant: Unbekannte Software GmbH") && d.Contains("Tabellen: Mandant") && d.Contains("Mandant gefunden: 300 Fremd"));
    }

    /// <summary>
    /// Without WjBeginn and WjEnde, the form falls back to the previous calendar year, marks the
    /// label yellow, keeps Convert disabled and shows exactly one message.
    /// </summary>
    [Fact]
    public void Ohne_Wirtschaftsjahr_Meldung_Und_Convert_Gesperrt()
    {
        string pfad = Ordner("Agenda FIBU", new[] { "", "400", "Ohne Jahr", "", "", "", "4", "4", "5", "", "", "Soll", "Monatlich" });

        var dialoge = Mit_Import(pfad, form =>
        {
            Assert.Equal(Color.Yellow, F<LabelControl>(form, "Lbl_Jahr_Von").BackColor);
            // The expected dates follow DateTime.Today, so the expected year changes with the
            // clock.
            Assert.Equal(new DateTime(DateTime.Today.Year - 1, 1, 1), F<DateTimePicker>(form, "dTP_Jahr_Von").Value.Date);
            Assert.Equal(new DateTime(DateTime.Today.Year - 1, 12, 31), F<DateTimePicker>(form, "dTP_Jahr_Bis").Value.Date);
            Assert.False(Convert_Frei(form));
        });

        Assert.Equal(new[] { "Wirtschaftsjahr: Es konnte kein Wirtschaftsjahr erkannt werden. Bitte stellen Sie das korrekte Wirtschaftsjahr ein." }, dialoge);
    }

    /// <summary>
    /// The Mandant row carries only a name and WjBeginn. The SKR is therefore derived ("ermittelt")
    /// and Convert stays disabled until the template fills in the missing values.
    /// </summary>
    [Fact]
    public void Mandantenvorlage_Wird_Geschrieben_Und_Beim_Neuen_Import_Uebernommen()
    {
        string pfad = Ordner("Stotax Kanzlei", new[] { "", "", "Vorlage Kunde", "", "", "", "", "", "", "01.07.2022", "", "", "" },
            ("Sachkonten", new[] { "KONTO" }, new[] { new[] { "12000" } }));

        var dialoge = Mit_Import(pfad, form =>
        {
            Assert.False(Convert_Frei(form));
            Assert.Equal("ermittelt", F<TextEdit>(form, "textEdit_Mandant_Art_Skr").Text);
            // These selections are made by index. The template line checked at the end shows what
            // they become: SKR index 1 is "3", Personenkonten index 2 is "7", taxation index 1 is
            // "Ist" and period index 2 is "Jahr".
            F<TextEdit>(form, "textEdit_Mandant_Nummer_Neu").EditValue = "4711";
            F<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Skr_Alt").SelectedIndex = 1;
            F<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Laenge_Personen").SelectedIndex = 2;
            F<ComboBoxEdit>(form, "comboBoxEdit_Skr_Versteuerung_Art").SelectedIndex = 1;
            F<ComboBoxEdit>(form, "comboBoxEdit_Skr_Versteuerung_Zeitraum").SelectedIndex = 2;

            // The double click asks whether to create a template. The dialog callback answers Yes
            // only to the dialog titled "Mandantenvorlage", so the file is written.
            Oberflaeche.Aufruf(form, "groupControl_Mandant_DoubleClick", form, EventArgs.Empty);
            // On the second import the template supplies the values the table lacks. The
            // Sachkonten length "5" comes from the five-digit account 12000, and the end date
            // 30.06.2023 is one year after 01.07.2022 minus one day.
            Importieren(form, pfad);

            Assert.Equal("4711", F<TextEdit>(form, "textEdit_Mandant_Nummer_Alt").Text);
            Assert.Equal("angeliefert", F<TextEdit>(form, "textEdit_Mandant_Art_Skr").Text);
            Assert.Equal("3", F<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Skr_Alt").Text);
            Assert.Equal("5", F<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Laenge_Sachkonten").Text);
            Assert.Equal("7", F<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Laenge_Personen").Text);
            Assert.Equal("angeliefert", F<TextEdit>(form, "textEdit_Mandant_Art_Laenge_Personenkonten").Text);
            Assert.Equal("Ist", F<ComboBoxEdit>(form, "comboBoxEdit_Skr_Versteuerung_Art").SelectedItem);
            Assert.Equal("Jahr", F<ComboBoxEdit>(form, "comboBoxEdit_Skr_Versteuerung_Zeitraum").SelectedItem);
            Assert.Equal(new DateTime(2023, 6, 30), F<DateTimePicker>(form, "dTP_Jahr_Bis").Value.Date);
            Assert.True(Convert_Frei(form));
        }, dialog => dialog.Text == "Mandantenvorlage" ? DialogResult.Yes : DialogResult.OK);

        Assert.Equal(new[] { "Mandantenvorlage: Wollen Sie für dieses Wirtschaftsjahr eine Mandantenvorlage anlegen?",
            "Hinweis: Mandantenvorlage für das Wirtschaftsjahr erstellt" }, dialoge);
        // The template is one semicolon-separated header and one data line in code page 1252. Its
        // Laenge_Sachkonten_Alt of 5 was derived, not typed in.
        Assert.Equal(new[] { "MandantenNummer;WjBeginn;WjEnde;SkrAlt;Laenge_Sachkonten_Alt;Laenge_Personenkonten_Alt;Art_Versteuerung;Art_Zeitraum",
            "4711;01.07.2022;30.06.2023;3;5;7;Ist;Jahr" }, File.ReadAllLines(Path.Combine(pfad, "dtb_mandant2.csv"), Encoding.GetEncoding(1252)));
    }

    /// <summary>
    /// The options dialog must list one row per embedded product, with the last segment of its
    /// class name and that class's check flags, sorted by product name.
    /// </summary>
    [Fact]
    public void Optionen_Listen_Alle_Produkte_Mit_Ihren_Schaltern()
    {
        List<ProviderCheckOptions> zeilen = null;
        var dialoge = Oberflaeche.Ausfuehren(() =>
        {
            using (var form = new FormMain("addison"))
            {
                form.Show();
                Oberflaeche.Aufruf(form, "bar_Btn_Option_ItemClick", null, null);
                form.Close();
            }
        }, dialog =>
        {
            // The ?? operator keeps the first captured list if the callback runs more than once.
            zeilen = zeilen ?? (List<ProviderCheckOptions>)F<GridControl>(dialog, "gridControl_Options_Provider").DataSource;
            return DialogResult.OK;
        });

        Assert.Single(dialoge);
        var erwartet = new ThirdPartyProvidersImport().Providers.SelectMany(p => p.EmbeddedProvider().Select(name => new ProviderCheckOptions
        {
            Provider = name, Klasse = p.NameDerKlasse.Split('.').Last(), Fibu = p.chk_Finanzbuchhaltung_Checked, Debitoren = p.chk_Debitoren_Checked,
            Kreditoren = p.chk_Kreditoren_Checked, Sachkonten = p.chk_Sachkonten_Checked, Buchungen = p.chk_Buchungen_Checked,
            Saldenliste = p.chk_SaldenListen_Checked, OpListe = p.chk_OpListen_Checked, Anl = p.chk_Anlagenbuchhaltung_Checked, Belege = p.Dokumente_Aufbereiten
        })).OrderBy(z => z.Provider);
        // Both sides use the same property order, so joining the values compares every column
        // without relying on equality of the row objects.
        Func<ProviderCheckOptions, string> text = z => string.Join(";", typeof(ProviderCheckOptions).GetProperties().Select(e => e.GetValue(z)));
        Assert.Equal(erwartet.Select(text), zeilen.Select(text));
        Assert.Contains(zeilen, z => z.Provider == "Lexware" && !z.Saldenliste && !z.OpListe && z.Debitoren);
        Assert.Contains(zeilen, z => z.Provider == "DATEV" && z.Anl && z.Belege);
    }
}
