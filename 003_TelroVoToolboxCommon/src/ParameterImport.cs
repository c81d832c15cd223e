/*
 * Reads converter settings from a semicolon-separated key/value file in the config folder, and
 * builds Kontenrahmen objects from a second file whose header row names the properties to fill.
 * The constructor does all the loading, so a new instance reflects both files as they are at that
 * moment. Speichern overwrites the settings file with exactly five known keys, so other rows in
 * that file are not written back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// Einstellungen des Konverters und die Liste der Kontenrahmen aus desktoptoolbox/config.
    /// </summary>
    public class ParameterImport
    {
        private const string DateiParameter = "dtb_parameter.csv";
        private const string DateiKontenrahmen = "dtb_kontenrahmen.csv";

        /// <summary>
        /// Lädt die Einstellungen (dtb_parameter.csv) und die Kontenrahmen (dtb_kontenrahmen.csv).
        /// </summary>
        public ParameterImport()
        {
            foreach (string[] zeile in CsvDatei.Lesen(Path.Combine(CsvDatei.ConfigPfad, DateiParameter)))
            {
                // A row with only a key gives an empty value. A missing path then falls back to
                // the documents folder below, and a missing number falls back to 0.
                string wert = zeile.Length > 1 ? zeile[1] : string.Empty;
                // Unknown keys are ignored. If a key appears twice, the later row wins.
                switch (zeile[0])
                {
                    case "GdpduKonverter_PathImport":
                        GdpduKonverter_PathImport = wert;
                        break;
                    case "GdpduKonverter_PathExport":
                        GdpduKonverter_PathExport = wert;
                        break;
                    case "PathExportStandard":
                        PathExportStandard = wert;
                        break;
                    case "GdpduKonverter_BelegeAufbereiten":
                        // Convert.ToInt32 throws on non-numeric text such as "ja", and that
                        // exception leaves the constructor.
                        GdpduKonverter_BelegeAufbereiten = wert.Length > 0 ? Convert.ToInt32(wert) : 0;
                        break;
                    case "GdpduKonverter_BuKrDatev":
                        GdpduKonverter_BuKrDatev = wert.Length > 0 ? Convert.ToInt32(wert) : 0;
                        break;
                }
            }
            // Ein leerer Pfad steht für den Dokumente-Ordner des Benutzers.
            string dokumente = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            if (string.IsNullOrEmpty(GdpduKonverter_PathImport)) GdpduKonverter_PathImport = dokumente;
            if (string.IsNullOrEmpty(GdpduKonverter_PathExport)) GdpduKonverter_PathExport = dokumente;
            if (string.IsNullOrEmpty(PathExportStandard)) PathExportStandard = dokumente;

            // Kopfzeile = Namen der Kontenrahmen-Eigenschaften, danach eine Zeile je SKR.
            string[][] zeilen = CsvDatei.Lesen(Path.Combine(CsvDatei.ConfigPfad, DateiKontenrahmen));
            // Row 0 is the header, so i starts at 1. A file with only a header, or with no rows at
            // all, gives an empty list.
            for (int i = 1; i < zeilen.Length; i++)
            {
                Kontenrahmen kontenrahmen = new Kontenrahmen();
                // Header names and data cells are paired by position. Cells beyond the shorter of
                // the two rows are dropped, and header names that match no public Kontenrahmen
                // property are skipped.
                for (int spalte = 0; spalte < zeilen[0].Length && spalte < zeilen[i].Length; spalte++)
                {
                    PropertyInfo property = typeof(Kontenrahmen).GetProperty(zeilen[0][spalte]);
                    // Empty cells leave the property at its default instead of passing an empty
                    // string to Convert.ChangeType.
                    if (property != null && zeilen[i][spalte].Length > 0)
                    {
                        // Conversion uses the invariant culture, so numeric cells must use a dot
                        // as the decimal separator, whatever the user's locale.
                        property.SetValue(kontenrahmen, Convert.ChangeType(zeilen[i][spalte], property.PropertyType, CultureInfo.InvariantCulture));
                    }
                }
                ListeKontenrahmen.Add(kontenrahmen);
            }
        }

        public string GdpduKonverter_PathImport { get; set; }
        public string GdpduKonverter_PathExport { get; set; }
        public string PathExportStandard { get; set; }
        public int GdpduKonverter_BelegeAufbereiten { get; set; }
        public int GdpduKonverter_BuKrDatev { get; set; }
        public string Herkunft_Datei_Buchungskreis { get; set; }
        public string Herkunft_Datei_KrUmleitung { get; set; }
        public string Herkunft_Datei_Skipkonten { get; set; }
        public List<Kontenrahmen> ListeKontenrahmen { get; set; } = new List<Kontenrahmen>();

        /// <summary>
        /// Schreibt Import- und Exportpfad mit den übrigen Einstellungen zurück in dtb_parameter.csv.
        /// </summary>
        public void Speichern(string pathImport, string pathExport)
        {
            // The new paths are stored on this instance first, so the properties match what is
            // written to the file.
            GdpduKonverter_PathImport = pathImport;
            GdpduKonverter_PathExport = pathExport;
            File.WriteAllLines(Path.Combine(CsvDatei.ConfigPfad, DateiParameter), new[]
            {
                "GdpduKonverter_PathImport;" + GdpduKonverter_PathImport,
                "GdpduKonverter_PathExport;" + GdpduKonverter_PathExport,
                "PathExportStandard;" + PathExportStandard,
                "GdpduKonverter_BelegeAufbereiten;" + GdpduKonverter_BelegeAufbereiten,
                "GdpduKonverter_BuKrDatev;" + GdpduKonverter_BuKrDatev
            }, CsvDatei.Kodierung);
        }
    }
}
