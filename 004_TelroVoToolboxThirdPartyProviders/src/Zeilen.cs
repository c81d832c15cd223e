/*
 * Plain data rows for a bookkeeping conversion: one client record (Mandant) plus row types for
 * personal accounts, general ledger accounts, sub-accounts, postings, balance lists and open
 * items. Each row holds only auto-properties, with no logic or validation. Personenkonto,
 * Sachkonto, Saldo and OffenerPosten share IKontozeile, so code can read and set the
 * AltKonto/KONTO pair on any of them through one type. Buchung and Unterkonto carry their account
 * numbers without that interface. Most values, including dates, lengths and periods, are strings
 * that callers must parse, while amounts are decimal.
 */
using System;

namespace TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders
{
    /// <summary>
    /// Zeile mit einer Kontonummer, die bei der Konvertierung umgesetzt wird.
    /// </summary>
    public interface IKontozeile
    {
        /// <summary>
        /// Both are plain settable strings, and nothing in these classes fills one from the other,
        /// so keeping the pair consistent is left to the code that sets them.
        /// </summary>
        string AltKonto { get; set; }
        /// <summary>
        /// Only Personenkonto, Sachkonto, Saldo and OffenerPosten implement this interface. Buchung
        /// also has AltKonto and KONTO but is not an IKontozeile, so code that works through this
        /// interface cannot be handed a posting.
        /// </summary>
        string KONTO { get; set; }
    }

