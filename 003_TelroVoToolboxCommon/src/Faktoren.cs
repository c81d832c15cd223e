/*
 * Holds every setting of one conversion run together with the counters the run fills in, and
 * offers two helpers that derive values from those settings. The copying constructor duplicates
 * every public property of another instance by reflection, so newly added properties are copied
 * without further code. MonateZaehlen reads Wj_Beginn and Wj_Ende, so both must be set to
 * parseable dates before it is called. FreieFelderWerte fills Ff1 to Ff5 from a fixed per-provider
 * table and falls back to empty texts for an unknown provider.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace TelroVo.Toolbox.Common.Parameter
{
    /// <summary>
    /// Alle Einstellungen einer Konvertierung und die Zähler, die sie ermittelt.
    /// </summary>
    public class Faktoren
    {
        public Faktoren()
        {
        }

        /// <summary>
        /// Übernimmt jeden Wert der vorigen Instanz.
        /// </summary>
        public Faktoren(Faktoren faktoren)
        {
            // Reflection walks every public property, so each one must keep a public setter; a
            // get-only property would make SetValue throw here. The source must not be null,
            // because GetValue on an instance property needs a target object.
            foreach (PropertyInfo property in typeof(Faktoren).GetProperties())
            {
                // The copy is shallow: each value is assigned as it stands, and the counters are
                // carried over too, so a copy goes on counting from the source's totals rather
                // than from zero.
                property.SetValue(this, property.GetValue(faktoren));
            }
        }

        public bool Abbruch { get; set; }
        public bool Vorab_Pruefung_Erledigt { get; set; }
        public string Path_Import { get; set; } = string.Empty;
        public string Path_Export_Konvertierung { get; set; } = string.Empty;
        public string WkSoftware { get; set; } = "Addison";
        public string ProviderName { get; set; } = string.Empty;
        public string Aufbereitung_Art { get; set; } = string.Empty;
        public int Aufbereitung_Buchungssatz { get; set; }
        public bool Buchungskreis_Verwaltung { get; set; }
        public bool Dokumente_Aufbereiten { get; set; }
        public int Dokumente_SBA { get; set; }
        public int Dokumente_Docuware { get; set; }
        public int Dokumente_Filesystem { get; set; }

        public long Alt_Skr_Sv_Sach { get; set; }
        public long Alt_Skr_Sv_Sach2 { get; set; }
        public long Alt_Skr_Sv_Deb { get; set; }
        public long Alt_Skr_Sv_Deb2 { get; set; }
        public long Alt_Skr_Sv_Kred { get; set; }
        public long Alt_Skr_Sv_Kred2 { get; set; }
        public long Alt_Skr_Laenge_Sachkonten { get; set; }
        public long Alt_Skr_Laenge_Personenkonten { get; set; }
        public string Alt_Skr_Laenge_Debitoren { get; set; }
        public string Alt_Skr_Laenge_Kreditoren { get; set; }

        public long Beraternummer { get; set; }
        public bool Chk_Mandant { get; set; }
        public bool Chk_Finanzbuchhaltung { get; set; }
        public bool Chk_Sachkonten { get; set; }
        public bool Chk_Debitoren { get; set; }
        public bool Chk_Kreditoren { get; set; }
        public bool Chk_Buchungen { get; set; }
        public bool Chk_Saldenlisten { get; set; }
        public bool Chk_OpListen { get; set; }
        public bool Chk_Anlagenbuchhaltung { get; set; }
        public bool Chk_Lohnbuchhaltung { get; set; }
        public bool Chk_PraefixPerskto { get; set; }
        public bool chk_Akte_IndividuellerAusgabepfad { get; set; }
        public bool Praefix_Personen_Ersetzen { get; set; }
        public bool Praefix_Personen_Voranstellen { get; set; }
        public string Praefix_Debitor { get; set; } = string.Empty;
        public string Praefix_Kreditor { get; set; } = string.Empty;
        public bool FreieFelderUebernehmen { get; set; }
        public bool Fixierung { get; set; }
        public bool Buchung_Dateien_Monatlich { get; set; }
        public bool KrWechselStandard { get; set; }
        public bool KrWechselAktiv { get; set; }
        public bool SkipKonten_Buchungen { get; set; }
        public bool SkipKonten_SusaSachkonten { get; set; }
        public bool SkipKonten_Standard { get; set; }
        /// <summary>
        /// Unlike the texts initialised to string.Empty above, these strings start as null until a
        /// caller sets them.
        /// </summary>
        public string GdpduVersion { get; set; }
        public string Wj_Id { get; set; }
        public string Wj_Beginn { get; set; }
        public string Wj_Ende { get; set; }
        public string Mandant_Nummer_Alt { get; set; }
        public string Mandant_Name { get; set; }
        public long Mandant_Nummer_Neu { get; set; }
        public int MehrJahresUebernahme { get; set; }

        public long Neu_Skr_Sv_Sach { get; set; }
        public long Neu_Skr_Sv_Deb { get; set; }
        public long Neu_Skr_Sv_Kred { get; set; }
        public long Neu_Skr_VerrechnungsKonto { get; set; }
        public long Neu_Skr_Von_Sachkonten { get; set; }
        public long Neu_Skr_Bis_Sachkonten { get; set; }
        public long Neu_Skr_Von_Debitoren { get; set; }
        public long Neu_Skr_Bis_Debitoren { get; set; }
        public long Neu_Skr_Von_Kreditoren { get; set; }
        public long Neu_Skr_Bis_Kreditoren { get; set; }
        public long Neu_Skr_Verrechnung_Op_Debitoren { get; set; }
        public long Neu_Skr_Verrechnung_Op_Kreditoren { get; set; }
        public long Neu_Skr_Verrechnung_Op_Sachkonten { get; set; }
        public long Neu_Skr_Differenz_Sachkonten { get; set; }
        public long Neu_Skr_Differenz_Debitoren { get; set; }
        public long Neu_Skr_Differenz_Kreditoren { get; set; }
        public long Neu_Skr_Laenge_Sachkonten { get; set; }
        public long Neu_Skr_Laenge_Personenkonten { get; set; }
        /// <summary>
        /// The multipliers start at 1 instead of the default 0.
        /// </summary>
        public long Multiplikator_Sachkonten { get; set; } = 1;
        public long Multiplikator_Personenkonten { get; set; } = 1;
        public long Multiplikator_Personenkonten_VorPraefix { get; set; } = 1;
        public string Skr_Alt { get; set; }
        public string Skr_Neu { get; set; }
        public int Skr_TdConv { get; set; }
        public string Versteuerung_Art { get; set; }
        public string Versteuerung_Zeitraum { get; set; }

        /// <summary>
        /// The counters start at zero and are only ever changed by callers.
        /// </summary>
        public int Anzahl_Buchungskreise_Alt { get; set; }
        public int Anzahl_Buchungskreise_Neu { get; set; }
        public int Anzahl_Buchungen { get; set; }
        public int Anzahl_Buchungen_Ukto { get; set; }
        public int Anzahl_Buchungen_Beleglinks { get; set; }
        public int Anzahl_Kost1 { get; set; }
        public int Anzahl_Kost2 { get; set; }
        public int Anzahl_Saldovortraege { get; set; }
        public int Anzahl_Buchungen_PeriodeFehler { get; set; }
        public int Anzahl_Belege_Alle { get; set; }
        public int Anzahl_Belege_Format_ArchivDvd { get; set; }
        public int Anzahl_Belege_Format_Andere { get; set; }
        public int Anzahl_Belege_Pdf { get; set; }
        public int Anzahl_Belege_Tif { get; set; }
        public int Anzahl_Belege_Jpg { get; set; }
        public int Anzahl_Belege_Andere { get; set; }
        public int Anzahl_Inventar_Abgang { get; set; }
        public int Anzahl_Inventar_Stamm { get; set; }
        public int Anzahl_Inventar_Zugang { get; set; }

        /// <summary>
        /// These start empty and are overwritten as a group by FreieFelderWerte.
        /// </summary>
        public string Ff1 { get; set; } = string.Empty;
        public string Ff2 { get; set; } = string.Empty;
        public string Ff3 { get; set; } = string.Empty;
        public string Ff4 { get; set; } = string.Empty;
        public string Ff5 { get; set; } = string.Empty;

        /// <summary>
        /// Zählt die Monate des Wirtschaftsjahres von Wj_Beginn bis Wj_Ende.
        /// </summary>
        public int MonateZaehlen()
        {
            // Parsing uses the current culture, so the text must be in the date format of the
            // machine's regional settings; a null or unparseable value throws instead of returning
            // a count.
            DateTime beginn = DateTime.Parse(Wj_Beginn, CultureInfo.CurrentCulture);
            DateTime ende = DateTime.Parse(Wj_Ende, CultureInfo.CurrentCulture);
            // Only year and month take part and the day is ignored, and the trailing + 1 counts
            // both the first and the last month. Beginning in month 7 and ending in month 6 of the
            // next year gives 1 * 12 + 6 - 7 + 1 = 12, and beginning and ending in the same month
            // gives 1. An end before the beginning yields zero or a negative count.
            return (ende.Year - beginn.Year) * 12 + ende.Month - beginn.Month + 1;
        }

        /// <summary>
        /// Belegt Ff1..Ff5 mit dem Inhalt der freien Buchungsfelder 1-5 des Anbieters.
        /// </summary>
        public void FreieFelderWerte(string provider)
        {
            string[] felder;
            // The lookup is case-sensitive because the dictionary uses the default comparer, and
            // every key is lowercase, so the provider must already be passed in lowercase to be
            // found.
            if (!FreieFelder.TryGetValue(provider, out felder))
            {
                // An unknown provider gets five empty texts, which clears any values Ff1 to Ff5
                // held before.
                felder = new[] { "", "", "", "", "" };
            }
            // Indexes 0 to 4 are read without a length check, so every table entry must keep
            // exactly five texts.
            Ff1 = felder[0];
            Ff2 = felder[1];
            Ff3 = felder[2];
            Ff4 = felder[3];
            Ff5 = felder[4];
        }

        /// <summary>
        /// Inhalt der freien Buchungsfelder 1-5 je Anbieter (Schlüssel in Kleinschrift).
        /// </summary>
        private static readonly Dictionary<string, string[]> FreieFelder = new Dictionary<string, string[]>
        {
            { "datev", new[] { "Konto original", "Gegenkonto original", "BU-Schlüssel original", "Belegfeld 2", "Beleglink" } },
            { "agenda", new[] { "Konto original", "Gegenkonto original", "Steuerschlüssel original", "Belegfeld 2", "" } },
            { "eurodata", new[] { "Konto original", "Gegenkonto original", "Steuerschlüssel original", "", "" } },
            { "simba", new[] { "Konto original", "Gegenkonto original", "Steuerschlüssel original", "Kostenstelle original", "" } },
            { "aktesbs", new[] { "Konto original", "Gegenkonto original", "Steuerschlüssel original", "Buchungskreis original", "" } },
            { "stotax", new[] { "Konto original", "Gegenkonto original", "Steuerschlüssel original", "Buchungskreis original", "" } },
            { "lexware", new[] { "Konto original", "Gegenkonto original", "", "", "" } }
        };
    }
}
