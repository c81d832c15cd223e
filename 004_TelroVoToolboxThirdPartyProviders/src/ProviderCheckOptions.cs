/*
 * One row of the provider options grid: an embedded provider name, a class segment, and flags for
 * the supported data areas. The grid configures its columns by these exact property names.
 */
namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    public class ProviderCheckOptions
    {
        public string Provider { get; set; }
        public string Klasse { get; set; }
        public bool Fibu { get; set; }
        public bool Debitoren { get; set; }
        public bool Kreditoren { get; set; }
        public bool Sachkonten { get; set; }
        public bool Buchungen { get; set; }
        public bool Saldenliste { get; set; }
        public bool OpListe { get; set; }
        public bool Anl { get; set; }
        public bool Belege { get; set; }
    }
}
