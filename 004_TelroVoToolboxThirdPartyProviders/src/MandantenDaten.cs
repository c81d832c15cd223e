/*
 * Identifies the source system of an export folder and reads its client master data into
 * ListeStammMandanten. FindThirdPartyProvider and MandantenDaten pick a provider from Providers,
 * either from the index.xml supplier name or from a given product name. Both then call
 * Mandant_Lesen, which also refills the shared Buchungskreis.listBuKrAlt. Mandant_Lesen merges the
 * Mandant table with the dtb_mandant2.csv template and fills gaps such as the fiscal year end and
 * the account lengths. It also records whether each value was supplied or computed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// Erkennung des Quellsystems und Lesen der Mandantendaten.
    /// </summary>
    public partial class ThirdPartyProvidersImport
    {
        /// <summary>
        /// Markers written to the SkrArt and Art_Laenge fields: "angeliefert" means the value came
        /// from the table or template, "ermittelt" means it was computed here.
        /// </summary>
        private const string Angeliefert = "angeliefert";
        private const string Ermittelt = "ermittelt";

        /// <summary>
        /// Sucht das Quellsystem (name leer: über DataSupplier/Name der index.xml) und liest seine Mandantendaten.
        /// Kein eindeutiger Treffer oder keine index.xml: faktoren.Abbruch = true und null.
        /// </summary>
        public IThirdPartyProvider FindThirdPartyProvider(string name, string pfad, Faktoren faktoren)
        {
            string lieferant = Lieferant(pfad);
            // Without index.xml nothing matches. With an empty name, a provider matches when any
            // of its product names occurs in the supplier name, ignoring case. Otherwise Passt
            // decides.
            List<IThirdPartyProvider> treffer = lieferant == null
                ? new List<IThirdPartyProvider>()
                : string.IsNullOrEmpty(name)
                    ? Providers.Where(p => p.EmbeddedProvider().Any(e => lieferant.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0)).ToList()
                    : Providers.Where(p => Passt(p, name)).ToList();

            // Zero matches and several matches both abort. Product names that all occur in the
            // same supplier name therefore make detection fail.
            if (treffer.Count != 1)
            {
                faktoren.Abbruch = true;
                return null;
            }

            // The bool result is not used here. A recognised provider is returned even when no
            // client data was found.
            Mandant_Lesen(treffer[0], pfad);
            return treffer[0];
        }

        /// <summary>
        /// Liest die Mandantendaten für das Produkt <paramref name="produkt"/> und zeigt die Analyse an.
        /// false, wenn keine Mandantendaten vorliegen.
        /// </summary>
        public bool MandantenDaten(string produkt, string pfad, Faktoren faktoren)
        {
            // Takes the first provider that passes Passt. For an unknown product, provider is
            // null, ergebnis is false, and Mandant_Lesen is not called, so ListeStammMandanten is
            // left as it was.
            IThirdPartyProvider provider = Providers.FirstOrDefault(p => Passt(p, produkt));
            bool ergebnis = provider != null && Mandant_Lesen(provider, pfad);

            List<string> tabellen = Tabellen(pfad);
            // The list may still hold data from an earlier call. Its entry is printed only when
            // ergebnis is true, which means Mandant_Lesen has just refilled the list.
            Mandant mandant = ListeStammMandanten.FirstOrDefault();
            var text = new StringBuilder();
            text.AppendLine("Anbieter: " + (provider?.NameDerKlasse.Split('.').Last() ?? "unbekannt"));
            text.AppendLine("Produkt: " + produkt);
            text.AppendLine("Lieferant: " + (Lieferant(pfad) ?? "keine index.xml"));
            text.AppendLine("Tabellen: " + (tabellen.Count > 0 ? string.Join(", ", tabellen) : "keine"));
            text.AppendLine(ergebnis
                ? "Mandant gefunden: " + mandant.Mandantennummer + " " + mandant.Kurzbezeichnung
                : "Kein Mandant gefunden");
            MessageBox.Show(text.ToString(), "Analyse", MessageBoxButtons.OK, ergebnis ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            return ergebnis;
        }

        /// <summary>
        /// Produktname oder Klassenname passt zum Quellsystem (ohne Groß-/Kleinschreibung).
        /// </summary>
        private static bool Passt(IThirdPartyProvider provider, string name)
        {
            // Matches the class name after the last dot, or any product name, exactly and ignoring
            // case. Unlike detection by supplier name, there is no substring match here.
            return string.Equals(provider.NameDerKlasse.Split('.').Last(), name, StringComparison.OrdinalIgnoreCase)
                || provider.EmbeddedProvider().Any(e => string.Equals(e, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Füllt ListeStammMandanten aus der Tabelle Mandant und der Vorlage dtb_mandant2.csv, dazu die
        /// Buchungskreise. Ohne Mandantendaten steht ein Eintrag mit Result = false in der Liste.
        /// </summary>
        private bool Mandant_Lesen(IThirdPartyProvider provider, string pfad)
        {
            string klasse = provider.NameDerKlasse.Split('.').Last();

            // Buchungskreis.listBuKrAlt is static and is replaced on every call, so it reflects
            // the last folder read. Providers without Buchungskreisverwaltung get an empty list.
            Buchungskreis.listBuKrAlt = provider.Buchungskreisverwaltung
                ? Tabelle_Lesen<Buchungskreis>(pfad, "Buchungskreise")
                : new List<Buchungskreis>();
            // NummerNeu = 0 counts as unset and is taken from NummerAlt. A non-numeric NummerAlt
            // leaves it at 0.
            foreach (Buchungskreis buKr in Buchungskreis.listBuKrAlt.Where(b => b.NummerNeu == 0))
            {
                int.TryParse(buKr.NummerAlt, out int nummer);
                buKr.NummerNeu = nummer;
            }

            List<Mandant> mandanten = Tabelle_Lesen<Mandant>(pfad, "Mandant");
            Mandant vorlage = Vorlage_Lesen(pfad);
            // If there is a template but no Mandant table, one empty client is still created and
            // then filled from the template below.
            if (mandanten.Count == 0 && vorlage != null)
            {
                mandanten.Add(new Mandant());
            }

            if (mandanten.Count == 0)
            {
                // Uses a single placeholder entry with Result = false instead of an empty list, so
                // readers of the list still see the provider name and the failure.
                ListeStammMandanten = new List<Mandant> { new Mandant { Provider = klasse, Result = false } };
                return false;
            }

            // The computed lengths are cached across the loop, so the account tables are read at
            // most once per call, however many clients lack a length.
            int? laengeSachkonten = null;
            int? laengePersonenkonten = null;
            foreach (Mandant m in mandanten)
            {
                m.Provider = klasse;
                m.Result = true;
                // Erster keeps a non-empty table value. Only when it is empty does it fall back to
                // the folder path or to the template value.
                m.PathOriginalFibu = Erster(m.PathOriginalFibu, pfad);
                if (vorlage != null)
                {
                    m.Mandantennummer = Erster(m.Mandantennummer, vorlage.Mandantennummer);
                    m.WjBeginn = Erster(m.WjBeginn, vorlage.WjBeginn);
                    m.WjEnde = Erster(m.WjEnde, vorlage.WjEnde);
                    m.SKR = Erster(m.SKR, vorlage.SKR);
                    m.LaengeSachkonten = Erster(m.LaengeSachkonten, vorlage.LaengeSachkonten);
                    m.LaengePersonenkonten = Erster(m.LaengePersonenkonten, vorlage.LaengePersonenkonten);
                    m.VersteuerungsArt = Erster(m.VersteuerungsArt, vorlage.VersteuerungsArt);
                    m.VersteuerungsZeitraum = Erster(m.VersteuerungsZeitraum, vorlage.VersteuerungsZeitraum);
                }

                // These three fields are forced to empty strings so they are never null
                // afterwards. SKR and the length fields may still stay null.
                m.Mandantennummer = m.Mandantennummer ?? "";
                m.VersteuerungsArt = m.VersteuerungsArt ?? "";
                m.VersteuerungsZeitraum = m.VersteuerungsZeitraum ?? "";

                // Das Ende des Wirtschaftsjahres wird gelesen, sobald ein Beginn vorliegt.
                m.WjBeginn = Datum_Normieren(m.WjBeginn);
                m.WjEnde = Datum_Normieren(m.WjEnde);
                if (!string.IsNullOrEmpty(m.WjBeginn) && string.IsNullOrEmpty(m.WjEnde))
                {
                    // The end is one year after the beginning, minus one day; for example, a
                    // first-of-month beginning ends on the last day of the previous month one year
                    // later. Convert.ToDateTime reads the string in the current culture, which
                    // matches what Datum_Normieren produces. A beginning that Datum_Normieren
                    // could not parse reaches this call unchanged and can throw.
                    m.WjEnde = Convert.ToDateTime(m.WjBeginn).AddYears(1).AddDays(-1).ToShortDateString();
                }

                // SKR itself is not filled here; only its origin is recorded.
                m.SkrArt = string.IsNullOrEmpty(m.SKR) ? Ermittelt : Angeliefert;

                m.Art_Laenge_Sachkonten = string.IsNullOrEmpty(m.LaengeSachkonten) ? Ermittelt : Angeliefert;
                if (string.IsNullOrEmpty(m.LaengeSachkonten))
                {
                    // Uses the longest trimmed KONTO in the Sachkonten table. A missing or empty
                    // table gives 0, which leaves the length as an empty string.
                    laengeSachkonten = laengeSachkonten ?? Laengste(Tabelle_Lesen<Sachkonto>(pfad, "Sachkonten").Select(k => k.KONTO));
                    m.LaengeSachkonten = laengeSachkonten > 0 ? laengeSachkonten.ToString() : "";
                }

                m.Art_Laenge_Personenkonten = string.IsNullOrEmpty(m.LaengePersonenkonten) ? Ermittelt : Angeliefert;
                if (string.IsNullOrEmpty(m.LaengePersonenkonten))
                {
                    // Debitoren and Kreditoren share one length, taken over both tables. For
                    // example, 5-digit and 7-digit account numbers give 7.
                    laengePersonenkonten = laengePersonenkonten ?? Laengste(Tabelle_Lesen<Personenkonto>(pfad, "Debitoren")
                        .Concat(Tabelle_Lesen<Personenkonto>(pfad, "Kreditoren")).Select(k => k.KONTO));
                    m.LaengePersonenkonten = laengePersonenkonten > 0 ? laengePersonenkonten.ToString() : "";
                }

                // When a client has no maximum length of its own, the debtor and creditor origin
                // follows the personal account origin.
                m.Art_Laenge_Debitoren = string.IsNullOrEmpty(m.Laenge_Debitoren_Max) ? m.Art_Laenge_Personenkonten : Angeliefert;
                m.Art_Laenge_Kreditoren = string.IsNullOrEmpty(m.Laenge_Kreditoren_Max) ? m.Art_Laenge_Personenkonten : Angeliefert;
            }

            // The list is assigned only after every client has been processed.
            ListeStammMandanten = mandanten;
            return true;
        }

        /// <summary>
        /// Liest die Mandantenvorlage dtb_mandant2.csv (Kopfzeile und eine Datenzeile, Windows-1252); null ohne Datei.
        /// </summary>
        private static Mandant Vorlage_Lesen(string pfad)
        {
            // The template is expected in the export folder itself, next to index.xml.
            string datei = Path.Combine(pfad ?? "", "dtb_mandant2.csv");
            if (string.IsNullOrEmpty(pfad) || !File.Exists(datei))
            {
                return null;
            }

            List<List<string>> saetze = Csv_Zerlegen(File.ReadAllText(datei, Encoding.GetEncoding(1252)), ';', '"');
            // The template needs a header record and a data record. Any further records are
            // ignored.
            if (saetze.Count < 2)
            {
                return null;
            }

            var werte = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Header and data cells are paired by position. Names match ignoring case, and a
            // repeated header name keeps its last value.
            for (int i = 0; i < saetze[0].Count && i < saetze[1].Count; i++)
            {
                werte[saetze[0][i].Trim()] = saetze[1][i].Trim();
            }

            // Empty template cells become null, so they never fill a gap in the table data.
            string Wert(string spalte) => werte.TryGetValue(spalte, out string w) && w.Length > 0 ? w : null;
            return new Mandant
            {
                Mandantennummer = Wert("MandantenNummer"),
                WjBeginn = Wert("WjBeginn"),
                WjEnde = Wert("WjEnde"),
                SKR = Wert("SkrAlt"),
                LaengeSachkonten = Wert("Laenge_Sachkonten_Alt"),
                LaengePersonenkonten = Wert("Laenge_Personenkonten_Alt"),
                VersteuerungsArt = Wert("Art_Versteuerung"),
                VersteuerungsZeitraum = Wert("Art_Zeitraum")
            };
        }

        private static string Erster(string wert, string ersatz)
        {
            // Null and empty both count as missing, so an empty table value is replaced by the
            // fallback.
            return string.IsNullOrEmpty(wert) ? ersatz : wert;
        }

        /// <summary>
        /// Datum als kurzes Datum der aktuellen Kultur, wie es das Formular mit Convert.ToDateTime liest.
        /// </summary>
        private static string Datum_Normieren(string datum)
        {
            if (string.IsNullOrEmpty(datum))
            {
                return datum;
            }

            // The fixed German formats are tried first, then the current culture. Output is the
            // current culture's short date, which Convert.ToDateTime can read back. Text that
            // cannot be parsed is returned unchanged.
            return DateTime.TryParseExact(datum.Trim(), Datumsformate, Deutsch, DateTimeStyles.None, out DateTime wert)
                || DateTime.TryParse(datum, CultureInfo.CurrentCulture, DateTimeStyles.None, out wert)
                ? wert.ToShortDateString()
                : datum;
        }

        private static int Laengste(IEnumerable<string> konten)
        {
            // DefaultIfEmpty(0) makes an empty sequence return 0 instead of letting Max throw. A
            // null account number counts as length 0.
            return konten.Select(k => (k ?? "").Trim().Length).DefaultIfEmpty(0).Max();
        }
    }
}
