namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// Ergebnis der Prüfung eines Kontos bei einem Kontenrahmenwechsel.
    /// </summary>
    public class Kontencheck
    {
        public string Konto_Alt { get; set; }
        public string Konto_Neu { get; set; }
        public string Ergebnis { get; set; }
        public string Ereignis { get { return Ergebnis; } }
        public string Kriterium { get; set; }
    }
}
