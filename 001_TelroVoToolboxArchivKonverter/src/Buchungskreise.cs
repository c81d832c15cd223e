namespace TelroVo.Toolbox.ArchivKonverter
{
    /// <summary>
    /// Zuordnung der Buchungskreise zu den Logikherkünften
    /// </summary>
    public class Buchungskreise
    {
        /// <summary>
        /// Logik
        /// </summary>
        public string Logik { get; set; }

        /// <summary>
        /// Beschreibung
        /// </summary>
        public string Beschreibung { get; set; }
    }
}
