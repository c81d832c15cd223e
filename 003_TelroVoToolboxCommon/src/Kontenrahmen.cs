/*
 * Describes one chart of accounts with its account ranges, the balance-carryforward, clearing and
 * difference accounts, and the tables that redirect, skip or translate accounts and keys during a
 * conversion. Rows held in parameterImport.ListeKontenrahmen serve as templates: Get_Skr_Alt and
 * Get_Skr_Neu copy one row into a working instance through Uebernehmen and scale its account
 * numbers from 4 digits for general ledger accounts, or 5 digits for personal accounts, up to the
 * client's lengths. The other Get_ methods fill the lookup tables from CSV files read through
 * CsvDatei.Lesen. Get_KrUmleitung and Get_Skipkonten search ListeKontenrahmen, so it must be
 * filled before they run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// Ein Kontenrahmen (SKR) mit Bereichen, Faktoren, SV-Konten und den Umleitungstabellen.
    /// </summary>
    public class Kontenrahmen
    {
        /// <summary>
        /// These lists are static, so every instance shares them; Get_KrUmleitung clears
        /// list_Umleitung_Vorabpruefung for all instances at once.
        /// </summary>
        public static List<Kontencheck> list_Umleitung_Konvertierung_Buchungen = new List<Kontencheck>();
        public static List<Kontencheck> list_Umleitung_Konvertierung_Kontenplan = new List<Kontencheck>();
        public static List<Kontencheck> list_Umleitung_Konvertierung_Personenkonten = new List<Kontencheck>();
        public static List<Kontencheck> list_Umleitung_Konvertierung_Sachkonten = new List<Kontencheck>();
        public static List<Kontencheck> list_Umleitung_Vorabpruefung = new List<Kontencheck>();

        /// <summary>
        /// These tables are fields, not properties, so the property copy in Uebernehmen never
        /// touches them and each instance keeps its own.
        /// </summary>
        public SortedDictionary<string, string> Dict_SSL = new SortedDictionary<string, string>();
        public SortedDictionary<string, string> Dict_SSL_Fehlende = new SortedDictionary<string, string>();
        public Dictionary<string, string> Dict_Kost1 = new Dictionary<string, string>();
        public Dictionary<string, string> Dict_Kost2 = new Dictionary<string, string>();
        public Dictionary<string, string> dictKrUmleitung = new Dictionary<string, string>();
        /// <summary>
        /// Each value counts the bookings skipped for that account; Get_Skipkonten resets it to 0.
        /// </summary>
        public SortedDictionary<string, int> dictSkipkonten = new SortedDictionary<string, int>();

        public int Skr { get; set; }
        public long AltSvSachkonten1 { get; set; }
        public long AltSvSachkonten2 { get; set; }
        public long AltSvSachkonten3 { get; set; }
        public long AltSvSachkonten4 { get; set; }
        public long AltSvSachkonten5 { get; set; }
        public long AltSvSachkonten6 { get; set; }
        public long AltSvSachkonten7 { get; set; }
        public long AltSvSachkonten8 { get; set; }
        public long AltSvDebitoren { get; set; }
        public long AltSvDebitoren2 { get; set; }
        public long AltSvKreditoren { get; set; }
        public long AltSvKreditoren2 { get; set; }
        public long DifferenzenSachkonto { get; set; }
        public long DifferenzenDebitorenkonto { get; set; }
        public long DifferenzenKreditorenkonto { get; set; }
        public long Faktor1 { get; set; }
        public long Faktor2 { get; set; }
        public long Faktor3 { get; set; }
        public long Faktor4 { get; set; }
        public long Faktor5 { get; set; }
        public long Faktor6 { get; set; }
        public long Faktor7 { get; set; }
        public long Faktor8 { get; set; }
        public long Faktor9 { get; set; }
        public long Faktor10 { get; set; }
        public long Faktor11 { get; set; }
        public long Faktor12 { get; set; }
        public long OpDebitoren { get; set; }
        public long OpKreditoren { get; set; }
        public long OpSachkonten { get; set; }
        public int SiWertLaengeSachkonten { get; set; }
        public long SvSachkonten { get; set; }
        public long SvDebitoren { get; set; }
        public long SvKreditoren { get; set; }
        public long Verrechnungskonto { get; set; }
        public long SachktoVon { get; set; }
        public long SachktoBis { get; set; }
        public long DebitorVon { get; set; }
        public long DebitorBis { get; set; }
        public long KreditorVon { get; set; }
        public long KreditorBis { get; set; }
        public int SkrLaenge4 { get; set; }
        public int SkrLaenge5 { get; set; }
        public int SkrLaenge6 { get; set; }
        public int SkrLaenge7 { get; set; }
        public int SkrLaenge8 { get; set; }
        public int SkrLaenge9 { get; set; }
        public int SkrLaenge10 { get; set; }
        public int SkrLaenge11 { get; set; }
        public int SkrLaenge12 { get; set; }
        public int SkrLaenge13 { get; set; }
        public int SkrLaenge14 { get; set; }
        public int SkrLaenge15 { get; set; }

        /// <summary>
        /// Reihenfolge der Kontenrahmen in den SKR-Auswahlen und in dtb_kontenrahmen.csv.
        /// </summary>
        private static readonly string[] SkrReihenfolge = { "0", "3", "4", "13", "42", "45", "49", "51", "520", "521", "580", "581", "585", "586" };

        /// <summary>
        /// Sachkontenwerte, die auf die Sachkontenlänge gebracht werden.
        /// </summary>
        private static readonly string[] SachkontenWerte =
        {
            "AltSvSachkonten1", "AltSvSachkonten2", "AltSvSachkonten3", "AltSvSachkonten4", "AltSvSachkonten5", "AltSvSachkonten6",
            "AltSvSachkonten7", "AltSvSachkonten8", "AltSvDebitoren", "AltSvDebitoren2", "AltSvKreditoren", "AltSvKreditoren2",
            "DifferenzenSachkonto", "DifferenzenDebitorenkonto", "DifferenzenKreditorenkonto", "OpDebitoren", "OpKreditoren",
            "OpSachkonten", "SvSachkonten", "SvDebitoren", "SvKreditoren", "Verrechnungskonto", "SachktoVon", "SachktoBis"
        };

        /// <summary>
        /// Personenkontenwerte, die auf die Personenkontenlänge gebracht werden.
        /// </summary>
        private static readonly string[] PersonenkontenWerte = { "DebitorVon", "DebitorBis", "KreditorVon", "KreditorBis" };

        /// <summary>
        /// Index des SKR in der Auswahlreihenfolge ab start; 0, wenn er unbekannt ist.
        /// </summary>
        public int SearchSkr(int start, string skr)
        {
            // The search begins at start, so SearchSkr(0, "4") returns 2 while SearchSkr(3, "4")
            // finds nothing and returns 0. A start outside the array makes Array.IndexOf throw.
            int index = Array.IndexOf(SkrReihenfolge, skr, start);
            // An unknown value also yields 0, the position of "0", so the result cannot tell the
            // first entry apart from a miss.
            return index < 0 ? 0 : index;
        }

        /// <summary>
        /// Übernimmt den abgebenden Kontenrahmen [index] in den Längen des Mandanten.
        /// </summary>
        public void Get_Skr_Alt(ParameterImport parameterImport, int index, int skr, Kontenrahmen kontenrahmen, int laengeSachkonten, int laengePersonenkonten)
        {
            // The index addresses ListeKontenrahmen directly and must lie inside it. The target
            // instance ends up with the template's values scaled to the given lengths.
            Uebernehmen(parameterImport.ListeKontenrahmen[index], kontenrahmen, laengeSachkonten, laengePersonenkonten);
        }

        /// <summary>
        /// Übernimmt den Ziel-Kontenrahmen [index] in den Ziellängen; Bereiche, SV- und Verrechnungskonten haben danach diese Längen.
        /// </summary>
        public void Get_Skr_Neu(ParameterImport parameterImport, int index, int skr, Kontenrahmen kontenrahmen, int laengeSachkonten, int laengePersonenkonten)
        {
            // Works the same way as Get_Skr_Alt, only here the caller passes the target lengths.
            Uebernehmen(parameterImport.ListeKontenrahmen[index], kontenrahmen, laengeSachkonten, laengePersonenkonten);
        }

        /// <summary>
        /// Liest die Kontenumleitung (alt;neu, Sachkonten 4-stellig): die Individualdatei oder dtb_umleitung.csv im Ordner.
        /// Alte Konten kommen auf die alte, neue auf die neue Sachkontenlänge; neue Konten außerhalb des
        /// Sachkontenbereichs des Ziel-SKR kommen zusätzlich in list_Umleitung_Vorabpruefung.
        /// </summary>
        public void Get_KrUmleitung(ParameterImport parameterImport, int skrAlt, int skrNeu, int laengeSachkontenAlt, int laengeSachkontenNeu, string pfad, string dateiname, bool individuell)
        {
            // Both tables are emptied first, so each call replaces the previous redirection
            // entirely.
            dictKrUmleitung.Clear();
            list_Umleitung_Vorabpruefung.Clear();
            parameterImport.Herkunft_Datei_KrUmleitung = individuell ? dateiname : "Standard";

            // The file holds 4-digit general ledger accounts. With an old length of 6 the factor
            // is 100, so 1200 becomes 120000; with a new length of 5 the factor is 10, so 1800
            // becomes 18000.
            long faktorAlt = Faktor(laengeSachkontenAlt, 4);
            long faktorNeu = Faktor(laengeSachkontenNeu, 4);
            // When no template has the target number, ziel stays null and the range check below is
            // skipped for every row.
            Kontenrahmen ziel = parameterImport.ListeKontenrahmen.Find(k => k.Skr == skrNeu);

            foreach (string[] zeile in CsvDatei.Lesen(Path.Combine(pfad, individuell ? dateiname : "dtb_umleitung.csv")))
            {
                // A field that is not a whole number makes Convert.ToInt64 throw, which ends the
                // read; entries added before that point remain.
                string alt = (Convert.ToInt64(zeile[0]) * faktorAlt).ToString();
                long neu = Convert.ToInt64(zeile[1]) * faktorNeu;
                // A repeated old account keeps its first target and later rows are ignored.
                if (dictKrUmleitung.ContainsKey(alt))
                {
                    continue;
                }
                dictKrUmleitung.Add(alt, neu.ToString());
                // The target range is scaled with the same factor as the new account, because the
                // template stores it in 4 digits. With a range of 0 to 9999 and a factor of 10, a
                // new account of 100010 lies above 99990 and is listed.
                if (ziel != null && (neu < ziel.SachktoVon * faktorNeu || neu > ziel.SachktoBis * faktorNeu))
                {
                    list_Umleitung_Vorabpruefung.Add(new Kontencheck
                    {
                        Konto_Alt = alt,
                        Konto_Neu = neu.ToString(),
                        Ergebnis = "außerhalb des Sachkontenbereichs " + ziel.SachktoVon * faktorNeu + " - " + ziel.SachktoBis * faktorNeu,
                        Kriterium = "Vorabprüfung"
                    });
                }
            }
        }

        /// <summary>
        /// Liest die Skipkonten aus dtb_skipkonten.csv im Ordner (Herkunft "Datei"), sonst die SV-Konten des
        /// abgebenden SKR in der alten Sachkontenlänge (Herkunft "Standard"). Der Wert zählt die übersprungenen Buchungen.
        /// </summary>
        public void Get_Skipkonten(ParameterImport parameterImport, int skrAlt, int laengeSachkontenAlt, int aufbereitung, string pfad)
        {
            // A new dictionary replaces the old one instead of clearing it, so code that kept a
            // reference to the previous dictionary still sees the old entries.
            dictSkipkonten = new SortedDictionary<string, int>();
            string datei = Path.Combine(pfad, "dtb_skipkonten.csv");
            if (File.Exists(datei))
            {
                foreach (string[] zeile in CsvDatei.Lesen(datei))
                {
                    // Each row's first column is taken as written, the first row included, with no
                    // scaling to the account length; a repeated account simply resets its counter
                    // to 0.
                    dictSkipkonten[zeile[0]] = 0;
                }
                parameterImport.Herkunft_Datei_Skipkonten = "Datei";
                // Once the file exists, the template accounts are not added.
                return;
            }

            // Without a matching template, the dictionary stays empty but the source is still
            // reported as "Standard".
            Kontenrahmen alt = parameterImport.ListeKontenrahmen.Find(k => k.Skr == skrAlt);
            if (alt != null)
            {
                long faktor = Faktor(laengeSachkontenAlt, 4);
                foreach (long konto in new[] { alt.AltSvSachkonten1, alt.AltSvSachkonten2, alt.AltSvSachkonten3, alt.AltSvSachkonten4,
                                               alt.AltSvSachkonten5, alt.AltSvSachkonten6, alt.AltSvSachkonten7, alt.AltSvSachkonten8,
                                               alt.AltSvDebitoren, alt.AltSvDebitoren2, alt.AltSvKreditoren, alt.AltSvKreditoren2 })
                {
                    // Only positive account numbers are added; zero and negative values are left
                    // out.
                    if (konto > 0)
                    {
                        // The 4-digit template account is scaled to the old length before use as a
                        // key, so with length 6 the account 9000 is stored as "900000".
                        dictSkipkonten[(konto * faktor).ToString()] = 0;
                    }
                }
            }
            parameterImport.Herkunft_Datei_Skipkonten = "Standard";
        }

        /// <summary>
        /// Liest die Kostenstellen- (Spalten 1-2) und Kostenträgerumleitung (Spalten 3-4) aus dtb_controlling.csv im Ordner.
        /// </summary>
        public void Get_Controlling_Umleitung(Faktoren faktoren, ParameterImport parameterImport, string pfad)
        {
            Dict_Kost1.Clear();
            Dict_Kost2.Clear();
            // Unlike the other files, the first row is skipped here.
            string[][] zeilen = CsvDatei.Lesen(Path.Combine(pfad, "dtb_controlling.csv"));
            // Die erste Zeile ist die Kopfzeile.
            for (int i = 1; i < zeilen.Length; i++)
            {
                string[] z = zeilen[i];
                // A pair is taken only when both of its columns are non-empty, and the first
                // mapping of a key wins. The two pairs are checked independently, so a row can
                // fill one table without the other.
                if (z.Length > 1 && z[0].Length > 0 && z[1].Length > 0 && !Dict_Kost1.ContainsKey(z[0]))
                {
                    Dict_Kost1.Add(z[0], z[1]);
                }
                if (z.Length > 3 && z[2].Length > 0 && z[3].Length > 0 && !Dict_Kost2.ContainsKey(z[2]))
                {
                    Dict_Kost2.Add(z[2], z[3]);
                }
            }
        }

        /// <summary>
        /// Füllt Dict_SSL mit den Steuerschlüsseln des Anbieters aus desktoptoolbox/config/dtb_steuerschluessel.csv.
        /// </summary>
        public void Get_SSL(Faktoren faktoren)
        {
            Dict_SSL.Clear();
            // The file is read from the shared configuration folder and not from the conversion
            // folder that the other methods use.
            foreach (string[] zeile in CsvDatei.Lesen(Path.Combine(CsvDatei.ConfigPfad, "dtb_steuerschluessel.csv")))
            {
                // The provider is compared without regard to case, unlike the lowercase lookup in
                // Faktoren.FreieFelderWerte. Rows need at least three columns, and the first entry
                // for a key wins.
                if (zeile.Length > 2 && string.Equals(zeile[0], faktoren.ProviderName, StringComparison.OrdinalIgnoreCase) && !Dict_SSL.ContainsKey(zeile[1]))
                {
                    Dict_SSL.Add(zeile[1], zeile[2]);
                }
            }
        }

        /// <summary>
        /// Kopiert die Zeile in das Ziel und bringt Sach- und Personenkontenwerte von 4 bzw. 5 Stellen auf die gegebenen Längen.
        /// </summary>
        private static void Uebernehmen(Kontenrahmen quelle, Kontenrahmen ziel, int laengeSachkonten, int laengePersonenkonten)
        {
            // Copies every public property, including Skr and the range bounds, from the template;
            // because the template itself is never changed, it can be copied again later.
            foreach (PropertyInfo property in typeof(Kontenrahmen).GetProperties())
            {
                property.SetValue(ziel, property.GetValue(quelle));
            }
            // Scaling must follow the copy, since it multiplies the copied values in place;
            // calling Uebernehmen again starts once more from the unscaled template. Account
            // ranges and special accounts scale from 4 digits, personal-account ranges from 5
            // digits, so with a personal length of 7 the value 10000 becomes 1000000.
            Skalieren(ziel, SachkontenWerte, Faktor(laengeSachkonten, 4));
            Skalieren(ziel, PersonenkontenWerte, Faktor(laengePersonenkonten, 5));
        }

        private static void Skalieren(Kontenrahmen kontenrahmen, string[] namen, long faktor)
        {
            foreach (string name in namen)
            {
                // The names are looked up at run time, so a renamed property or one that is not
                // long makes this line fail.
                PropertyInfo property = typeof(Kontenrahmen).GetProperty(name);
                property.SetValue(kontenrahmen, (long)property.GetValue(kontenrahmen) * faktor);
            }
        }

        /// <summary>
        /// 10 hoch (Länge - Basislänge); 1, wenn die Länge nicht über der Basis liegt (z. B. 0 bei leerer Auswahl).
        /// </summary>
        private static long Faktor(int laenge, int basis)
        {
            // The factor is 10 raised to the difference between length and base: Faktor(6, 4) =
            // 100 and Faktor(8, 5) = 1000. If the length is not above the base, the loop does not
            // run and 1 is returned.
            long faktor = 1;
            for (int i = basis; i < laenge; i++)
            {
                faktor *= 10;
            }
            return faktor;
        }
    }
}
