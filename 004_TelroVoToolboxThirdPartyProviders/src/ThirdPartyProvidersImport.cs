/*
 * Holds the shared state of the import: the lists that the conversion reads, converts and writes,
 * the static hint lists for account errors, and the discovered providers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// Liest einen GdPDU-Exportordner eines Quellsystems, konvertiert die Konten und schreibt die Dateien.
    /// </summary>
    public partial class ThirdPartyProvidersImport
    {
        /// <summary>
        /// Static, so shared by all instances; Kontenumsetzung.Hinweis appends to these only when
        /// no chart-of-accounts change is active.
        /// </summary>
        public static List<Buchung> Liste_Hinweis_Konten_Buchungen = new List<Buchung>();
        public static List<Sachkonto> Liste_Hinweis_Konten_Kontenplan = new List<Sachkonto>();
        public static List<Personenkonto> Liste_Hinweis_Konten_Personenkonten = new List<Personenkonto>();
        public static List<Sachkonto> Liste_Hinweis_Konten_Sachkonten = new List<Sachkonto>();

        /// <summary>
        /// Every concrete class in the assembly that declares IThirdPartyProvider and implements it
        /// is created once per instance; Activator.CreateInstance needs a public parameterless
        /// constructor on each.
        /// </summary>
        public List<IThirdPartyProvider> Providers { get; } = typeof(IThirdPartyProvider).Assembly.GetTypes()
            .Where(t => t.IsClass && !t.IsAbstract && typeof(IThirdPartyProvider).IsAssignableFrom(t))
            .Select(t => (IThirdPartyProvider)Activator.CreateInstance(t)).ToList();

        /// <summary>
        /// The lists start empty; Ordnerauslesen replaces all of them except ListeStammMandanten.
        /// </summary>
        public List<Mandant> ListeStammMandanten { get; set; } = new List<Mandant>();
        public List<Personenkonto> ListeStammDebitoren { get; set; } = new List<Personenkonto>();
        public List<Personenkonto> ListeStammKreditoren { get; set; } = new List<Personenkonto>();
        public List<Sachkonto> ListeStammSachkonten { get; set; } = new List<Sachkonto>();
        public List<Unterkonto> ListeStammUnterkonten { get; set; } = new List<Unterkonto>();
        public List<Buchung> ListeBuchung { get; set; } = new List<Buchung>();
        public List<Saldo> ListeSaldenDebitoren { get; set; } = new List<Saldo>();
        public List<Saldo> ListeSaldenKreditoren { get; set; } = new List<Saldo>();
        public List<Saldo> ListeSaldenSachkonten { get; set; } = new List<Saldo>();
        public List<OffenerPosten> ListeOpDebitoren { get; set; } = new List<OffenerPosten>();
        public List<OffenerPosten> ListeOpKreditoren { get; set; } = new List<OffenerPosten>();
        public List<OffenerPosten> ListeOpSachkonten { get; set; } = new List<OffenerPosten>();
    }
}
