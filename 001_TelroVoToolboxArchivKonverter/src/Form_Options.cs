/*
 * Fills two read-only DevExpress grids in the options form from data passed in or loaded when the
 * form opens. The "Kontenrahmen" tab shows `parameterImport.ListeKontenrahmen`. The provider tab
 * shows one row per embedded provider name, taken from the classes that
 * `ThirdPartyProvidersImport` exposes, but only from four class groups. Each grid is bound first
 * and its columns are set up afterwards, because the `Init_` methods only change the columns the
 * view holds at that time. `InitializeComponent` has to run before either grid is touched, since
 * it creates the controls these fields refer to.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Linq;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.ArchivKonverter
{
    /// <summary>
    /// Kontenrahmen
    /// </summary>
    public partial class Form_Options : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the form with both tabs already filled. Any exception thrown while the providers
        /// are read stops the constructor, so the form is never created.
        /// </summary>
        public Form_Options(ParameterImport parameterImport)
        {
            // A new importer is created for each form instance. Only its `Providers` collection is
            // used, and only inside `Provider_Listing`.
            var thirdPartyProvidersImport = new TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders.ThirdPartyProvidersImport();

            // Must come before the next calls, because until now the grid and tab fields are null.
            InitializeComponent();

            // Initialize Provider and print output in the Form
            Provider_Listing(thirdPartyProvidersImport);

            // Binds the caller's list object itself, so the grid reads the same collection that
            // `ParameterImport` holds.
            gridControl_SKR.DataSource = parameterImport.ListeKontenrahmen;
            // Runs after binding so the loop in `Init_gridControl_SKR` sees the bound columns. A
            // column with no matching branch there still gets the default settings.
            Init_gridControl_SKR();
        }

        /// <summary>
        /// implementiert alle Provider in der DLL und gibt diese in der GridView Provider aus
        /// </summary>
        /// <param name="thirdPartyProvidersImport"></param>

        private void Provider_Listing(ThirdPartyProvidersImport thirdPartyProvidersImport)
        {
            // Collects the provider rows. It stays empty when no class passes the filter below.
            var providerList = new List<ProviderCheckOptions>();

            foreach (var p in thirdPartyProvidersImport.Providers)
            {
                // Adds one row per entry of `EmbeddedProvider()`. A class that returns an empty
                // array adds nothing. The method is called again at each loop check and at each
                // element read.
                for (int i = 0; i < p.EmbeddedProvider().Length; i++)
                {
                    var provider = new ProviderCheckOptions();
                    // The row's `Provider` text is the embedded name, not the class name. That
                    // text is what the list is later sorted by.
                    provider.Provider = p.EmbeddedProvider()[i];
                    //Zuordnung Provider zu DLL 
                    // Takes the fifth dot-separated segment of NameDerKlasse, so
                    // "A.B.C.D.Agenda.X" gives "Agenda". A name with fewer than five segments
                    // throws IndexOutOfRangeException here and aborts the constructor.
                    string klasse = p.NameDerKlasse.Split('.')[4];
                    provider.Klasse = klasse;

                    // Compares the lower-cased segment, so "DATEV" and "Datev" both match. Rows of
                    // any other class are built and then dropped, and never reach the grid.
                    if(klasse.ToLower().Equals("agenda") || klasse.ToLower().Equals("eurodata") || klasse.ToLower().Equals("datev") || klasse.ToLower().Equals("simba"))
                    {
                        // All flags are read from the class object `p`, not from the embedded
                        // entry. So every row of one class shows the same nine values.
                        provider.Fibu = p.chk_Finanzbuchhaltung_Checked;
                        provider.Debitoren = p.chk_Debitoren_Checked;
                        provider.Kreditoren = p.chk_Kreditoren_Checked;
                        provider.Sachkonten = p.chk_Sachkonten_Checked;
                        provider.Buchungen = p.chk_Buchungen_Checked;
                        provider.Saldenliste = p.chk_SaldenListen_Checked;
                        provider.OpListe = p.chk_OpListen_Checked;
                        provider.Anl = p.chk_Anlagenbuchhaltung_Checked;
                        // `Belege` is the only flag taken from `Dokumente_Aufbereiten` rather than
                        // from a `chk_` member.
                        provider.Belege = p.Dokumente_Aufbereiten;

                        // Only rows that pass the class filter are added. Duplicate embedded names
                        // are kept as separate rows.
                        providerList.Add(provider);
                    }
                }
            }

            // Prüfung - Gibt es Provider?
            if (providerList.Count > 0)
            {
                // Providerliste
                providerList = providerList.OrderBy(f => f.Provider).ToList();

                // Anzahl Provider
                // Counts rows, not classes. Two classes with three and one embedded names give
                // "Fremdanbieter - Anzahl: 4". With no matching rows this line is never reached,
                // so the tab keeps its designer text "Fremdanbieter" and the grid stays unbound.
                xtraTp_Provider.Text = "Fremdanbieter - Anzahl: " + providerList.Count;

                // Gridcontrol 
                this.gridControl_Options_Provider.DataSource = providerList;
                // Reached only when at least one row exists. An empty list therefore leaves the
                // provider grid with no data source and no column settings.
                Init_gridControl_Options_Provider();
            }
        }

        /// <summary>
        /// Init GridView SKR
        /// </summary>
        private void Init_gridControl_SKR()
        {
            // GridView
            this.gridView_SKR.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            // A count summary with an empty field name shows how many rows each group holds
            // whenever the user groups by a column.
            this.gridView_SKR.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, String.Empty);

            // Columns
            foreach (GridColumn gridColumn in this.gridView_SKR.Columns)
            {
                // Columns Options
                gridColumn.OptionsColumn.AllowEdit = false;  // Spalte nicht editierbar
                // Default for every column. The branches below change it only for the fields they
                // name, and `SiWertLaengeSachkonten` keeps 80 because its branch sets no width.
                gridColumn.MinWidth = 80;  // Mindestbreite

                // Specify Widths for Specific Columns

                //Kontenrahmen
                if (gridColumn.FieldName.Equals("Skr"))
                {
                    // `Skr` is narrower than the default and pinned left, so it stays in view
                    // while the other columns scroll horizontally.
                    gridColumn.MinWidth = 40;
                    gridColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }

                //alternatives Kontenrahmen
                else if (gridColumn.FieldName.Equals("AltSvSachkonten1")) { gridColumn.MinWidth = 120; }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten2")) { gridColumn.MinWidth = 120; }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten3")) { gridColumn.MinWidth = 120; }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten4")) { gridColumn.MinWidth = 120; }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten5")) { gridColumn.MinWidth = 120; }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten6")) { gridColumn.MinWidth = 120; }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten7")) { gridColumn.MinWidth = 120; }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten8")) { gridColumn.MinWidth = 120; }
                else if (gridColumn.FieldName.Equals("AltSvDebitoren")) { gridColumn.MinWidth = 110; }
                else if (gridColumn.FieldName.Equals("AltSvDebitoren2")) { gridColumn.MinWidth = 110; }
                else if (gridColumn.FieldName.Equals("AltSvKreditoren")) { gridColumn.MinWidth = 110; }
                else if (gridColumn.FieldName.Equals("AltSvKreditoren2")) { gridColumn.MinWidth = 110; }
   
                //Differenzkonten
                else if (gridColumn.FieldName.Equals("DifferenzenSachkonto")) { gridColumn.MinWidth = 130; }
                else if (gridColumn.FieldName.Equals("DifferenzenDebitorenkonto")) { gridColumn.MinWidth = 160; }
                else if (gridColumn.FieldName.Equals("DifferenzenKreditorenkonto")) { gridColumn.MinWidth = 160; }

                //Faktoren
                else if (gridColumn.FieldName.Equals("Faktor1"))
                {
                    // "#,##0" shows whole numbers with group separators and no decimals, for
                    // example 1234.6 as 1,235 under an English culture. Filtering uses that shown
                    // text, so a filter on "1,235" matches the formatted value, not 1234.6.
                    // `Faktor2` to `Faktor12` below repeat the same four settings.
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor2"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor3"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor4"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor5"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor6"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor7"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor8"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor9"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor10"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor11"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor12"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                }

                else if (gridColumn.FieldName.Equals("OpDebitoren")) { gridColumn.MinWidth = 100; }
                else if (gridColumn.FieldName.Equals("OpKreditoren")) { gridColumn.MinWidth = 100; }
                else if (gridColumn.FieldName.Equals("OpSachkonten")) { gridColumn.MinWidth = 100; }
                else if (gridColumn.FieldName.Equals("SiWertLaengeSachkonten")) { gridColumn.Caption = "IndexWert"; gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center; }
                else if (gridColumn.FieldName.Equals("SvSachkonten")) { gridColumn.MinWidth = 100; }
                else if (gridColumn.FieldName.Equals("SvDebitoren")) { gridColumn.MinWidth = 100; }
                else if (gridColumn.FieldName.Equals("SvKreditoren")) { gridColumn.MinWidth = 100; }
                else if (gridColumn.FieldName.Equals("Verrechnungskonto")) { gridColumn.MinWidth = 120; }
            }
        }

        /// <summary>
        /// Init GridView Provider
        /// </summary>
        private void Init_gridControl_Options_Provider()
        {
            // GridView
            this.gridView_Options_Provider.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            // Adds a filter row above the provider rows, so users can narrow the list by typing
            // into any column.
            this.gridView_Options_Provider.OptionsView.ShowAutoFilterRow = true;

            // Columns
            foreach (GridColumn gridColumn in this.gridView_Options_Provider.Columns)
            {
                // Columns Options
                gridColumn.OptionsColumn.AllowEdit = false;  // Spalte nicht editierbar

                // These branches set `Width`, not `MinWidth`, so users can still shrink the
                // columns. `Klasse` is hidden even though it decided which rows were kept. Fields
                // of `ProviderCheckOptions` not named here keep the grid's own width and are only
                // made read-only.
                if (gridColumn.FieldName.Equals("Provider")) {gridColumn.FilterMode = ColumnFilterMode.DisplayText;  gridColumn.Width = 170; }
                else if (gridColumn.FieldName.Equals("Klasse")) { gridColumn.Visible = false; }
                else if (gridColumn.FieldName.Equals("Fibu")) { gridColumn.Width = 50; }
                else if (gridColumn.FieldName.Equals("Debitoren")) { gridColumn.Width = 80; }
                else if (gridColumn.FieldName.Equals("Kreditoren")) { gridColumn.Width = 80; }
                else if (gridColumn.FieldName.Equals("Sachkonten")) { gridColumn.Width = 80; }
                else if (gridColumn.FieldName.Equals("Buchungen")) { gridColumn.Width = 80; }
                else if (gridColumn.FieldName.Equals("Saldenliste")) { gridColumn.Width = 80; }
                else if (gridColumn.FieldName.Equals("OpListe")) { gridColumn.Width = 70; }
                else if (gridColumn.FieldName.Equals("Anl")) { gridColumn.Width = 50; }
                else if (gridColumn.FieldName.Equals("Belege")) { gridColumn.Width = 60; }
            }
        }
    }
}
