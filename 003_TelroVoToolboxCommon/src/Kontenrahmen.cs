using System;
using System.Collections.Generic;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// Ein Kontenrahmen (SKR) mit Bereichen, Faktoren, SV-Konten und den Umleitungstabellen.
    /// </summary>
    public class Kontenrahmen
    {
        public static List<Kontencheck> list_Umleitung_Konvertierung_Buchungen = new List<Kontencheck>();
        public static List<Kontencheck> list_Umleitung_Konvertierung_Kontenplan = new List<Kontencheck>();
        public static List<Kontencheck> list_Umleitung_Konvertierung_Personenkonten = new List<Kontencheck>();
        public static List<Kontencheck> list_Umleitung_Konvertierung_Sachkonten = new List<Kontencheck>();
        public static List<Kontencheck> list_Umleitung_Vorabpruefung = new List<Kontencheck>();

        public SortedDictionary<string, string> Dict_SSL = new SortedDictionary<string, string>();
        public SortedDictionary<string, string> Dict_SSL_Fehlende = new SortedDictionary<string, string>();
        public Dictionary<string, string> Dict_Kost1 = new Dictionary<string, string>();
        public Dictionary<string, string> Dict_Kost2 = new Dictionary<string, string>();
        public Dictionary<string, string> dictKrUmleitung = new Dictionary<string, string>();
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

        public int SearchSkr(int start, string skr)
        {
            throw new NotImplementedException();
        }

        public void Get_Skr_Alt(ParameterImport parameterImport, int index, int skr, Kontenrahmen kontenrahmen, int laengeSachkonten, int laengePersonenkonten)
        {
            throw new NotImplementedException();
        }

        public void Get_Skr_Neu(ParameterImport parameterImport, int index, int skr, Kontenrahmen kontenrahmen, int laengeSachkonten, int laengePersonenkonten)
        {
            throw new NotImplementedException();
        }

        public void Get_KrUmleitung(ParameterImport parameterImport, int skrAlt, int skrNeu, int laengeSachkontenAlt, int laengeSachkontenNeu, string pfad, string dateiname, bool individuell)
        {
            throw new NotImplementedException();
        }

        public void Get_Skipkonten(ParameterImport parameterImport, int skrAlt, int laengeSachkontenAlt, int aufbereitung, string pfad)
        {
            throw new NotImplementedException();
        }

        public void Get_Controlling_Umleitung(Faktoren faktoren, ParameterImport parameterImport, string pfad)
        {
            throw new NotImplementedException();
        }

        public void Get_SSL(Faktoren faktoren)
        {
            throw new NotImplementedException();
        }
    }
}
