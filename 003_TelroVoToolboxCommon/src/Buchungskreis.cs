using System;
using System.Collections.Generic;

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

        public static void Read_Buchungskreise_csv_File(ParameterImport parameterImport, string pfad)
        {
            throw new NotImplementedException();
        }
    }
}
