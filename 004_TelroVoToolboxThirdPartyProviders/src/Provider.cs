/*
 * Holds the default option set for every source system in an abstract base class, with one small
 * subclass per system. Each subclass supplies its product names and overrides only the values that
 * differ. NameDerKlasse comes from the runtime type, so renaming a subclass changes both the name
 * Passt matches and the value stored in Mandant.Provider.
 */
namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// Gemeinsame Vorgaben aller Quellsysteme; jedes Quellsystem überschreibt nur, was abweicht.
    /// </summary>
    public abstract class ThirdPartyProvider : IThirdPartyProvider
    {
        /// <summary>
        /// Evaluated on the runtime type, so each subclass reports its own name without overriding
        /// this property.
        /// </summary>
        public string NameDerKlasse => GetType().FullName;
        /// <summary>
        /// Every source system must supply its product names. Supplier detection and Passt both
        /// compare against them.
        /// </summary>
        public abstract string[] EmbeddedProvider();

        public virtual bool chk_Finanzbuchhaltung_Enabled => true;
        public virtual bool chk_Debitoren_Enabled => true;
        public virtual bool chk_Kreditoren_Enabled => true;
        public virtual bool chk_Sachkonten_Enabled => true;
        public virtual bool chk_Buchungen_Enabled => true;
        public virtual bool chk_SaldenListen_Enabled => true;
        public virtual bool chk_OpListen_Enabled => true;
        /// <summary>
        /// The Anlagenbuchhaltung area is disabled and unchecked by default. Only subclasses that
        /// override both properties offer it.
        /// </summary>
        public virtual bool chk_Anlagenbuchhaltung_Enabled => false;
        public virtual bool chk_Finanzbuchhaltung_Checked => true;
        public virtual bool chk_Debitoren_Checked => true;
        public virtual bool chk_Kreditoren_Checked => true;
        public virtual bool chk_Sachkonten_Checked => true;
        public virtual bool chk_Buchungen_Checked => true;
        public virtual bool chk_SaldenListen_Checked => true;
        public virtual bool chk_OpListen_Checked => true;
        public virtual bool chk_Anlagenbuchhaltung_Checked => false;
        public virtual bool cbx_Aufbereitung_Enabled => true;
        public virtual bool skipKonten_Standard => false;
        public virtual bool Praefix_Chk_Voranstellen_Checked => false;
        public virtual bool Praefix_Chk_Voranstellen_Enabled => true;
        public virtual bool Praefix_Chk_Ersetzen_Checked => false;
        public virtual bool Praefix_Chk_Ersetzen_Enabled => true;
        /// <summary>
        /// Debtor and creditor prefixes default to "0". Only the subclass that pre-checks
        /// Praefix_Chk_Voranstellen sets other digits.
        /// </summary>
        public virtual string Praefix_Txt_Debitoren_Value => "0";
        public virtual string Praefix_Txt_Kreditoren_Value => "0";
        public virtual bool Praefix_Freischalten => true;
        public virtual bool Dokumente_Aufbereiten => false;
        /// <summary>
        /// This is the default preparation mode. Eurodata and AkteSBS switch to
        /// "Verrechnungskonto".
        /// </summary>
        public virtual string Aufbereitungsart => "Standard";
        public virtual bool Steuerschluessel_Verwaltung => false;
        /// <summary>
        /// Defaults to true, so Mandant_Lesen reads the Buchungskreise table unless a subclass
        /// returns false.
        /// </summary>
        public virtual bool Buchungskreisverwaltung => true;
        public virtual bool Controlling_Verwaltung => false;
        public virtual bool FreieFelder => false;
    }

    /// <summary>
    /// DATEV: liefert alle Bereiche samt Anlagen, Belegen, Steuerschlüsseln, Kostenstellen und freien Feldern.
    /// </summary>
    public class Datev : ThirdPartyProvider
    {
        /// <summary>
        /// Product names are matched as substrings of the supplier name in index.xml. If one of
        /// them also occurs in another system's supplier name, detection finds two matches and
        /// aborts.
        /// </summary>
        public override string[] EmbeddedProvider() => new[] { "DATEV", "Kanzlei-Rechnungswesen" };
        /// <summary>
        /// Enables and pre-checks Anlagenbuchhaltung, which the base leaves off.
        /// </summary>
        public override bool chk_Anlagenbuchhaltung_Enabled => true;
        public override bool chk_Anlagenbuchhaltung_Checked => true;
        public override bool skipKonten_Standard => true;
        /// <summary>
        /// Praefix_Freischalten is false here, unlike in the base. The prefix digits keep their
        /// base value "0".
        /// </summary>
        public override bool Praefix_Freischalten => false;
        public override bool Dokumente_Aufbereiten => true;
        public override bool Steuerschluessel_Verwaltung => true;
        public override bool Controlling_Verwaltung => true;
        public override bool FreieFelder => true;
    }

    /// <summary>
    /// Agenda: mit Anlagen, Steuerschlüsseln und Kostenstellen.
    /// </summary>
    public class Agenda : ThirdPartyProvider
    {
        /// <summary>
        /// Turns on Anlagenbuchhaltung, tax keys and controlling, and keeps the base prefix and
        /// preparation defaults.
        /// </summary>
        public override string[] EmbeddedProvider() => new[] { "Agenda", "Agenda FIBU" };
        public override bool chk_Anlagenbuchhaltung_Enabled => true;
        public override bool chk_Anlagenbuchhaltung_Checked => true;
        public override bool Steuerschluessel_Verwaltung => true;
        public override bool Controlling_Verwaltung => true;
    }

    /// <summary>
    /// Eurodata: ohne Buchungskreise, mit Belegen; Aufbereitung über Verrechnungskonto.
    /// </summary>
    public class Eurodata : ThirdPartyProvider
    {
        public override string[] EmbeddedProvider() => new[] { "eurodata", "edrewe" };
        /// <summary>
        /// No Buchungskreise table is read for this system, so Buchungskreis.listBuKrAlt becomes
        /// empty.
        /// </summary>
        public override bool Buchungskreisverwaltung => false;
        public override bool Dokumente_Aufbereiten => true;
        public override bool Steuerschluessel_Verwaltung => true;
        /// <summary>
        /// Sets the mode to Verrechnungskonto while the combo box stays enabled, unlike AkteSBS.
        /// </summary>
        public override string Aufbereitungsart => "Verrechnungskonto";
    }

    /// <summary>
    /// Simba: mit freien Feldern und Kostenstellen.
    /// </summary>
    public class Simba : ThirdPartyProvider
    {
        /// <summary>
        /// Adds controlling and free fields; every other option keeps the base value.
        /// </summary>
        public override string[] EmbeddedProvider() => new[] { "Simba", "Simba Rechnungswesen" };
        public override bool Controlling_Verwaltung => true;
        public override bool FreieFelder => true;
    }

    /// <summary>
    /// Akte-SBS: Buchungskreise Handels-/Steuerrecht; Aufbereitung über Verrechnungskonto, fest eingestellt.
    /// </summary>
    public class AkteSBS : ThirdPartyProvider
    {
        public override string[] EmbeddedProvider() => new[] { "Akte-SBS", "SBS Rewe" };
        /// <summary>
        /// With cbx_Aufbereitung_Enabled false, Aufbereitungsart stays fixed at Verrechnungskonto
        /// for this system.
        /// </summary>
        public override bool cbx_Aufbereitung_Enabled => false;
        public override string Aufbereitungsart => "Verrechnungskonto";
    }

    /// <summary>
    /// Stotax: ohne offene Posten, mit Standard-Skipkonten.
    /// </summary>
    public class Stotax : ThirdPartyProvider
    {
        public override string[] EmbeddedProvider() => new[] { "Stotax", "Stotax Kanzlei" };
        /// <summary>
        /// OpListen is both disabled and unchecked, so it starts off and cannot be selected.
        /// </summary>
        public override bool chk_OpListen_Enabled => false;
        public override bool chk_OpListen_Checked => false;
        public override bool skipKonten_Standard => true;
    }

    /// <summary>
    /// Lexware: ohne Saldenlisten und offene Posten; Personenkonten werden mit Präfix versehen.
    /// </summary>
    public class Lexware : ThirdPartyProvider
    {
        public override string[] EmbeddedProvider() => new[] { "Lexware", "Lexware buchhalter" };
        /// <summary>
        /// Both SaldenListen and OpListen are disabled and unchecked.
        /// </summary>
        public override bool chk_SaldenListen_Enabled => false;
        public override bool chk_SaldenListen_Checked => false;
        public override bool chk_OpListen_Enabled => false;
        public override bool chk_OpListen_Checked => false;
        /// <summary>
        /// Pre-checks Praefix_Chk_Voranstellen and uses the digits 1 and 7 instead of the base's
        /// "0".
        /// </summary>
        public override bool Praefix_Chk_Voranstellen_Checked => true;
        public override string Praefix_Txt_Debitoren_Value => "1";
        public override string Praefix_Txt_Kreditoren_Value => "7";
    }
}
