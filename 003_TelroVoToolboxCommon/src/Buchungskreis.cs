/*
 * Keeps shared static state for company-code redirection: a list of old codes and a sorted map
 * from old code text to new number. Read_Buchungskreise_csv_File replaces that map from a CSV file
 * in the given folder and marks the origin as "Datei" on the import parameters.
 */
using System.Collections.Generic;
using System.IO;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// Buchungskreis des Quellsystems und die Umleitung der Buchungskreise.
    /// </summary>
    public class Buchungskreis
    {
        public static List<Buchungskreis> listBuKrAlt = new List<Buchungskreis>();
        public static SortedDictionary<string, int> Dict_Buchungskreise_Umleitung = new SortedDictionary<string, int>();

        public string NummerAlt { get; set; }
        public int NummerNeu { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Ersetzt die Umleitung durch dtb_buchungskreise.csv (alt;neu) im Importordner, falls vorhanden, und setzt die Herkunft "Datei".
        /// </summary>
        public static void Read_Buchungskreise_csv_File(ParameterImport parameterImport, string pfad)
        {
            string datei = Path.Combine(pfad, "dtb_buchungskreise.csv");
            if (!File.Exists(datei))
            {
                return;
            }
            // Cleared only once the file exists, so a missing file leaves the previous map
            // untouched.
            Dict_Buchungskreise_Umleitung.Clear();
            foreach (string[] zeile in CsvDatei.Lesen(datei))
            {
                // Rows lacking a second column or an integer value are skipped; for duplicate old
                // codes the first row wins, so "100;5" then "100;7" keeps 5.
                if (zeile.Length > 1 && int.TryParse(zeile[1], out int neu) && !Dict_Buchungskreise_Umleitung.ContainsKey(zeile[0]))
                {
                    Dict_Buchungskreise_Umleitung.Add(zeile[0], neu);
                }
            }
            // Set even when no row was valid.
            parameterImport.Herkunft_Datei_Buchungskreis = "Datei";
        }
    }
}