    /// <summary>
    /// Stammdaten eines Mandanten (Tabelle Mandant).
    /// </summary>
    public class Mandant
    {
        public string Provider { get; set; }
        public bool Result { get; set; }
        public string Beraternummer { get; set; }
        /// <summary>
        /// Mandantennummer and Mandant_Nummer_Neu are independent strings, and this class does not
        /// derive one from the other.
        /// </summary>
        public string Mandantennummer { get; set; }
        public string Mandant_Nummer_Neu { get; set; }
        public string Kurzbezeichnung { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string Name4 { get; set; }
        public string Anrede { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Postfach { get; set; }
        public string PlzPostfach { get; set; }
        public string EuLand { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Telefon1 { get; set; }
        public string Mobiltelefon { get; set; }
        public string Url { get; set; }
        public string FinanzamtNummer { get; set; }
        public string SteuerNummer { get; set; }
        public string UstID { get; set; }
        public string Gegenstand { get; set; }
        public string Hauswaehrung { get; set; }
        public string Unternehmensform { get; set; }
        public string Jahr { get; set; }
        public string PathOriginalFibu { get; set; }
        public string SKR { get; set; }
        public string SkrArt { get; set; }
        /// <summary>
        /// All length settings are text, so a caller must parse them to numbers before use. An
        /// unset value stays null, and an empty or non-numeric one must be handled by that caller.
        /// </summary>
        public string LaengeSachkonten { get; set; }
        public string LaengePersonenkonten { get; set; }
        public string Art_Laenge_Sachkonten { get; set; }
        public string Art_Laenge_Personenkonten { get; set; }
        public string Art_Laenge_Debitoren { get; set; }
        public string Art_Laenge_Kreditoren { get; set; }
        /// <summary>
        /// Minimum and maximum are separate strings, and nothing here checks that Min is not
        /// greater than Max.
        /// </summary>
        public string Laenge_Debitoren_Min { get; set; }
        public string Laenge_Debitoren_Max { get; set; }
        public string Laenge_Kreditoren_Min { get; set; }
        public string Laenge_Kreditoren_Max { get; set; }
        public string VersteuerungsArt { get; set; }
        public string VersteuerungsZeitraum { get; set; }
        public string GdpduVersion { get; set; }
        public string WjId { get; set; }
        /// <summary>
        /// WjBeginn and WjEnde exist beside the split Tag, Monat and Jahr fields. These properties
        /// are independent, so setting WjBeginn does not update WjBeginnTag, WjBeginnMonat or
        /// WjBeginnJahr, and the reverse is also true.
        /// </summary>
        public string WjBeginn { get; set; }
        public string WjEnde { get; set; }
        public string WjBeginnTag { get; set; }
        public string WjBeginnMonat { get; set; }
        public string WjBeginnJahr { get; set; }
        public string WjEndeTag { get; set; }
        public string WjEndeMonat { get; set; }
        public string WjEndeJahr { get; set; }
    }

    /// <summary>
    /// Debitor oder Kreditor (Tabellen Debitoren, Kreditoren).
    /// </summary>
    public class Personenkonto : IKontozeile
    {
        /// <summary>
        /// Abgelehnt starts as false on every new row and changes only when code sets it.
        /// </summary>
        public bool Abgelehnt { get; set; }
        public string AltKonto { get; set; }
        public string KONTO { get; set; }
        public string KURZBEZ { get; set; }
        public string VERDICHTKONTO { get; set; }
        public string STRASSE { get; set; }
        public string PLZ { get; set; }
        public string ORT { get; set; }
        public string LAND { get; set; }
        public string PLZPOSTFACH { get; set; }
        public string POSTFACH { get; set; }
        public string STEUERNUMMER { get; set; }
        public string USTID { get; set; }
        public string BLZ1 { get; set; }
        public string BANKKONTO1 { get; set; }
        public string IBAN1 { get; set; }
        public string SWIFT1 { get; set; }
        public string BLZ2 { get; set; }
        public string BANKKONTO2 { get; set; }
        public string IBAN2 { get; set; }
        public string SWIFT2 { get; set; }
        /// <summary>
        /// MANDANT is a plain string on each row, not a reference to a Mandant object.
        /// </summary>
        public string MANDANT { get; set; }
        public string BUCHUNGSDATUMTAG { get; set; }
    }

    /// <summary>
    /// Sachkonto des Kontenplans (Tabelle Sachkonten).
    /// </summary>
    public class Sachkonto : IKontozeile
    {
        public bool Abgelehnt { get; set; }
        public string AltKonto { get; set; }
        public string KONTO { get; set; }
        public string KURZBEZ { get; set; }
        public string BEZEICHNUNG { get; set; }
        public string BUCHUNGSDATUMTAG { get; set; }
        public string MANDANT { get; set; }
        public string SATZART { get; set; }
        public string TypKonto { get; set; }
        public string WAEHRUNGKONTO { get; set; }
        public string WID_KONTO { get; set; }
    }

    /// <summary>
    /// Unterkonto (Tabelle Unterkonten).
    /// </summary>
    public class Unterkonto
    {
        /// <summary>
        /// Unterkonto holds its number in UKTO_KONTONR and has no AltKonto, so it is not an
        /// IKontozeile, and it has no Abgelehnt flag either.
        /// </summary>
        public string UKTO_KONTONR { get; set; }
        public string UKTO_KONTOBEZEICHNUNG { get; set; }
        public string MANDANT { get; set; }
        public string SATZARTUKTO { get; set; }
        public string BUCHUNGSDATUMTAG { get; set; }
    }

    /// <summary>
    /// Buchung (Tabelle Buchungen).
    /// </summary>
    public class Buchung
    {
        public bool Abgelehnt { get; set; }
        /// <summary>
        /// Buchung carries two number pairs, AltKonto/KONTO and AltGegenkonto/GEGENKONTO, which is
        /// one more than IKontozeile covers, and the class does not implement that interface.
        /// </summary>
        public string AltKonto { get; set; }
        public string AltGegenkonto { get; set; }
        public string KONTO { get; set; }
        public string GEGENKONTO { get; set; }
        public string BUCHUNGSDATUMTAG { get; set; }
        public string BUCHUNGSKREIS { get; set; }
        public string BUCHUNGSSL { get; set; }
        public string BUCHSTEUERSL { get; set; }
        public string BUCHUNGSTEXT { get; set; }
        /// <summary>
        /// BETRAG is decimal, so amounts such as 0.10 + 0.20 add up to exactly 0.30. An unset
        /// amount is 0.
        /// </summary>
        public decimal BETRAG { get; set; }
        /// <summary>
        /// Unlike OffenerPosten, where BELEGDATUM is a string, here it is a DateTime, so a row that
        /// never gets a date holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime BELEGDATUM { get; set; }
        public string BELEGNR { get; set; }
        public string BELEGNR2 { get; set; }
        public string BELEGLINK { get; set; }
        public string BU_FREIESFELD1 { get; set; }
        public string BU_FREIESFELD2 { get; set; }
        public string BU_FREIESFELD3 { get; set; }
        public string BU_FREIESFELD4 { get; set; }
        public string BU_FREIESFELD5 { get; set; }
        public string KOST1 { get; set; }
        public string KOST2 { get; set; }
        public string GKOST1 { get; set; }
        public string GKOST2 { get; set; }
        public string UKONTO_KONTO { get; set; }
        public string UKONTO_GKONTO { get; set; }
        public string WAEHRUNGSID { get; set; }
        public string WKURS { get; set; }
        /// <summary>
        /// WjMonat and the two KaldenderJahr values are ints that stay 0 until they are set.
        /// </summary>
        public int WjMonat { get; set; }
        public int KaldenderJahrJahr { get; set; }
        public int KaldenderJahrMonat { get; set; }
    }

    /// <summary>
    /// Zeile einer Saldenliste (Tabellen Salden_Sachkonten, Salden_Debitoren, Salden_Kreditoren).
    /// </summary>
    public class Saldo : IKontozeile
    {
        /// <summary>
        /// Unlike the other IKontozeile rows, Saldo has no Abgelehnt flag.
        /// </summary>
        public string BuKr { get; set; }
        public string AltKonto { get; set; }
        public string KONTO { get; set; }
        public string BEZEICHNUNG { get; set; }
        public decimal EbSoll { get; set; }
        public decimal EbHaben { get; set; }
        /// <summary>
        /// EbSaldo, EndSaldo and the yearly totals are stored values. Nothing in this class
        /// computes them from EbSoll/EbHaben or the period columns, so a caller that changes one
        /// must keep the others in step.
        /// </summary>
        public decimal EbSaldo { get; set; }
        public decimal EndSaldo { get; set; }
        public decimal JvkzSoll { get; set; }
        public decimal JvkZHaben { get; set; }
        public decimal JahrBewegung { get; set; }
        public decimal SaldoJahrSoll { get; set; }
        public decimal SaldoJahrHaben { get; set; }
        /// <summary>
        /// Soll01 to Soll15 and Haben01 to Haben15 are fifteen separate properties rather than an
        /// array, so code that walks the periods must name each one; for example, period 3 is
        /// Soll03 and Haben03.
        /// </summary>
        public decimal Soll01 { get; set; }
        public decimal Soll02 { get; set; }
        public decimal Soll03 { get; set; }
        public decimal Soll04 { get; set; }
        public decimal Soll05 { get; set; }
        public decimal Soll06 { get; set; }
        public decimal Soll07 { get; set; }
        public decimal Soll08 { get; set; }
        public decimal Soll09 { get; set; }
        public decimal Soll10 { get; set; }
        public decimal Soll11 { get; set; }
        public decimal Soll12 { get; set; }
        public decimal Soll13 { get; set; }
        public decimal Soll14 { get; set; }
        public decimal Soll15 { get; set; }
        public decimal Haben01 { get; set; }
        public decimal Haben02 { get; set; }
        public decimal Haben03 { get; set; }
        public decimal Haben04 { get; set; }
        public decimal Haben05 { get; set; }
        public decimal Haben06 { get; set; }
        public decimal Haben07 { get; set; }
        public decimal Haben08 { get; set; }
        public decimal Haben09 { get; set; }
        public decimal Haben10 { get; set; }
        public decimal Haben11 { get; set; }
        public decimal Haben12 { get; set; }
        public decimal Haben13 { get; set; }
        public decimal Haben14 { get; set; }
        public decimal Haben15 { get; set; }
    }

    /// <summary>
    /// Offener Posten (Tabellen OP_Sachkonten, OP_Debitoren, OP_Kreditoren).
    /// </summary>
    public class OffenerPosten : IKontozeile
    {
        public bool Abgelehnt { get; set; }
        public string AltKonto { get; set; }
        public string KONTO { get; set; }
        public string KURZBEZ { get; set; }
        /// <summary>
        /// The dates of an open item (BELEGDATUM, FaelligkeitsDatum, MahnDatum, NETTODATUM,
        /// SKONTODATUM, VALUTADATUM) are strings, so their format is whatever the filling code
        /// wrote, and they must be parsed before any date arithmetic.
        /// </summary>
        public string BELEGDATUM { get; set; }
        public string BELEGNR { get; set; }
        public string BELEGNR2 { get; set; }
        public string BUCHUNGSKREIS { get; set; }
        public string BUCHSTEUERSL { get; set; }
        public string BUCHUNGSSL { get; set; }
        public string BUCHUNGSDATUMTAG { get; set; }
        public string BUCHUNGSTEXT { get; set; }
        public decimal BETRAG { get; set; }
        public string FaelligkeitsDatum { get; set; }
        public string MahnDatum { get; set; }
        public string Mahnstufe { get; set; }
        public string MAHNSTATUS { get; set; }
        public string NETTODATUM { get; set; }
        public string OPSTEUERSL { get; set; }
        public string SKONTODATUM { get; set; }
        public string VALUTADATUM { get; set; }
        public string WAEHRUNGSID { get; set; }
        public string WKURS { get; set; }
    }
}
