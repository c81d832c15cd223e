/*
 * Describes what the import needs from a source system: how to recognise it, and which options the
 * import form starts with. NameDerKlasse and EmbeddedProvider drive matching, either by class or
 * product name or by the supplier name in index.xml. The remaining members give the enabled and
 * checked state of each area, the prefix settings and the preparation options.
 */
namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// Ein Quellsystem: seine Produktnamen, was es liefert und wie es aufbereitet wird.
    /// </summary>
    public interface IThirdPartyProvider
    {
        /// <summary>
        /// This is the full type name. Callers use only the part after the last dot, both as the
        /// match name and as the display name.
        /// </summary>
        string NameDerKlasse { get; }
        /// <summary>
        /// Product names. They are matched exactly against a requested name, or found as substrings
        /// of the index.xml supplier name.
        /// </summary>
        string[] EmbeddedProvider();

        bool chk_Finanzbuchhaltung_Enabled { get; }
        bool chk_Debitoren_Enabled { get; }
        bool chk_Kreditoren_Enabled { get; }
        bool chk_Sachkonten_Enabled { get; }
        bool chk_Buchungen_Enabled { get; }
        bool chk_SaldenListen_Enabled { get; }
        bool chk_OpListen_Enabled { get; }
        bool chk_Anlagenbuchhaltung_Enabled { get; }
        bool chk_Finanzbuchhaltung_Checked { get; }
        bool chk_Debitoren_Checked { get; }
        bool chk_Kreditoren_Checked { get; }
        bool chk_Sachkonten_Checked { get; }
        bool chk_Buchungen_Checked { get; }
        bool chk_SaldenListen_Checked { get; }
        bool chk_OpListen_Checked { get; }
        bool chk_Anlagenbuchhaltung_Checked { get; }
        bool cbx_Aufbereitung_Enabled { get; }
        bool skipKonten_Standard { get; }
        bool Praefix_Chk_Voranstellen_Checked { get; }
        bool Praefix_Chk_Voranstellen_Enabled { get; }
        bool Praefix_Chk_Ersetzen_Checked { get; }
        bool Praefix_Chk_Ersetzen_Enabled { get; }
        string Praefix_Txt_Debitoren_Value { get; }
        string Praefix_Txt_Kreditoren_Value { get; }
        bool Praefix_Freischalten { get; }
        bool Dokumente_Aufbereiten { get; }
        string Aufbereitungsart { get; }
        bool Steuerschluessel_Verwaltung { get; }
        bool Buchungskreisverwaltung { get; }
        bool Controlling_Verwaltung { get; }
        bool FreieFelder { get; }
    }
}
