using System;
using System.IO;
using System.Text;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// Liest und schreibt die ;-getrennten Parameterdateien (Windows-1252).
    /// </summary>
    internal static class CsvDatei
    {
        internal static readonly Encoding Kodierung = Encoding.GetEncoding(1252);

        /// <summary>
        /// Ordner desktoptoolbox/config neben dem Programm.
        /// </summary>
        internal static string ConfigPfad
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "desktoptoolbox", "config"); }
        }

        /// <summary>
        /// Liefert die nicht leeren Zeilen der Datei, in Spalten zerlegt; eine fehlende Datei ergibt keine Zeilen.
        /// </summary>
        internal static string[][] Lesen(string datei)
        {
            if (!File.Exists(datei))
            {
                return new string[0][];
            }
            return Array.ConvertAll(
                Array.FindAll(File.ReadAllLines(datei, Kodierung), z => z.Trim().Length > 0),
                z => Array.ConvertAll(z.Split(';'), s => s.Trim()));
        }
    }
}
