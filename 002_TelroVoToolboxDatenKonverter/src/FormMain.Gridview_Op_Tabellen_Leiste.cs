/*
 * Configures how the form's DevExpress grid views show their columns, and handles the toolbar
 * items for conversion, folder choice, help, saving and options. Each Init_ method walks the
 * Columns collection of one grid view, so it only affects columns that exist when it is called.
 * Every column is first made read-only with a default minimum width, then an if/else chain on
 * FieldName sets captions, alignment, number formats and filter modes. The three open-item views
 * share one identical chain that hides any field it does not name. The key/value views only
 * relabel Key and Value and leave other columns visible. The toolbar handlers pass the work on to
 * other FormMain methods, checking a few conditions first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Formats the debtor open-item view. Each column gets defaults first, and then at most one
        /// branch overrides them, because the chain stops at the first FieldName that matches.
        /// string.Equals compares ordinally and is case-sensitive, so a field named "Betrag" would
        /// not match "BETRAG" and would fall through to the final else, which hides it.
        /// </summary>
        private void Init_GridControl_Op_Debitoren()
        {
            // Centres the header text of every column in this view at once, so no branch below
            // needs to set header alignment.
            gridView_Op_Debitoren.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_Op_Debitoren.Columns)
            {
                // Read-only is applied before the chain and no branch undoes it, so every column
                // of this view stays non-editable, hidden ones included.
                col.OptionsColumn.AllowEdit = false;
                // Branches that set no width, such as AltKonto and KONTO, keep this 80. Branches
                // that set their own value replace it, for example BUCHUNGSDATUMTAG with 130 or
                // BUCHUNGSKREIS with 50.
                col.MinWidth = 80;

                if (col.FieldName.Equals("Abgelehnt"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("AltKonto"))
                {
                    // A numeric format type with no format string uses the default numeric
                    // display. FilterMode Value makes the column's filter compare the stored
                    // values instead of the displayed text.
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BELEGDATUM"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BELEGNR"))
                {
                    col.MinWidth = 90;
                }
                else if (col.FieldName.Equals("BELEGNR2"))
                {
                    col.MinWidth = 90;
                }
                else if (col.FieldName.Equals("BUCHUNGSKREIS"))
                {
                    col.MinWidth = 50;
                    // Only the header text changes. FieldName stays BUCHUNGSKREIS, so the binding
                    // and this chain still match on the long name.
                    col.Caption = "BuKr";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // Value filtering lets the filter list offer the distinct stored values of
                    // this column.
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
                else if (col.FieldName.Equals("BUCHSTEUERSL"))
                {
                    col.MinWidth = 50;
                    col.Caption = "StSL";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BUCHUNGSSL"))
                {
                    col.MinWidth = 50;
                    col.Caption = "Bsl";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    col.MinWidth = 130;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BUCHUNGSTEXT"))
                {
                    col.MinWidth = 100;
                    col.Caption = "Text";
                }
                else if (col.FieldName.Equals("BETRAG"))
                {
                    col.MinWidth = 80;
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // This custom .NET pattern groups thousands and always shows two decimals.
                    // With culture de-DE the value 1234.5 shows as 1.234,50; with en-US it shows
                    // as 1,234.50, because the separators come from the current culture.
                    col.DisplayFormat.FormatString = "#,##0.00";
                    // Value filtering here means filters on the amount use the numeric value, not
                    // the formatted string with its separators.
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
                else if (col.FieldName.Equals("FaelligkeitsDatum"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // The caption sets the header text while FieldName stays FaelligkeitsDatum, so
                    // the order of Caption and alignment in this branch does not matter.
                    col.Caption = "Fälligkeit";
                }
                else if (col.FieldName.Equals("KURZBEZ"))
                {
                    col.MinWidth = 150;
                    col.Caption = "Bezeichnung";
                }
                else if (col.FieldName.Equals("KONTO"))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // Within this view, only KONTO gets a coloured background. Header and cells
                    // both turn light yellow, so the column stands out in both places.
                    col.AppearanceHeader.BackColor = System.Drawing.Color.LightYellow;
                    col.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                }
                else if (col.FieldName.Equals("MahnDatum"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Mahnstufe"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("MAHNSTATUS"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("NETTODATUM"))
                {
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("OPSTEUERSL"))
                {
                    col.MinWidth = 60;
                    col.Caption = "Op-StSL";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("SKONTODATUM"))
                {
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("VALUTADATUM"))
                {
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("WAEHRUNGSID"))
                {
                    col.MinWidth = 50;
                    col.Caption = "Whrg";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("WKURS"))
                {
                    col.MinWidth = 50;
                    col.Caption = "Kurs";
                }
                else
                {
                    // Any field not named above is hidden. A new field added to the bound data
                    // therefore stays invisible until it gets its own branch here and in the two
                    // matching methods below.
                    col.Visible = false;
                }
            }
        }

        /// <summary>
        /// Formats the creditor open-item view with the same rules, branch for branch, as the
        /// debtor view above. The three open-item methods only stay alike if an edit to one chain
        /// is repeated in the others.
        /// </summary>
        private void Init_GridControl_Op_Kreditoren()
        {
            gridView_Op_Kreditoren.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_Op_Kreditoren.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                // The 80 default is set again for each column, because every view keeps its own
                // GridColumn objects and settings are not shared between views.
                col.MinWidth = 80;

                if (col.FieldName.Equals("Abgelehnt"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("AltKonto"))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BELEGDATUM"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BELEGNR"))
                {
                    col.MinWidth = 90;
                }
                else if (col.FieldName.Equals("BELEGNR2"))
                {
                    col.MinWidth = 90;
                }
                else if (col.FieldName.Equals("BUCHUNGSKREIS"))
                {
                    col.MinWidth = 50;
                    col.Caption = "BuKr";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
                else if (col.FieldName.Equals("BUCHSTEUERSL"))
                {
                    col.MinWidth = 50;
                    col.Caption = "StSL";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BUCHUNGSSL"))
                {
                    col.MinWidth = 50;
                    col.Caption = "Bsl";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    col.MinWidth = 130;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BUCHUNGSTEXT"))
                {
                    col.MinWidth = 100;
                    col.Caption = "Text";
                }
                else if (col.FieldName.Equals("BETRAG"))
                {
                    col.MinWidth = 80;
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // The same two-decimal grouped pattern as in the debtor view: 0.5 shows as
                    // 0.50, and -12000 shows as -12,000.00 under en-US.
                    col.DisplayFormat.FormatString = "#,##0.00";
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
                else if (col.FieldName.Equals("FaelligkeitsDatum"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.Caption = "Fälligkeit";
                }
                else if (col.FieldName.Equals("KURZBEZ"))
                {
                    col.MinWidth = 150;
                    col.Caption = "Bezeichnung";
                }
                else if (col.FieldName.Equals("KONTO"))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // In this view too, KONTO is the only column with a light-yellow header and
                    // cells.
                    col.AppearanceHeader.BackColor = System.Drawing.Color.LightYellow;
                    col.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                }
                else if (col.FieldName.Equals("MahnDatum"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Mahnstufe"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("MAHNSTATUS"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("NETTODATUM"))
                {
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("OPSTEUERSL"))
                {
                    col.MinWidth = 60;
                    col.Caption = "Op-StSL";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("SKONTODATUM"))
                {
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("VALUTADATUM"))
                {
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("WAEHRUNGSID"))
                {
                    col.MinWidth = 50;
                    col.Caption = "Whrg";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("WKURS"))
                {
                    col.MinWidth = 50;
                    col.Caption = "Kurs";
                }
                else
                {
                    // Hides every remaining creditor field that has no branch, exactly as in the
                    // debtor view.
                    col.Visible = false;
                }
            }
        }

        /// <summary>
        /// Formats the general-ledger open-item view with the same chain as the two views above, so
        /// all three open-item grids look and filter the same way.
        /// </summary>
        private void Init_GridControl_Op_Sachkonten()
        {
            gridView_Op_Sachkonten.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_Op_Sachkonten.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                // The default minimum width of 80 also covers the columns hidden below, so showing
                // one later gives it that width.
                col.MinWidth = 80;

                if (col.FieldName.Equals("Abgelehnt"))
                {
                    col.Visible = false;
                }
                else if (col.FieldName.Equals("AltKonto"))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BELEGDATUM"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BELEGNR"))
                {
                    col.MinWidth = 90;
                }
                else if (col.FieldName.Equals("BELEGNR2"))
                {
                    col.MinWidth = 90;
                }
                else if (col.FieldName.Equals("BUCHUNGSKREIS"))
                {
                    col.MinWidth = 50;
                    col.Caption = "BuKr";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
                else if (col.FieldName.Equals("BUCHSTEUERSL"))
                {
                    col.MinWidth = 50;
                    col.Caption = "StSL";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BUCHUNGSSL"))
                {
                    col.MinWidth = 50;
                    col.Caption = "Bsl";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    col.MinWidth = 130;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("BUCHUNGSTEXT"))
                {
                    col.MinWidth = 100;
                    col.Caption = "Text";
                }
                else if (col.FieldName.Equals("BETRAG"))
                {
                    col.MinWidth = 80;
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // The same grouping and two-decimal display as in the other two open-item
                    // views.
                    col.DisplayFormat.FormatString = "#,##0.00";
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
                else if (col.FieldName.Equals("FaelligkeitsDatum"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.Caption = "Fälligkeit";
                }
                else if (col.FieldName.Equals("KURZBEZ"))
                {
                    col.MinWidth = 150;
                    col.Caption = "Bezeichnung";
                }
                else if (col.FieldName.Equals("KONTO"))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.AppearanceHeader.BackColor = System.Drawing.Color.LightYellow;
                    col.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                }
                else if (col.FieldName.Equals("MahnDatum"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Mahnstufe"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("MAHNSTATUS"))
                {
                    col.MinWidth = 90;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("NETTODATUM"))
                {
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("OPSTEUERSL"))
                {
                    col.MinWidth = 60;
                    col.Caption = "Op-StSL";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("SKONTODATUM"))
                {
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("VALUTADATUM"))
                {
                    col.MinWidth = 100;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("WAEHRUNGSID"))
                {
                    col.MinWidth = 50;
                    col.Caption = "Whrg";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("WKURS"))
                {
                    col.MinWidth = 50;
                    col.Caption = "Kurs";
                }
                else
                {
                    // The last hide rule: a column appears in this view only if its FieldName
                    // matches one of the strings above exactly.
                    col.Visible = false;
                }
            }
        }

        /// <summary>
        /// Formats the view that lists company codes, using a smaller default width of 40. This
        /// chain has no final else, so any column other than Name, NummerAlt and NummerNeu stays
        /// visible with the defaults.
        /// </summary>
        private void Init_GridControl_BuKr_Alt()
        {
            gridView_BuKr_Alt.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_BuKr_Alt.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 40;

                if (col.FieldName.Equals("Name"))
                {
                    // Name keeps the default left alignment but gets a wider minimum than the 40
                    // default.
                    col.MinWidth = 70;
                }
                else if (col.FieldName.Equals("NummerAlt"))
                {
                    // NummerAlt is shown under the caption "Alt" and centred; its partner column
                    // NummerNeu is hidden below, so only one number shows per row.
                    col.Caption = "Alt";
                    col.MinWidth = 70;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("NummerNeu"))
                {
                    // NummerNeu stays in the bound data but is not displayed.
                    col.Visible = false;
                }
            }
        }

        /// <summary>
        /// Formats the company-code redirect view. Its columns use the field names Key and Value,
        /// and both are centred under the captions "Alt" and "Neu".
        /// </summary>
        private void Init_GridControl_BuKr_Umleitung()
        {
            gridView_BuKr_Umleitung.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_BuKr_Umleitung.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                // Short codes fit in the minimum width of 40, smaller than the 80 of the account
                // views.
                col.MinWidth = 40;

                if (col.FieldName.Equals("Key"))
                {
                    col.Caption = "Alt";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Value"))
                {
                    col.Caption = "Neu";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// Formats the account redirect view. It only renames the Key and Value columns, keeps the
        /// default left alignment and uses a wider minimum width of 80.
        /// </summary>
        private void Init_GridControl_Skr_Umleitung()
        {
            gridView_Skr_Umleitung.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_Skr_Umleitung.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 80;

                if (col.FieldName.Equals("Key"))
                {
                    col.Caption = "Konto Alt";
                }
                else if (col.FieldName.Equals("Value"))
                {
                    col.Caption = "Konto Neu";
                }
            }
        }

        /// <summary>
        /// Formats the view of accounts to skip. Only the Key column is shown, as "Konto"; Value is
        /// hidden, so each row shows just one account.
        /// </summary>
        private void Init_GridControl_Skipkonten()
        {
            gridView_Skipkonten.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_Skipkonten.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 80;

                if (col.FieldName.Equals("Key"))
                {
                    col.Caption = "Konto";
                }
                else if (col.FieldName.Equals("Value"))
                {
                    // Hiding Value leaves the list as a single column of keys; whatever Value
                    // holds never appears in the grid.
                    col.Visible = false;
                }
            }
        }

        /// <summary>
        /// Formats the view that redirects Kost1 values. It uses the same captions, centring and
        /// width of 40 as the company-code redirect view.
        /// </summary>
        private void Init_GridControl_Kost1()
        {
            gridView_Umleitung_Kost1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_Umleitung_Kost1.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 40;

                if (col.FieldName.Equals("Key"))
                {
                    col.Caption = "Alt";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Value"))
                {
                    col.Caption = "Neu";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// The Kost2 view gets the same layout as the Kost1 view, with its own column objects.
        /// </summary>
        private void Init_GridControl_Kost2()
        {
            gridView_Umleitung_Kost2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_Umleitung_Kost2.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 40;

                if (col.FieldName.Equals("Key"))
                {
                    col.Caption = "Alt";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (col.FieldName.Equals("Value"))
                {
                    col.Caption = "Neu";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// Acts on gridView_Ssl_Umleitung, whatever the method name suggests. Both columns are
        /// centred, at least 60 wide and filtered by value, under the captions shown below.
        /// </summary>
        private void Init_gridControl_Ssl_Alt()
        {
            gridView_Ssl_Umleitung.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_Ssl_Umleitung.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 60;

                if (col.FieldName.Equals("Key"))
                {
                    col.Caption = "Original";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // Value filtering on both key columns lets a user pick exact codes from the
                    // filter list instead of matching text.
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
                else if (col.FieldName.Equals("Value"))
                {
                    col.Caption = "Dorrinex";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
            }
        }

        /// <summary>
        /// Acts on gridView_Ssl_Neu and gives it the same captions, centring and value filters as
        /// the redirect view above, so both lists read alike.
        /// </summary>
        private void Init_gridControl_Ssl_Missing()
        {
            gridView_Ssl_Neu.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_Ssl_Neu.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.MinWidth = 60;

                if (col.FieldName.Equals("Key"))
                {
                    col.Caption = "Original";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
                else if (col.FieldName.Equals("Value"))
                {
                    col.Caption = "Dorrinex";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                }
            }
        }

        /// <summary>
        /// Runs the conversion on the UI thread and shows a wait cursor while it runs.
        /// Action_Konvertierung works synchronously, so the form does not repaint until it returns.
        /// </summary>
        private void bar_Btn_Convert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Processes pending window messages first, so the clicked bar item and any pending
            // repaints finish before the blocking work starts.
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            Action_Konvertierung();
            // Resets the cursor once Action_Konvertierung has returned normally.
            this.Cursor = Cursors.Default;
            // Processes the messages that built up during the conversion, so the form repaints at
            // once.
            Application.DoEvents();
        }

        /// <summary>
        /// Starts a new import through Neuer_Import; the handler adds no checks of its own.
        /// </summary>
        private void bar_Btn_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Neuer_Import();
        }

        /// <summary>
        /// Opens the choice of import folder through Folder_Search_Import. The HiddenEditor handler
        /// below also calls it when the typed path does not exist.
        /// </summary>
        private void bar_Btn_Folder_Import_Search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Folder_Search_Import();
        }

        /// <summary>
        /// Opens the choice of export folder through Folder_Search_Export. The export HiddenEditor
        /// handler also reaches it.
        /// </summary>
        private void bar_Btn_Folder_Export_Search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Folder_Search_Export();
        }

        /// <summary>
        /// Opens the help PDF, found relative to the application's startup folder under
        /// desktoptoolbox\config.
        /// </summary>
        private void bar_Btn_Help_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Path.Combine inserts separators between the parts, so the result is a full path
                // under Application.StartupPath.
                System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "desktoptoolbox", "config", "desktoptools_gdpdukonverter.pdf"));
            }
            catch (Exception ex)
            {
                // Any exception from starting the document, for example a missing file, ends here
                // as the same information message, whatever its cause.
                MessageBox.Show("Dokumentation ist nicht vorhanden oder die Datei wurde gelöscht", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Saves manually, but only in one state of the form.
        /// </summary>
        private void bar_Btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving runs only when Grp_Skr_Neu is disabled and textEdit_Mandant_Provider has
            // text. If either test fails, the click does nothing and shows no message.
            if (!Grp_Skr_Neu.Enabled && !String.IsNullOrEmpty(textEdit_Mandant_Provider.Text))
            {
                Speichern_Manuell();
            }
        }

        /// <summary>
        /// Opens Windows Explorer at the export path shown in bar_Txt_Path_Export when its label is
        /// double-clicked.
        /// </summary>
        private void bar_Static_Path_Export_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The path goes to explorer.exe as its argument. Any exception inside the try,
                // including a NullReferenceException from a null EditValue, is caught, and then
                // nothing visible happens.
                System.Diagnostics.Process.Start("explorer.exe", bar_Txt_Path_Export.EditValue.ToString());
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens Windows Explorer at the import path shown in bar_Txt_Path_Import, the same way as
        /// the export handler above.
        /// </summary>
        private void bar_Static_Path_Import_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Failures are caught and ignored here as well, so a double-click on a bad path
                // gives no feedback.
                System.Diagnostics.Process.Start("explorer.exe", bar_Txt_Path_Import.EditValue.ToString());
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Checks the import path when its in-place editor closes. If the typed text is not an
        /// existing directory, it tells the user and opens the folder choice.
        /// </summary>
        private void bar_Txt_Path_Import_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Directory.Exists returns false for an empty string or a path to a file, so both lead
            // to the message and the folder dialog.
            if (!Directory.Exists(bar_Txt_Path_Import.EditValue.ToString()))
            {
                MessageBox.Show("Ordner nicht gefunden. Bitte wählen Sie einen Ordner aus.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Folder_Search_Import();
            }
        }

        /// <summary>
        /// Checks the export path when its editor closes, with the same test and the same follow-up
        /// as the import path.
        /// </summary>
        private void bar_Txt_Path_Export_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // As for the import path: an empty entry, a file path or a missing folder all fail
            // this test.
            if (!Directory.Exists(bar_Txt_Path_Export.EditValue.ToString()))
            {
                MessageBox.Show("Ordner nicht gefunden. Bitte wählen Sie einen Ordner aus.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Folder_Search_Export();
            }
        }

        /// <summary>
        /// Opens the options dialog with the form's parameterImport object and waits until it
        /// closes. The dialog result is not read, so any changes reach this form only through the
        /// object passed in.
        /// </summary>
        private void bar_Btn_Option_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Form_Options options = new Form_Options(parameterImport);
            options.ShowDialog();
        }
    }
}
