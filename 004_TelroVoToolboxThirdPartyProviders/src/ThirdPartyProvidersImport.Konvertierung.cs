/*
 * Converts the tables read from the import folder onto a new chart of accounts and writes the
 * results as CSV files. Ordnerauslesen must run first. It fills the instance lists, resets and
 * counts skip accounts, converts bookings before master data and balances, and stores the
 * period-error count. Kontenumsetzung maps each account and remembers which old accounts were
 * booked and which were already reported, so a master row with an invalid number survives only if
 * bookings use it. Dateien_Erstellen_NEU then writes one file per non-empty list, sets the
 * statistics on Faktoren and prepares the receipts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// Konvertierung der gelesenen Bereiche auf den neuen Kontenrahmen und Ausgabe der Dateien.
    /// </summary>
    public partial class ThirdPartyProvidersImport
    {
        /// <summary>
        /// These names are both the keys of ListeAnlagen and the output file names;
        /// Dateien_Erstellen_NEU looks up the asset counts by exactly these strings.
        /// </summary>
        private static readonly string[] AnlagenTabellen = { "Anlagen", "Anlagen_Zugaenge", "Anlagen_Abgaenge" };

        /// <summary>
        /// Anlagen, Zugänge und Abgänge je Tabellenname; nur mit Anlagenbuchhaltung gefüllt.
        /// </summary>
        private Dictionary<string, List<Anlage>> ListeAnlagen = new Dictionary<string, List<Anlage>>();

        /// <summary>
        /// Liste, in die ein Fehler oder eine Umleitung gemeldet wird.
        /// </summary>
        private enum Bereich
        {
            Kontenplan,
            Sachkonten,
            Personenkonten,
            Buchungen
        }

        /// <summary>
        /// Ergebnis der Umsetzung einer Kontonummer.
        /// </summary>
        private struct KontoNeu
        {
            /// <summary>
            /// The converted number, or the unchanged input when that was not a positive number; a
            /// redirected number is taken from the table and never range-checked.
            /// </summary>
            public string Nummer;
            public bool Umgeleitet;
            /// <summary>
            /// Set when the input is not a positive long, or when the converted number is not
            /// numeric or lies outside the inclusive range of the new chart; never set together
            /// with Umgeleitet.
            /// </summary>
            public bool Fehler;
        }

        #region Ordnerauslesen

        /// <summary>
        /// Liest die gewählten Bereiche aus faktoren.Path_Import und setzt alle Kontonummern auf den neuen
        /// Kontenrahmen um. Fehler und Umleitungen landen in den statischen Hinweis- bzw. Umleitungslisten.
        /// </summary>
        public void Ordnerauslesen(Faktoren faktoren, Kontenrahmen kontenrahmenAlt, Kontenrahmen kontenrahmenNeu)
        {
            // Finance tables are read only when Chk_Finanzbuchhaltung and their own option are
            // both set; unselected tables become empty lists, which later conversion and CSV
            // writing simply pass over.
            bool fibu = faktoren.Chk_Finanzbuchhaltung;
            ListeStammSachkonten = Lesen<Sachkonto>(faktoren, fibu && faktoren.Chk_Sachkonten, "Sachkonten");
            ListeStammUnterkonten = Lesen<Unterkonto>(faktoren, fibu && faktoren.Chk_Sachkonten, "Unterkonten");
            ListeStammDebitoren = Lesen<Personenkonto>(faktoren, fibu && faktoren.Chk_Debitoren, "Debitoren");
            ListeStammKreditoren = Lesen<Personenkonto>(faktoren, fibu && faktoren.Chk_Kreditoren, "Kreditoren");
            ListeBuchung = Lesen<Buchung>(faktoren, fibu && faktoren.Chk_Buchungen, "Buchungen");
            ListeSaldenSachkonten = Lesen<Saldo>(faktoren, fibu && faktoren.Chk_Saldenlisten, "Salden_Sachkonten");
            ListeSaldenDebitoren = Lesen<Saldo>(faktoren, fibu && faktoren.Chk_Saldenlisten, "Salden_Debitoren");
            ListeSaldenKreditoren = Lesen<Saldo>(faktoren, fibu && faktoren.Chk_Saldenlisten, "Salden_Kreditoren");
            ListeOpSachkonten = Lesen<OffenerPosten>(faktoren, fibu && faktoren.Chk_OpListen, "OP_Sachkonten");
            ListeOpDebitoren = Lesen<OffenerPosten>(faktoren, fibu && faktoren.Chk_OpListen, "OP_Debitoren");
            ListeOpKreditoren = Lesen<OffenerPosten>(faktoren, fibu && faktoren.Chk_OpListen, "OP_Kreditoren");
            // Asset tables depend only on Chk_Anlagenbuchhaltung, not on the finance flag; every
            // name in AnlagenTabellen gets a key, possibly with an empty list.
            ListeAnlagen = AnlagenTabellen.ToDictionary(t => t, t => Lesen<Anlage>(faktoren, faktoren.Chk_Anlagenbuchhaltung, t));

            // Die Zähler der Skipkonten gelten für die letzte Konvertierung.
            foreach (string konto in kontenrahmenAlt.dictSkipkonten.Keys.ToList())
            {
                kontenrahmenAlt.dictSkipkonten[konto] = 0;
            }

            // Buchungen zuerst: erst danach ist bekannt, welche Stammkonten bebucht sind.
            var umsetzung = new Kontenumsetzung(faktoren, kontenrahmenAlt);
            ListeBuchung = Buchungen_Umsetzen(faktoren, kontenrahmenAlt, umsetzung);
            // Each list is replaced by the filtered result. Sachkonto master data reports under
            // Kontenplan, while Sachkonto balances and open items report under Sachkonten; the
            // true flag selects the creditor prefix and range.
            ListeStammSachkonten = umsetzung.Umsetzen(ListeStammSachkonten, Bereich.Kontenplan, umsetzung.Sachkonto);
            ListeStammDebitoren = umsetzung.Umsetzen(ListeStammDebitoren, Bereich.Personenkonten, k => umsetzung.Personenkonto(k, false));
            ListeStammKreditoren = umsetzung.Umsetzen(ListeStammKreditoren, Bereich.Personenkonten, k => umsetzung.Personenkonto(k, true));
            ListeSaldenSachkonten = umsetzung.Umsetzen(ListeSaldenSachkonten, Bereich.Sachkonten, umsetzung.Sachkonto);
            ListeSaldenDebitoren = umsetzung.Umsetzen(ListeSaldenDebitoren, Bereich.Personenkonten, k => umsetzung.Personenkonto(k, false));
            ListeSaldenKreditoren = umsetzung.Umsetzen(ListeSaldenKreditoren, Bereich.Personenkonten, k => umsetzung.Personenkonto(k, true));
            ListeOpSachkonten = umsetzung.Umsetzen(ListeOpSachkonten, Bereich.Sachkonten, umsetzung.Sachkonto);
            ListeOpDebitoren = umsetzung.Umsetzen(ListeOpDebitoren, Bereich.Personenkonten, k => umsetzung.Personenkonto(k, false));
            ListeOpKreditoren = umsetzung.Umsetzen(ListeOpKreditoren, Bereich.Personenkonten, k => umsetzung.Personenkonto(k, true));
            // Assets keep every row: only the number of the result is taken, so an invalid account
            // is neither reported nor removes the row; a null KONTO becomes an empty string, fails
            // parsing and stays empty.
            foreach (Anlage anlage in ListeAnlagen.Values.SelectMany(l => l))
            {
                anlage.AltKonto = anlage.KONTO;
                anlage.KONTO = umsetzung.Sachkonto(anlage.KONTO ?? string.Empty).Nummer;
            }

            // Counted after Buchungen_Umsetzen replaced ListeBuchung, so bookings dropped on skip
            // accounts are not counted as period errors.
            faktoren.Anzahl_Buchungen_PeriodeFehler = Periodenfehler(faktoren);
        }

        /// <summary>
        /// Liest eine Tabelle des Importordners; leere Liste, wenn der Bereich nicht gewählt ist.
        /// </summary>
        private static List<T> Lesen<T>(Faktoren faktoren, bool gewaehlt, string tabelle) where T : new()
        {
            // Tabelle_Lesen is called only for selected tables, so unselected ones are never
            // looked up in the import folder.
            return gewaehlt ? Tabelle_Lesen<T>(faktoren.Path_Import, tabelle) : new List<T>();
        }

        /// <summary>
        /// Setzt Konten, Steuerschlüssel, Buchungskreise und Kostenstellen der Buchungen um und
        /// ermittelt die Perioden. Buchungen auf Skipkonten entfallen und werden dort gezählt.
        /// </summary>
        private List<Buchung> Buchungen_Umsetzen(Faktoren faktoren, Kontenrahmen kontenrahmenAlt, Kontenumsetzung umsetzung)
        {
            // Only year and month of the fiscal-year start are used below, for the fiscal month.
            DateTime beginn = Convert.ToDateTime(faktoren.Wj_Beginn);
            var ergebnis = new List<Buchung>();
            foreach (Buchung buchung in ListeBuchung)
            {
                // The trimmed old numbers stay on the booking and serve as keys for the
                // skip-account lookup and the conversion.
                buchung.AltKonto = buchung.KONTO?.Trim();
                buchung.AltGegenkonto = buchung.GEGENKONTO?.Trim();
                // Konto is checked before Gegenkonto, so when both are skip accounts only the
                // Konto counter is incremented.
                string skipkonto = new[] { buchung.AltKonto, buchung.AltGegenkonto }
                    .FirstOrDefault(k => k != null && kontenrahmenAlt.dictSkipkonten.ContainsKey(k));
                // With the option off, skip accounts are converted like any other and their
                // counters stay 0 after the reset; dropped bookings never reach Buchen, so their
                // accounts are not marked as booked.
                if (faktoren.SkipKonten_Buchungen && skipkonto != null)
                {
                    kontenrahmenAlt.dictSkipkonten[skipkonto]++;
                    continue;
                }

                // Buchen returns null or empty input unchanged, so a booking without Gegenkonto
                // keeps it empty.
                buchung.KONTO = umsetzung.Buchen(buchung.AltKonto);
                buchung.GEGENKONTO = umsetzung.Buchen(buchung.AltGegenkonto);

                // Tax keys are mapped only when a mapping table exists; unknown keys keep their
                // value and are collected once each, as dictionary keys, in Dict_SSL_Fehlende.
                if (kontenrahmenAlt.Dict_SSL.Count > 0 && !string.IsNullOrEmpty(buchung.BUCHSTEUERSL))
                {
                    if (kontenrahmenAlt.Dict_SSL.TryGetValue(buchung.BUCHSTEUERSL, out string ssl))
                    {
                        buchung.BUCHSTEUERSL = ssl;
                    }
                    else
                    {
                        kontenrahmenAlt.Dict_SSL_Fehlende[buchung.BUCHSTEUERSL] = string.Empty;
                    }
                }

                // The redirect applies only with Buchungskreis_Verwaltung; the int target is
                // stored back as text, and values without a redirect stay unchanged.
                if (faktoren.Buchungskreis_Verwaltung && buchung.BUCHUNGSKREIS != null
                    && Buchungskreis.Dict_Buchungskreise_Umleitung.TryGetValue(buchung.BUCHUNGSKREIS, out int buchungskreis))
                {
                    buchung.BUCHUNGSKREIS = buchungskreis.ToString();
                }

                // KOST1 and GKOST1 share Dict_Kost1, and KOST2 and GKOST2 share Dict_Kost2; null
                // or unmapped values pass through unchanged.
                buchung.KOST1 = Umschluesseln(kontenrahmenAlt.Dict_Kost1, buchung.KOST1);
                buchung.GKOST1 = Umschluesseln(kontenrahmenAlt.Dict_Kost1, buchung.GKOST1);
                buchung.KOST2 = Umschluesseln(kontenrahmenAlt.Dict_Kost2, buchung.KOST2);
                buchung.GKOST2 = Umschluesseln(kontenrahmenAlt.Dict_Kost2, buchung.GKOST2);

                buchung.KaldenderJahrJahr = buchung.BELEGDATUM.Year;
                buchung.KaldenderJahrMonat = buchung.BELEGDATUM.Month;
                // One-based fiscal month, which can fall outside 1..n. With a start in July 2023,
                // a receipt dated February 2024 gives (2024-2023)*12 + 2 - 7 + 1 = 8, and one from
                // June 2023 gives 0; the monthly file split clamps these values.
                buchung.WjMonat = (buchung.BELEGDATUM.Year - beginn.Year) * 12 + buchung.BELEGDATUM.Month - beginn.Month + 1;
                ergebnis.Add(buchung);
            }

            return ergebnis;
        }

        /// <summary>
        /// Neuer Wert laut Zuordnung, sonst der alte.
        /// </summary>
        private static string Umschluesseln(Dictionary<string, string> zuordnung, string wert)
        {
            // Null is returned without a lookup, since a Dictionary does not accept null keys.
            return wert != null && zuordnung.TryGetValue(wert, out string neu) ? neu : wert;
        }

        /// <summary>
        /// Anzahl der Buchungen mit Belegdatum außerhalb des Wirtschaftsjahres.
        /// </summary>
        private int Periodenfehler(Faktoren faktoren)
        {
            // Both bounds compare dates only and are inclusive, so a booking dated on Wj_Ende
            // counts as inside the year.
            DateTime beginn = Convert.ToDateTime(faktoren.Wj_Beginn).Date;
            DateTime ende = Convert.ToDateTime(faktoren.Wj_Ende).Date;
            return ListeBuchung.Count(b => b.BELEGDATUM.Date < beginn || b.BELEGDATUM.Date > ende);
        }

        /// <summary>
        /// Setzt Kontonummern vom alten auf den neuen Kontenrahmen um und meldet Fehler und Umleitungen.
        /// </summary>
        private sealed class Kontenumsetzung
        {
            private readonly Faktoren faktoren;
            private readonly Kontenrahmen kontenrahmenAlt;
            /// <summary>
            /// Trimmed old numbers that appeared in any booking; Buchen fills this set and Umsetzen
            /// reads it to decide whether an invalid master row is kept.
            /// </summary>
            private readonly HashSet<string> gebucht = new HashSet<string>();
            /// <summary>
            /// Keys of the form "Bereich|old number" already reported, so an account produces at
            /// most one entry per area however many rows use it.
            /// </summary>
            private readonly HashSet<string> gemeldet = new HashSet<string>();

            /// <summary>
            /// Old carry-forward accounts, padded to the old Sachkonto length, mapped to the new
            /// carry-forward account; Sachkonto uses this map in preference to the multiplier.
            /// </summary>
            private readonly Dictionary<long, long> svKonten = new Dictionary<long, long>();

            public Kontenumsetzung(Faktoren faktoren, Kontenrahmen kontenrahmenAlt)
            {
                this.faktoren = faktoren;
                this.kontenrahmenAlt = kontenrahmenAlt;
                // In each group the "2" variant comes before the main value. Pairs are stored in
                // order, so if two old numbers are equal after padding, the later pair wins. An
                // unset old value pads to key 0, which Sachkonto never looks up because it rejects
                // numbers below 1.
                long[][] paare =
                {
                    new[] { faktoren.Alt_Skr_Sv_Kred2, faktoren.Neu_Skr_Sv_Kred }, new[] { faktoren.Alt_Skr_Sv_Kred, faktoren.Neu_Skr_Sv_Kred },
                    new[] { faktoren.Alt_Skr_Sv_Deb2, faktoren.Neu_Skr_Sv_Deb }, new[] { faktoren.Alt_Skr_Sv_Deb, faktoren.Neu_Skr_Sv_Deb },
                    new[] { faktoren.Alt_Skr_Sv_Sach2, faktoren.Neu_Skr_Sv_Sach }, new[] { faktoren.Alt_Skr_Sv_Sach, faktoren.Neu_Skr_Sv_Sach }
                };
                foreach (long[] paar in paare)
                {
                    svKonten[AufLaenge(paar[0], faktoren.Alt_Skr_Laenge_Sachkonten)] = paar[1];
                }
            }

            /// <summary>
            /// Bringt einen Wert des alten Kontenrahmens auf die alte Kontenlänge; er steht noch in der
            /// Länge, mit der der Kontenrahmen gewählt wurde, wenn die Längen erst danach gesetzt wurden.
            /// </summary>
            private static long AufLaenge(long konto, long laenge)
            {
                // Appends zeros until the decimal length reaches laenge: 1800 with length 6
                // becomes 180000. Numbers that are already long enough, zero or negative are
                // returned unchanged.
                while (konto > 0 && konto.ToString().Length < laenge)
                {
                    konto *= 10;
                }
                return konto;
            }

            /// <summary>
            /// Sachkonto: Umleitung laut Tabelle, sonst altes SV-Konto auf neues, sonst mal Multiplikator.
            /// </summary>
            public KontoNeu Sachkonto(string alt)
            {
                // Non-numeric, zero or negative input is returned unchanged as an error, without
                // any redirect or range check.
                if (!long.TryParse(alt, out long nummer) || nummer <= 0)
                {
                    return new KontoNeu { Nummer = alt, Fehler = true };
                }

                // A redirect takes precedence and skips the range check, so a redirected number is
                // accepted even outside Neu_Skr_Von/Bis_Sachkonten.
                string umgeleitet = Umleitung(nummer);
                if (umgeleitet != null)
                {
                    return new KontoNeu { Nummer = umgeleitet, Umgeleitet = true };
                }

                if (!svKonten.TryGetValue(nummer, out long neu))
                {
                    // Example: old 1800 with Multiplikator_Sachkonten 10 gives 18000, which is
                    // then checked against the new Sachkonto range.
                    neu = nummer * faktoren.Multiplikator_Sachkonten;
                }

                return Pruefen(neu.ToString(), faktoren.Neu_Skr_Von_Sachkonten, faktoren.Neu_Skr_Bis_Sachkonten);
            }

            /// <summary>
            /// Personenkonto mal Multiplikator; das Präfix wird vorangestellt oder ersetzt die erste Stelle.
            /// </summary>
            public KontoNeu Personenkonto(string alt, bool kreditor)
            {
                if (!long.TryParse(alt, out long nummer) || nummer <= 0)
                {
                    return new KontoNeu { Nummer = alt, Fehler = true };
                }

                // Example: old 10001 with multiplier 10 gives "100010"; with prefix "7",
                // Voranstellen yields "7100010" and Ersetzen yields "700010". Voranstellen is
                // checked first, so it wins if both options are set.
                string neu = (nummer * faktoren.Multiplikator_Personenkonten).ToString();
                string praefix = kreditor ? faktoren.Praefix_Kreditor : faktoren.Praefix_Debitor;
                if (!string.IsNullOrEmpty(praefix) && faktoren.Praefix_Personen_Voranstellen)
                {
                    neu = praefix + neu;
                }
                else if (!string.IsNullOrEmpty(praefix) && faktoren.Praefix_Personen_Ersetzen)
                {
                    neu = praefix + neu.Substring(1);
                }

                return kreditor
                    ? Pruefen(neu, faktoren.Neu_Skr_Von_Kreditoren, faktoren.Neu_Skr_Bis_Kreditoren)
                    : Pruefen(neu, faktoren.Neu_Skr_Von_Debitoren, faktoren.Neu_Skr_Bis_Debitoren);
            }

            /// <summary>
            /// Konto einer Buchung: bis zur alten Sachkontenlänge Sachkonto, sonst Personenkonto
            /// (Kreditor im Kreditorenbereich des alten Kontenrahmens, sonst Debitor).
            /// </summary>
            public KontoNeu Buchungskonto(string alt)
            {
                // Decided by string length alone: with an old Sachkonto length of 4, "1200" is
                // treated as a Sachkonto and "10001" as a Personenkonto.
                if (alt.Length <= faktoren.Alt_Skr_Laenge_Sachkonten)
                {
                    return Sachkonto(alt);
                }

                // A failed parse leaves nummer 0, which falls outside the creditor range, so
                // Personenkonto is called as a debtor and marks the error. The creditor bounds are
                // padded to the old Personenkonto length and compared inclusively.
                long.TryParse(alt, out long nummer);
                return Personenkonto(alt, nummer >= AufLaenge(kontenrahmenAlt.KreditorVon, faktoren.Alt_Skr_Laenge_Personenkonten)
                    && nummer <= AufLaenge(kontenrahmenAlt.KreditorBis, faktoren.Alt_Skr_Laenge_Personenkonten));
            }

            /// <summary>
            /// Setzt ein bebuchtes Konto um, merkt es als bebucht und meldet es.
            /// </summary>
            public string Buchen(string alt)
            {
                if (string.IsNullOrEmpty(alt))
                {
                    return alt;
                }

                // The account is marked as booked even when its conversion fails, which makes
                // Umsetzen keep master rows for it.
                gebucht.Add(alt);
                KontoNeu konto = Buchungskonto(alt);
                // Reports with bebucht true, so an invalid booked account becomes an "abgelehnt"
                // check or a hint with Abgelehnt set; the keep flag is ignored because bookings
                // are never dropped here.
                Melden(Bereich.Buchungen, alt, konto, true);
                return konto.Nummer;
            }

            /// <summary>
            /// Setzt KONTO jeder Zeile um (AltKonto = geliefertes Konto); fehlerhafte, nicht bebuchte Konten entfallen.
            /// </summary>
            public List<T> Umsetzen<T>(List<T> zeilen, Bereich bereich, Func<string, KontoNeu> umsetzen) where T : IKontozeile
            {
                var ergebnis = new List<T>();
                foreach (T zeile in zeilen)
                {
                    // AltKonto is overwritten with the trimmed delivered number, with null
                    // becoming empty; KONTO is replaced even on rows that are dropped afterwards.
                    zeile.AltKonto = zeile.KONTO?.Trim() ?? string.Empty;
                    KontoNeu konto = umsetzen(zeile.AltKonto);
                    zeile.KONTO = konto.Nummer;
                    // The booked lookup uses the trimmed number, which matches the trimmed keys
                    // that Buchen stored.
                    if (Melden(bereich, zeile.AltKonto, konto, gebucht.Contains(zeile.AltKonto)))
                    {
                        ergebnis.Add(zeile);
                    }
                }

                return ergebnis;
            }

            /// <summary>
            /// Meldet ein Konto einmal je Bereich: mit Kontenrahmenwechsel als Kontencheck ("umgeleitet" oder,
            /// wenn bebucht, "abgelehnt"), sonst Fehler als Hinweis. Liefert false, wenn die Zeile entfällt.
            /// </summary>
            private bool Melden(Bereich bereich, string alt, KontoNeu konto, bool bebucht)
            {
                // A repeat makes gemeldet.Add return false, so reporting is skipped but the
                // keep-or-drop decision below is still made for the row.
                if ((konto.Umgeleitet || konto.Fehler) && gemeldet.Add(bereich + "|" + alt))
                {
                    // With a chart change active, redirects are always listed, errors are listed
                    // only when booked, and unbooked errors are dropped without an entry. Without
                    // a chart change only errors are reported, as hints.
                    if (faktoren.KrWechselAktiv && (konto.Umgeleitet || bebucht))
                    {
                        Pruefliste(bereich).Add(new Kontencheck
                        {
                            Konto_Alt = alt,
                            Konto_Neu = konto.Nummer,
                            Ergebnis = konto.Umgeleitet ? "Konto laut Umleitungstabelle" : "Konto außerhalb des Kontenbereichs",
                            Kriterium = konto.Umgeleitet ? "umgeleitet" : "abgelehnt"
                        });
                    }
                    else if (!faktoren.KrWechselAktiv && konto.Fehler)
                    {
                        Hinweis(bereich, alt, konto.Nummer, bebucht);
                    }
                }

                // The row is kept unless it is an error on an unbooked account; a redirected row
                // is always kept.
                return !konto.Fehler || bebucht;
            }

            /// <summary>
            /// Sucht die Umleitung, deren Schlüssel ohne führende Nullen stehen: zuerst in der gelieferten Länge, dann in der vierstelligen Grundform.
            /// </summary>
            private string Umleitung(long nummer)
            {
                // The divisor strips the digits padded beyond four. With an old length of 6 it is
                // 100, so 180000 is tried as "180000" and then as "1800"; with length 4 or less it
                // is 1, and the same key is tried twice.
                long teiler = (long)Math.Pow(10, Math.Max(0, faktoren.Alt_Skr_Laenge_Sachkonten - 4));
                if (kontenrahmenAlt.dictKrUmleitung.TryGetValue(nummer.ToString(), out string neu)
                    || (nummer % teiler == 0 && kontenrahmenAlt.dictKrUmleitung.TryGetValue((nummer / teiler).ToString(), out neu)))
                {
                    return neu;
                }

                return null;
            }

            private static KontoNeu Pruefen(string neu, long von, long bis)
            {
                // The string is returned as built, including any prefix; the range is inclusive on
                // both ends.
                return new KontoNeu { Nummer = neu, Fehler = !long.TryParse(neu, out long nummer) || nummer < von || nummer > bis };
            }

            /// <summary>
            /// The check lists are static lists on Kontenrahmen shared by all instances;
            /// Bereich.Buchungen falls to the default branch.
            /// </summary>
            private static List<Kontencheck> Pruefliste(Bereich bereich)
            {
                switch (bereich)
                {
                    case Bereich.Kontenplan:
                        return Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan;
                    case Bereich.Sachkonten:
                        return Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten;
                    case Bereich.Personenkonten:
                        return Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten;
                    default:
                        return Kontenrahmen.list_Umleitung_Konvertierung_Buchungen;
                }
            }

            /// <summary>
            /// abgelehnt receives the booked flag from Melden; Bereich.Buchungen falls to the
            /// default branch.
            /// </summary>
            private static void Hinweis(Bereich bereich, string alt, string neu, bool abgelehnt)
            {
                switch (bereich)
                {
                    case Bereich.Kontenplan:
                        Liste_Hinweis_Konten_Kontenplan.Add(new Sachkonto { AltKonto = alt, KONTO = neu, Abgelehnt = abgelehnt });
                        break;
                    case Bereich.Sachkonten:
                        Liste_Hinweis_Konten_Sachkonten.Add(new Sachkonto { AltKonto = alt, KONTO = neu, Abgelehnt = abgelehnt });
                        break;
                    case Bereich.Personenkonten:
                        Liste_Hinweis_Konten_Personenkonten.Add(new Personenkonto { AltKonto = alt, KONTO = neu, Abgelehnt = abgelehnt });
                        break;
                    default:
                        Liste_Hinweis_Konten_Buchungen.Add(new Buchung { AltKonto = alt, KONTO = neu, Abgelehnt = abgelehnt });
                        break;
                }
            }
        }

        #endregion

        #region Dateien_Erstellen_NEU

        /// <summary>
        /// Schreibt je gefülltem Bereich eine CSV-Datei (Windows-1252, ';', Kopfzeile) in den Ausgabeordner,
        /// bereitet die Belege auf und setzt die Zähler der Statistik (die Periodenfehler zählt Ordnerauslesen).
        /// </summary>
        public void Dateien_Erstellen_NEU(Faktoren faktoren, Kontenrahmen kontenrahmenAlt, Kontenrahmen kontenrahmenNeu)
        {
            // CreateDirectory also creates missing parent folders; File.WriteAllText overwrites
            // existing files with the same name.
            string ordner = Ausgabeordner(faktoren);
            Directory.CreateDirectory(ordner);

            // Every client row gets the new client number before it is written.
            ListeStammMandanten.ForEach(m => m.Mandant_Nummer_Neu = faktoren.Mandant_Nummer_Neu.ToString());
            Csv_Schreiben(ordner, "Mandant", ListeStammMandanten);
            Csv_Schreiben(ordner, "Sachkonten", ListeStammSachkonten);
            Csv_Schreiben(ordner, "Unterkonten", ListeStammUnterkonten);
            Csv_Schreiben(ordner, "Debitoren", ListeStammDebitoren);
            Csv_Schreiben(ordner, "Kreditoren", ListeStammKreditoren);
            if (faktoren.Buchung_Dateien_Monatlich)
            {
                // Buchungen außerhalb des Wirtschaftsjahres gehen in den ersten bzw. letzten Monat.
                int monate = Math.Max(faktoren.MonateZaehlen(), 1);
                // Month counts below 1 are raised to 1. With 12 months, WjMonat 0 goes to
                // Buchungen_01 and 14 to Buchungen_12; months without bookings produce no file.
                foreach (IGrouping<int, Buchung> monat in ListeBuchung.GroupBy(b => Math.Min(Math.Max(b.WjMonat, 1), monate)))
                {
                    Csv_Schreiben(ordner, "Buchungen_" + monat.Key.ToString("00"), monat.ToList());
                }
            }
            else
            {
                Csv_Schreiben(ordner, "Buchungen", ListeBuchung);
            }
            Csv_Schreiben(ordner, "Salden_Sachkonten", ListeSaldenSachkonten);
            Csv_Schreiben(ordner, "Salden_Debitoren", ListeSaldenDebitoren);
            Csv_Schreiben(ordner, "Salden_Kreditoren", ListeSaldenKreditoren);
            Csv_Schreiben(ordner, "OP_Sachkonten", ListeOpSachkonten);
            Csv_Schreiben(ordner, "OP_Debitoren", ListeOpDebitoren);
            Csv_Schreiben(ordner, "OP_Kreditoren", ListeOpKreditoren);
            foreach (KeyValuePair<string, List<Anlage>> tabelle in ListeAnlagen)
            {
                Csv_Schreiben(ordner, tabelle.Key, tabelle.Value);
            }

            // New carry-forward numbers as text; unset values of 0 or less are left out so they
            // cannot match. A booking with such an account on either side counts once.
            var svKonten = new[] { faktoren.Neu_Skr_Sv_Sach, faktoren.Neu_Skr_Sv_Deb, faktoren.Neu_Skr_Sv_Kred }
                .Where(k => k > 0).Select(k => k.ToString()).ToList();
            faktoren.Anzahl_Buchungen = ListeBuchung.Count;
            faktoren.Anzahl_Buchungen_Ukto = ListeBuchung.Count(b => !string.IsNullOrEmpty(b.UKONTO_KONTO) || !string.IsNullOrEmpty(b.UKONTO_GKONTO));
            faktoren.Anzahl_Buchungen_Beleglinks = ListeBuchung.Count(b => !string.IsNullOrEmpty(b.BELEGLINK));
            faktoren.Anzahl_Kost1 = ListeBuchung.Count(b => !string.IsNullOrEmpty(b.KOST1));
            faktoren.Anzahl_Kost2 = ListeBuchung.Count(b => !string.IsNullOrEmpty(b.KOST2));
            faktoren.Anzahl_Saldovortraege = ListeBuchung.Count(b => svKonten.Contains(b.KONTO) || svKonten.Contains(b.GEGENKONTO));
            // The old count comes from Buchungskreis.listBuKrAlt, or 0 when that is null; the new
            // count is the number of distinct non-empty values after the redirect.
            faktoren.Anzahl_Buchungskreise_Alt = Buchungskreis.listBuKrAlt?.Count ?? 0;
            faktoren.Anzahl_Buchungskreise_Neu = ListeBuchung.Select(b => b.BUCHUNGSKREIS).Where(k => !string.IsNullOrEmpty(k)).Distinct().Count();
            // The keys must match AnlagenTabellen; a missing key counts as 0.
            faktoren.Anzahl_Inventar_Stamm = ListeAnlagen.TryGetValue("Anlagen", out List<Anlage> stamm) ? stamm.Count : 0;
            faktoren.Anzahl_Inventar_Zugang = ListeAnlagen.TryGetValue("Anlagen_Zugaenge", out List<Anlage> zugang) ? zugang.Count : 0;
            faktoren.Anzahl_Inventar_Abgang = ListeAnlagen.TryGetValue("Anlagen_Abgaenge", out List<Anlage> abgang) ? abgang.Count : 0;
            // Runs last because it resets all receipt counters and may add Belege.csv to the same
            // folder.
            Belege_Aufbereiten(faktoren, ordner);
        }

        /// <summary>
        /// export\[Beraternummer\ bei DATEV]\Mandant_Nummer_Neu\Fibu\Wj_Beginn (ddMMyyyy), wie Check_Folder_Exists
        /// ihn prüft; mit individuellem Ausgabepfad direkt der Exportordner.
        /// </summary>
        private string Ausgabeordner(Faktoren faktoren)
        {
            // A custom path is returned as it is, without client or year subfolders.
            if (faktoren.chk_Akte_IndividuellerAusgabepfad)
            {
                return faktoren.Path_Export_Konvertierung;
            }

            string mandant = faktoren.Mandant_Nummer_Neu.ToString();
            // Example: a fiscal year starting 1 January 2024 gives the folder name "01012024".
            string jahr = Convert.ToDateTime(faktoren.Wj_Beginn).ToString("ddMMyyyy", CultureInfo.InvariantCulture);
            // The provider name is compared in lower case. The first client's Beraternummer is
            // used, with Faktoren.Beraternummer as the fallback when it is missing or empty.
            if (faktoren.ProviderName?.ToLower() == "datev")
            {
                string berater = ListeStammMandanten.FirstOrDefault()?.Beraternummer;
                return Path.Combine(faktoren.Path_Export_Konvertierung,
                    string.IsNullOrEmpty(berater) ? faktoren.Beraternummer.ToString() : berater, mandant, "Fibu", jahr);
            }

            return Path.Combine(faktoren.Path_Export_Konvertierung, mandant, "Fibu", jahr);
        }

        /// <summary>
        /// Zählt die Belege aus BELEGLINK; Dateisystem: kopiert vorhandene Dateien aus dem Importordner nach Belege,
        /// SBA: listet die Buchungen mit Beleg in Belege.csv. Nicht vorhandene Belege zählen als Archiv-DVD-Format.
        /// </summary>
        private void Belege_Aufbereiten(Faktoren faktoren, string ordner)
        {
            // Counters are reset first, so they are zero when Dokumente_Aufbereiten is off.
            faktoren.Anzahl_Belege_Alle = 0;
            faktoren.Anzahl_Belege_Format_ArchivDvd = 0;
            faktoren.Anzahl_Belege_Pdf = 0;
            faktoren.Anzahl_Belege_Tif = 0;
            faktoren.Anzahl_Belege_Jpg = 0;
            faktoren.Anzahl_Belege_Andere = 0;
            if (faktoren.Dokumente_Aufbereiten)
            {
                // Links are deduplicated ignoring case, so a receipt referenced by several
                // bookings is counted and copied once.
                List<string> links = ListeBuchung.Select(b => b.BELEGLINK).Where(l => !string.IsNullOrEmpty(l))
                    .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
                faktoren.Anzahl_Belege_Alle = links.Count;
                foreach (string link in links)
                {
                    // Nur Pfade innerhalb des Import- bzw. Belegordners.
                    string relativ = Path.IsPathRooted(link) || link.Contains("..") ? Path.GetFileName(link) : link;
                    string quelle = Path.Combine(faktoren.Path_Import, relativ);
                    // Missing files are counted under the archive-DVD format and are neither
                    // classified nor copied.
                    if (!File.Exists(quelle))
                    {
                        faktoren.Anzahl_Belege_Format_ArchivDvd++;
                        continue;
                    }

                    // The extension is compared in lower case; ".tiff" and ".jpeg" count together
                    // with their short forms.
                    switch (Path.GetExtension(quelle).ToLowerInvariant())
                    {
                        case ".pdf":
                            faktoren.Anzahl_Belege_Pdf++;
                            break;
                        case ".tif":
                        case ".tiff":
                            faktoren.Anzahl_Belege_Tif++;
                            break;
                        case ".jpg":
                        case ".jpeg":
                            faktoren.Anzahl_Belege_Jpg++;
                            break;
                        default:
                            faktoren.Anzahl_Belege_Andere++;
                            break;
                    }

                    if (faktoren.Dokumente_Filesystem == 1)
                    {
                        // The target mirrors the relative path under Belege; missing subfolders
                        // are created and existing files are overwritten.
                        string ziel = Path.Combine(ordner, "Belege", relativ);
                        Directory.CreateDirectory(Path.GetDirectoryName(ziel));
                        File.Copy(quelle, ziel, true);
                    }
                }

                if (faktoren.Dokumente_SBA == 1)
                {
                    // Lists every booking that has a link, so unlike the counted set, several
                    // bookings per receipt stay; the columns follow the order of the anonymous
                    // type.
                    Csv_Schreiben(ordner, "Belege", ListeBuchung.Where(b => !string.IsNullOrEmpty(b.BELEGLINK))
                        .Select(b => new { b.BELEGNR, b.BELEGDATUM, b.KONTO, b.BETRAG, b.BELEGLINK }).ToList());
                }
            }

            // Sum of the existing files that were classified; missing ones are excluded, so 3 PDF
            // plus 1 JPG gives 4.
            faktoren.Anzahl_Belege_Format_Andere = faktoren.Anzahl_Belege_Pdf + faktoren.Anzahl_Belege_Tif
                + faktoren.Anzahl_Belege_Jpg + faktoren.Anzahl_Belege_Andere;
        }

        /// <summary>
        /// Schreibt die Zeilen als name.csv: Kopfzeile aus den Eigenschaftsnamen, ';'-getrennt, Windows-1252.
        /// Eine leere Liste schreibt keine Datei.
        /// </summary>
        private static void Csv_Schreiben<T>(string ordner, string name, List<T> zeilen)
        {
            // Without rows no file is written, not even a header.
            if (zeilen.Count == 0)
            {
                return;
            }

            // Columns are the public properties of T, and the header uses their names; fields are
            // not written.
            PropertyInfo[] spalten = typeof(T).GetProperties();
            var text = new StringBuilder();
            text.AppendLine(string.Join(";", spalten.Select(s => s.Name)));
            foreach (T zeile in zeilen)
            {
                text.AppendLine(string.Join(";", spalten.Select(s => Csv_Feld(s.GetValue(zeile)))));
            }

            // Code page 1252 is the Windows-1252 encoding.
            File.WriteAllText(Path.Combine(ordner, name + ".csv"), text.ToString(), Encoding.GetEncoding(1252));
        }

        /// <summary>
        /// Ein Feld im deutschen Format; Datum als dd.MM.yyyy, Text mit Trenner, Anführungszeichen oder Umbruch in "".
        /// </summary>
        private static string Csv_Feld(object wert)
        {
            // The default DateTime is written as empty and other dates as dd.MM.yyyy; other values
            // are formatted with Deutsch, and null becomes empty.
            string text = wert is DateTime datum
                ? (datum == default(DateTime) ? string.Empty : datum.ToString("dd.MM.yyyy", Deutsch))
                : Convert.ToString(wert, Deutsch) ?? string.Empty;
            // Example: a;b is written as "a;b", and an inner quote is doubled, so x"y becomes
            // "x""y".
            return text.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        #endregion
    }

    /// <summary>
    /// Anlage, Zugang oder Abgang (Tabellen Anlagen, Anlagen_Zugaenge, Anlagen_Abgaenge).
    /// </summary>
    internal class Anlage
    {
        /// <summary>
        /// Ordnerauslesen fills AltKonto with the delivered account before converting KONTO; DATUM
        /// is text, so Csv_Feld writes it unchanged.
        /// </summary>
        public string AltKonto { get; set; }
        public string KONTO { get; set; }
        public string INVENTARNR { get; set; }
        public string BEZEICHNUNG { get; set; }
        public string DATUM { get; set; }
        public decimal BETRAG { get; set; }
    }
}
