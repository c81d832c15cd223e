using System;
using System.Collections.Generic;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// Einstellungen des Konverters und die Liste der Kontenrahmen aus desktoptoolbox/config.
    /// </summary>
    public class ParameterImport
    {
        public string GdpduKonverter_PathImport { get; set; }
        public string GdpduKonverter_PathExport { get; set; }
        public string PathExportStandard { get; set; }
        public int GdpduKonverter_BelegeAufbereiten { get; set; }
        public int GdpduKonverter_BuKrDatev { get; set; }
        public string Herkunft_Datei_Buchungskreis { get; set; }
        public string Herkunft_Datei_KrUmleitung { get; set; }
        public string Herkunft_Datei_Skipkonten { get; set; }
        public List<Kontenrahmen> ListeKontenrahmen { get; set; } = new List<Kontenrahmen>();
    }
}
