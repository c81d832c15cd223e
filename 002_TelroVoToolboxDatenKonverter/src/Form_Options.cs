/*
 * Shows a read-only options dialog with two tabs. One grid lists each embedded third-party
 * provider together with the data areas it supports, and the other lists the ListeKontenrahmen
 * entries passed in through ParameterImport. The constructor first builds the designer controls,
 * then fills the provider grid through Provider_Listing and binds the account list. Each Init
 * method then tunes the columns produced by its grid's binding. Column tuning is keyed on exact
 * field-name strings, so the layouts depend on the property names of ProviderCheckOptions and of
 * the list elements. Every column is made non-editable, so nothing is changed through the grids.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class Form_Options : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// parameterImport is used only for its ListeKontenrahmen. If it is null, the binding step
        /// throws after the provider tab has already been filled.
        /// </summary>
        public Form_Options(ParameterImport parameterImport)
        {
            // A new instance is created for each dialog and read only for its Providers collection
            // in Provider_Listing. It is not kept in a field.
            ThirdPartyProvidersImport thirdPartyProvidersImport = new ThirdPartyProvidersImport();
            
            // This must run first, because Provider_Listing and the SKR binding both touch grid
            // and tab controls that exist only afterwards.
            InitializeComponent();

            Provider_Listing(thirdPartyProvidersImport);

            // Binding comes before Init_gridControl_SKR because that method walks the view's
            // columns, which come from this data source. With no columns its loop does nothing.
            this.gridControl_SKR.DataSource = parameterImport.ListeKontenrahmen;
            Init_gridControl_SKR();
        }

        /// <summary>
        /// Flattens the providers into one row per embedded provider name, sorts the rows by name
        /// and binds them. With zero rows the grid stays unbound and the tab keeps its designer
        /// caption "Fremdanbieter".
        /// </summary>
        private void Provider_Listing(ThirdPartyProvidersImport thirdPartyProvidersImport)
        {
            List<ProviderCheckOptions> liste = new List<ProviderCheckOptions>();

            foreach (var item in thirdPartyProvidersImport.Providers)
            {
                // An item with several embedded names yields several rows that carry identical
                // Klasse and flag values and differ only in Provider.
                foreach (var name in item.EmbeddedProvider())
                {
                    ProviderCheckOptions providerCheckOptions = new ProviderCheckOptions();

                    providerCheckOptions.Provider = name;

                    // Takes the fifth dot-separated segment of the class name, so "A.B.C.D.E.F"
                    // gives "E". A name with fewer than five segments throws
                    // IndexOutOfRangeException and aborts construction of the dialog.
                    providerCheckOptions.Klasse = item.NameDerKlasse.Split(new char[]{'.'})[4];
                    // The bool flags are copied as they are at this moment, so later changes on
                    // the provider object do not show in the grid.
                    providerCheckOptions.Fibu = item.chk_Finanzbuchhaltung_Checked;
                    providerCheckOptions.Debitoren = item.chk_Debitoren_Checked;
                    providerCheckOptions.Kreditoren = item.chk_Kreditoren_Checked;
                    providerCheckOptions.Sachkonten = item.chk_Sachkonten_Checked;
                    providerCheckOptions.Buchungen = item.chk_Buchungen_Checked;
                    providerCheckOptions.Saldenliste = item.chk_SaldenListen_Checked;
                    providerCheckOptions.OpListe = item.chk_OpListen_Checked;
                    providerCheckOptions.Anl = item.chk_Anlagenbuchhaltung_Checked;
                    // Belege is filled from Dokumente_Aufbereiten, not from one of the chk_
                    // properties like the flags above.
                    providerCheckOptions.Belege = item.Dokumente_Aufbereiten;

                    liste.Add(providerCheckOptions);
                }
            }

            if (liste.Count > 0)
            {
                // OrderBy uses the default culture-sensitive string comparer and is stable, so
                // rows with equal names keep the order in which they were added.
                liste = liste.OrderBy(f => f.Provider).ToList();

                // The caption counts rows, which means embedded names rather than provider
                // objects; for example, 12 rows give "Fremdanbieter - Anzahl: 12".
                this.xtraTp_Provider.Text = "Fremdanbieter - Anzahl: " + liste.Count;

                // Bound before Init_gridControl_Options_Provider for the same reason as the SKR
                // grid: the columns to tune come from this list.
                this.gridControl_Options_Provider.DataSource = liste;
                Init_gridControl_Options_Provider();
            }
        }

        /// <summary>
        /// Makes every SKR column read-only with MinWidth 80, then overrides widths and formats by
        /// exact, case-sensitive field name. A renamed property silently falls back to the
        /// defaults.
        /// </summary>
        private void Init_gridControl_SKR()
        {
            //Eigenschaften des Headers
            this.gridView_SKR.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            //Anzeige der Anzahl in der Group-by-Zeile.
            this.gridView_SKR.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            //Felder können nicht editiert werden
            foreach (GridColumn gridColumn in this.gridView_SKR.Columns)
            {
                // Disabling edit on each column keeps the bound ListeKontenrahmen objects from
                // being changed through the grid.
                gridColumn.OptionsColumn.AllowEdit = false;
                gridColumn.MinWidth = 80;

                // Skr is pinned to the left edge so it stays visible while scrolling horizontally,
                // and it may shrink to 40 instead of 80.
                if (gridColumn.FieldName.Equals("Skr"))
                {
                    gridColumn.MinWidth = 40;
                    gridColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten1"))
                {
                    // All eight AltSvSachkonten columns share MinWidth 120.
                    gridColumn.MinWidth = 120;
                }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten2"))
                {
                    gridColumn.MinWidth = 120;
                }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten3"))
                {
                    gridColumn.MinWidth = 120;
                }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten4"))
                {
                    gridColumn.MinWidth = 120;
                }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten5"))
                {
                    gridColumn.MinWidth = 120;
                }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten6"))
                {
                    gridColumn.MinWidth = 120;
                }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten7"))
                {
                    gridColumn.MinWidth = 120;
                }
                else if (gridColumn.FieldName.Equals("AltSvSachkonten8"))
                {
                    gridColumn.MinWidth = 120;
                }
                else if (gridColumn.FieldName.Equals("AltSvDebitoren"))
                {
                    // The four AltSvDebitoren and AltSvKreditoren columns share MinWidth 110.
                    gridColumn.MinWidth = 110;
                }
                else if (gridColumn.FieldName.Equals("AltSvDebitoren2"))
                {
                    gridColumn.MinWidth = 110;
                }
                else if (gridColumn.FieldName.Equals("AltSvKreditoren"))
                {
                    gridColumn.MinWidth = 110;
                }
                else if (gridColumn.FieldName.Equals("AltSvKreditoren2"))
                {
                    gridColumn.MinWidth = 110;
                }
                else if (gridColumn.FieldName.Equals("DifferenzenSachkonto"))
                {
                    gridColumn.MinWidth = 130;
                }
                else if (gridColumn.FieldName.Equals("DifferenzenDebitorenkonto"))
                {
                    // The Differenzen columns for Debitoren and Kreditoren get 160, wider than the
                    // 130 used for Sachkonto.
                    gridColumn.MinWidth = 160;
                }
                else if (gridColumn.FieldName.Equals("DifferenzenKreditorenkonto"))
                {
                    gridColumn.MinWidth = 160;
                }
                else if (gridColumn.FieldName.Equals("Faktor1"))
                {
                    // Faktor1 to Faktor12 all get the same numeric format, with group separators
                    // and no decimals. For example, 1234.4 shows as 1,234 under en-US and as 1.234
                    // under de-DE.
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    // Filters on this column compare against the formatted text rather than the
                    // stored number.
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor2"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor3"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor4"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor5"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor6"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor7"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor8"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor9"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor10"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor11"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("Faktor12"))
                {
                    gridColumn.MinWidth = 100;
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "#,##0";
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
                else if (gridColumn.FieldName.Equals("OpDebitoren"))
                {
                    gridColumn.MinWidth = 100;
                }
                else if (gridColumn.FieldName.Equals("OpKreditoren"))
                {
                    gridColumn.MinWidth = 100;
                }
                else if (gridColumn.FieldName.Equals("OpSachkonten"))
                {
                    gridColumn.MinWidth = 100;
                }
                else if (gridColumn.FieldName.Equals("SiWertLaengeSachkonten"))
                {
                    // This column only gets a new caption and centered cells; its MinWidth stays
                    // at the default 80.
                    gridColumn.Caption = "IndexWert";
                    gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (gridColumn.FieldName.Equals("SvSachkonten"))
                {
                    gridColumn.MinWidth = 100;
                }
                else if (gridColumn.FieldName.Equals("SvDebitoren"))
                {
                    gridColumn.MinWidth = 100;
                }
                else if (gridColumn.FieldName.Equals("SvKreditoren"))
                {
                    gridColumn.MinWidth = 100;
                }
                else if (gridColumn.FieldName.Equals("Verrechnungskonto"))
                {
                    // This is the last override, so any column not named in the chain keeps only
                    // read-only and MinWidth 80.
                    gridColumn.MinWidth = 120;
                }
            }
        }

        /// <summary>
        /// Configures the provider grid after binding: centered headers, an auto filter row above
        /// the data, and fixed initial widths. Unlike the SKR grid, it sets Width rather than
        /// MinWidth.
        /// </summary>
        private void Init_gridControl_Options_Provider()
        {
            //Eigenschaften des Headers
            this.gridView_Options_Provider.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.gridView_Options_Provider.OptionsView.ShowAutoFilterRow = true;

            //Felder können nicht eingegeben oder geändert werden.
            foreach (GridColumn gridColumn in this.gridView_Options_Provider.Columns)
            {
                // The flag columns are booleans and stay read-only, so their check boxes only
                // display the areas each provider supports.
                gridColumn.OptionsColumn.AllowEdit = false;

                if (gridColumn.FieldName.Equals("Provider"))
                {
                    // Filtering by display text lets the auto filter row match typed text against
                    // the provider name.
                    gridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                    gridColumn.Width = 170;
                }
                else if (gridColumn.FieldName.Equals("Klasse"))
                {
                    // Klasse stays in each row's data while its column is hidden.
                    gridColumn.Visible = false;
                }
                else if (gridColumn.FieldName.Equals("Fibu"))
                {
                    // The short headers Fibu and Anl get 50, while most longer area names get 80.
                    gridColumn.Width = 50;

                }
                else if (gridColumn.FieldName.Equals("Debitoren"))
                {
                    gridColumn.Width = 80;
                }
                else if (gridColumn.FieldName.Equals("Kreditoren"))
                {
                    gridColumn.Width = 80;

                }
                else if (gridColumn.FieldName.Equals("Sachkonten"))
                {
                    gridColumn.Width = 80;
                }
                else if (gridColumn.FieldName.Equals("Buchungen"))
                {
                    gridColumn.Width = 80;
                }
                else if (gridColumn.FieldName.Equals("Saldenliste"))
                {
                    gridColumn.Width = 80;
                }
                else if (gridColumn.FieldName.Equals("OpListe"))
                {
                    gridColumn.Width = 70;
                }
                else if (gridColumn.FieldName.Equals("Anl"))
                {
                    gridColumn.Width = 50;
                }
                else if (gridColumn.FieldName.Equals("Belege"))
                {
                    // Belege ends the chain, so any property later added to ProviderCheckOptions
                    // appears with the grid's default width.
                    gridColumn.Width = 60;
                }
            }
        }
    }
}
