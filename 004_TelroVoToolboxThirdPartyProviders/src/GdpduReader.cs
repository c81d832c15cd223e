/*
 * Reads tables from a GDPdU export folder. index.xml describes each table's data file, delimiters,
 * number symbols, start record and column order. Tabelle_Lesen uses that description to split the
 * CSV file and to map columns by position onto same-named properties of T. Index_Laden is shared
 * by all entry points, so every call parses index.xml again. Csv_Zerlegen does the quote-aware
 * splitting, and Wert_Umwandeln converts each field to the property's type, returning null so the
 * default stays in place. A missing folder, index, table or data file gives an empty result rather
 * than an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("TelroVoToolbox.Tests")]

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// Leser für GdPDU-Exportordner (index.xml nach Beschreibungsstandard und CSV-Tabellen).
    /// </summary>
    public partial class ThirdPartyProvidersImport
    {
        private static readonly CultureInfo Deutsch = CultureInfo.GetCultureInfo("de-DE");

        private static readonly string[] Datumsformate =
        {
            "dd.MM.yyyy", "d.M.yyyy", "dd.MM.yy", "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "dd.MM.yyyy HH:mm:ss"
        };

        /// <summary>
        /// Liest die Tabelle <paramref name="tabelle"/> des GdPDU-Ordners <paramref name="pfad"/>; eine Zeile je Datensatz.
        /// Spalten füllen die gleichnamigen Eigenschaften von T (ohne Groß-/Kleinschreibung).
        /// </summary>
        internal static List<T> Tabelle_Lesen<T>(string pfad, string tabelle) where T : new()
        {
            var liste = new List<T>();
            XDocument index = Index_Laden(pfad);
            // Table names are compared trimmed and case-insensitively. If two tables share a name,
            // the first Table element wins.
            XElement table = index?.Descendants("Table").FirstOrDefault(t =>
                string.Equals(((string)t.Element("Name"))?.Trim(), tabelle, StringComparison.OrdinalIgnoreCase));
            if (table == null)
            {
                return liste;
            }

            // URL is relative to the export folder. A missing URL combines to the folder itself,
            // which File.Exists reports as absent.
            string datei = Path.Combine(pfad, ((string)table.Element("URL") ?? "").Trim());
            if (!File.Exists(datei))
            {
                return liste;
            }

            XElement variabel = table.Element("VariableLength");
            // Only the first character of each configured symbol is used. Missing or empty
            // elements fall back to ';' and '"'.
            char trenner = Zeichen(variabel?.Element("ColumnDelimiter"), ';');
            char klammer = Zeichen(variabel?.Element("TextEncapsulator"), '"');
            string dezimal = Text(table.Element("DecimalSymbol"), ",");
            string gruppierung = Text(table.Element("DigitGroupingSymbol"), ".");
            // Range/From is 1-based. When it is absent or unparsable, ab stays 0 and reading
            // starts at the first record.
            int.TryParse((string)table.Element("Range")?.Element("From"), out int ab);
            // The mere presence of a UTF8 element selects UTF-8. Otherwise the file is read as
            // code page 1252.
            Encoding encoding = table.Element("UTF8") != null ? Encoding.UTF8 : Encoding.GetEncoding(1252);

            // Builds one slot per described column, primary keys and ordinary columns together, in
            // document order. A slot is null when T has no writable public property of that name;
            // the column is still read but skipped, which keeps the later columns aligned by
            // position.
            PropertyInfo[] spalten = (variabel?.Elements() ?? Enumerable.Empty<XElement>())
                .Where(e => e.Name == "VariablePrimaryKey" || e.Name == "VariableColumn")
                .Select(e => typeof(T).GetProperty(((string)e.Element("Name") ?? "").Trim(),
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase))
                .Select(p => p != null && p.CanWrite ? p : null)
                .ToArray();

            List<List<string>> saetze = Csv_Zerlegen(File.ReadAllText(datei, encoding), trenner, klammer);
            // Example: From = 2 starts at index 1 and skips one header record. From = 0 and From =
            // 1 both start at index 0.
            for (int i = Math.Max(ab, 1) - 1; i < saetze.Count; i++)
            {
                List<string> felder = saetze[i];
                // A blank line parses as a single empty field, and it produces no object.
                if (felder.Count == 1 && felder[0].Length == 0)
                {
                    continue;
                }

                var zeile = new T();
                // Fields beyond the described columns are ignored. Missing trailing fields leave
                // their properties at the default.
                for (int s = 0; s < spalten.Length && s < felder.Count; s++)
                {
                    if (spalten[s] != null)
                    {
                        object wert = Wert_Umwandeln(felder[s], spalten[s].PropertyType, dezimal, gruppierung);
                        // A null result, from an empty or unreadable value, keeps the property's
                        // default instead of failing the whole row.
                        if (wert != null)
                        {
                            spalten[s].SetValue(zeile, wert);
                        }
                    }
                }

                liste.Add(zeile);
            }

            return liste;
        }

        /// <summary>
        /// DataSupplier/Name der index.xml; null ohne index.xml.
        /// </summary>
        internal static string Lieferant(string pfad)
        {
            XDocument index = Index_Laden(pfad);
            // An index without DataSupplier/Name gives an empty string. This lets callers tell a
            // present index ("") from a missing one (null).
            return index == null ? null : (string)index.Root?.Element("DataSupplier")?.Element("Name") ?? "";
        }

        /// <summary>
        /// Namen aller Tabellen der index.xml (leer ohne index.xml).
        /// </summary>
        internal static List<string> Tabellen(string pfad)
        {
            XDocument index = Index_Laden(pfad);
            // Names are trimmed and kept in document order. A table without a Name gives an empty
            // string, and duplicate names are kept.
            return index == null
                ? new List<string>()
                : index.Descendants("Table").Select(t => ((string)t.Element("Name") ?? "").Trim()).ToList();
        }

        private static XDocument Index_Laden(string pfad)
        {
            // pfad ?? "" keeps Path.Combine from throwing on null before the emptiness check.
            string datei = Path.Combine(pfad ?? "", "index.xml");
            if (string.IsNullOrEmpty(pfad) || !File.Exists(datei))
            {
                return null;
            }

            // The DOCTYPE is skipped and no resolver is set. A referenced DTD file therefore does
            // not have to exist for loading to succeed.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            using (XmlReader reader = XmlReader.Create(datei, settings))
            {
                return XDocument.Load(reader);
            }
        }

        private static char Zeichen(XElement element, char standard)
        {
            string text = (string)element;
            // An empty or missing element gives the default. For example, "||" gives '|'.
            return string.IsNullOrEmpty(text) ? standard : text[0];
        }

        private static string Text(XElement element, string standard)
        {
            string text = (string)element;
            return string.IsNullOrEmpty(text) ? standard : text;
        }

        /// <summary>
        /// Zerlegt CSV-Text in Sätze und Felder; Felder in Textbegrenzern dürfen Trenner, Zeilenumbrüche
        /// und verdoppelte Textbegrenzer enthalten.
        /// </summary>
        private static List<List<string>> Csv_Zerlegen(string text, char trenner, char klammer)
        {
            var saetze = new List<List<string>>();
            var felder = new List<string>();
            var feld = new StringBuilder();
            bool inKlammer = false;
            // This is a single-pass state machine. While inKlammer is true, the parser is inside
            // an encapsulated part, where delimiters and line breaks are kept as text.
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (inKlammer)
                {
                    if (c != klammer)
                    {
                        feld.Append(c);
                    }
                    else if (i + 1 < text.Length && text[i + 1] == klammer)
                    {
                        // A doubled encapsulator inside quotes stands for one literal character.
                        // For example, "a""b" yields a"b, and i++ skips the second encapsulator.
                        feld.Append(klammer);
                        i++;
                    }
                    else
                    {
                        // A lone encapsulator closes the quoted part. Any characters before the
                        // next delimiter are appended to the same field.
                        inKlammer = false;
                    }
                }
                else if (c == klammer)
                {
                    // An encapsulator outside quotes opens a quoted part, even in the middle of a
                    // field. The encapsulator itself is not kept.
                    inKlammer = true;
                }
                else if (c == trenner)
                {
                    felder.Add(feld.ToString());
                    feld.Clear();
                }
                else if (c == '\r' || c == '\n')
                {
                    // CR LF counts as one record end. A lone CR or a lone LF also ends a record.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                    {
                        i++;
                    }

                    felder.Add(feld.ToString());
                    feld.Clear();
                    saetze.Add(felder);
                    felder = new List<string>();
                }
                else
                {
                    feld.Append(c);
                }
            }

            // Flushes a last record that has no trailing line break. Text that ends in a line
            // break adds no extra empty record, and empty text yields no records at all.
            if (feld.Length > 0 || felder.Count > 0)
            {
                felder.Add(feld.ToString());
                saetze.Add(felder);
            }

            return saetze;
        }

        /// <summary>
        /// Wandelt einen Feldwert in den Typ der Eigenschaft; null bei leerem oder unlesbarem Wert.
        /// </summary>
        private static object Wert_Umwandeln(string wert, Type typ, string dezimal, string gruppierung)
        {
            // Nullable properties use their underlying type, so int? and int convert the same way.
            typ = Nullable.GetUnderlyingType(typ) ?? typ;
            if (typ == typeof(string))
            {
                // Strings are returned untrimmed. An empty field therefore sets an empty string
                // rather than leaving the default.
                return wert;
            }

            wert = wert.Trim();
            if (wert.Length == 0)
            {
                return null;
            }

            if (typ == typeof(bool))
            {
                string w = wert.ToLowerInvariant();
                // Any other non-empty text, such as "0" or "nein", gives false rather than null.
                return w == "1" || w == "true" || w == "j" || w == "ja" || w == "x" || w == "wahr";
            }

            if (typ == typeof(DateTime))
            {
                // The fixed formats are tried first with German culture, then a general German
                // parse. For example, a compact eight-digit value matches yyyyMMdd.
                return DateTime.TryParseExact(wert, Datumsformate, Deutsch, DateTimeStyles.None, out DateTime datum)
                    || DateTime.TryParse(wert, Deutsch, DateTimeStyles.None, out datum)
                    ? (object)datum
                    : null;
            }

            // Removes the grouping symbol and turns the decimal symbol into a dot for invariant
            // parsing. With ',' and '.', "1.234,56" becomes "1234.56". When the two symbols are
            // equal, grouping is not removed, since that would strip the decimal separator too.
            string zahl = (gruppierung == dezimal ? wert : wert.Replace(gruppierung, "")).Replace(dezimal, ".");
            if (typ == typeof(decimal))
            {
                // NumberStyles.Number allows a sign and surrounding whitespace. A value that fails
                // to parse gives null.
                return decimal.TryParse(zahl, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? (object)d : null;
            }

            if (typ == typeof(int))
            {
                // Integer parsing rejects a decimal point. So "12,0" becomes "12.0" and gives null
                // rather than 12.
                return int.TryParse(zahl, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) ? (object)n : null;
            }

            if (typ == typeof(long))
            {
                return long.TryParse(zahl, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l) ? (object)l : null;
            }

            // Any other property type, such as double, is never filled.
            return null;
        }
    }
}
