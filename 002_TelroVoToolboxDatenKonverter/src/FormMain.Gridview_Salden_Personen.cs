/*
 * Sets up the columns of two DevExpress grid views that show balance lists,
 * gridView_Salden_Debitoren and gridView_Salden_Kreditoren. Each method first centres the header
 * text of its view and then walks the columns the view holds at that moment. Every column is made
 * read-only and given a minimum width of 80, and one branch, chosen by exact field name, then sets
 * the width, caption, numeric format, filter mode, alignment or colours. Columns whose field name
 * has no branch are hidden, so these branch lists decide which columns are visible. Both methods
 * need the grid to have built its columns from the data source first, and they keep the same rules
 * without sharing any code.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Configures every column that is already in gridView_Salden_Debitoren when this runs.
        /// Columns added afterwards keep the grid defaults, so they stay visible and editable. Call
        /// this only after the grid has created its columns from the data source.
        /// </summary>
        private void Init_GridControl_Saldenliste_Debitoren()
        {
            // Centres the text of every column header. The per-column header settings below only
            // change the back colour, so this alignment applies to all of them.
            this.gridView_Salden_Debitoren.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Walks the columns the view holds right now. If the data source has not produced any
            // columns yet, the loop body never runs and only the header alignment above takes
            // effect. Every step only assigns fixed values, so running the method a second time,
            // for example after binding, gives the same result. Setting Visible inside the loop
            // adds or removes no columns, so the enumeration is not disturbed.
            foreach (GridColumn column in gridView_Salden_Debitoren.Columns)
            {
                // Every column, shown or hidden, is read-only. This grid only displays the balance
                // list.
                column.OptionsColumn.AllowEdit = false;
                // Default minimum width for every column, hidden ones included. It must stay
                // before the branches so that the 50 for BuKr and the 150 for BEZEICHNUNG replace
                // it instead of being overwritten.
                column.MinWidth = 80;
                // Field names are compared with case-sensitive ordinal equality. A field whose
                // name differs only in casing matches no branch and ends up hidden. Each column
                // takes at most one branch, so the order of the branches does not change the
                // result.
                if (column.FieldName.Equals("BuKr"))
                {
                    // BuKr is the only column allowed narrower than the 80 default.
                    column.MinWidth = 50;
                    // The caption is set to the field name itself, which fixes the header at
                    // exactly "BuKr" instead of whatever header text the grid would derive from
                    // the field name.
                    column.Caption = "BuKr";
                    // BuKr, AltKonto and KONTO are the centred cell columns. Amount columns keep
                    // the grid's default alignment.
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // DisplayText filtering compares against the text shown in the cell. No
                    // display format is set for BuKr, so that text is the plain value.
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("AltKonto"))
                {
                    // Restates the 80 already set before the branches. Because it is written here
                    // again, this column stays at 80 even if the shared default above is changed.
                    // The same holds for every other branch that repeats 80.
                    column.MinWidth = 80;
                    // No format string is set, so the account number does not get the grouping or
                    // the two fixed decimals used on the amount columns.
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // Filters on the displayed text, the same way as BuKr and the amount columns.
                    column.FilterMode = ColumnFilterMode.DisplayText;
                    // Only the cell text is centred here. The header text is already centred for
                    // every column by the HeaderPanel setting at the start of the method.
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (column.FieldName.Equals("BEZEICHNUNG"))
                {
                    // BEZEICHNUNG gets the widest minimum, 150, so the text column is not squeezed
                    // to the width of the number columns.
                    column.MinWidth = 150;
                    // Replaces the all-capitals field name in the header. BEZEICHNUNG sets no
                    // FilterMode, so it keeps the grid's default filter mode instead of
                    // DisplayText, and with no display format its value is shown unformatted.
                    column.Caption = "Bezeichnung";
                }
                else if (column.FieldName.Equals("EbSoll"))
                {
                    // EbSoll is one of the plain amount columns. It gets only the width, the
                    // number format and the filter mode, with no caption or colour, so its header
                    // is the one the grid derives from the field name.
                    column.MinWidth = 80;
                    // FormatType Numeric makes the grid treat the cell value as a number when it
                    // applies the format string that is set next.
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // The "," and "." in the pattern stand for the current culture's group and
                    // decimal separators. For example, 1234567.891 shows as "1,234,567.89" under
                    // an English culture and as "1.234.567,89" under a German one. Zero shows as
                    // "0.00" and -5 shows as "-5.00".
                    column.DisplayFormat.FormatString = "#,##0.00";
                    // Filtering compares against the formatted text, not the stored number. A
                    // filter value has to match what is displayed, such as "1,234.50", and
                    // filtering by range on the underlying amount is not what the user gets here.
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EbHaben"))
                {
                    // EbHaben gets exactly the same settings as EbSoll. The two branches differ
                    // only in the field name they match.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // The 0 before the decimal point forces a leading digit, so 0.5 shows as
                    // "0.50" rather than ".50". The # signs add digits and group separators only
                    // when the value needs them, so 12 shows as "12.00" without a separator.
                    column.DisplayFormat.FormatString = "#,##0.00";
                    // As with EbSoll, a filter value has to be typed the way it is displayed.
                    // Under an English culture that means "12.00" rather than "12".
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EbSaldo"))
                {
                    // EbSaldo keeps the header derived from its field name. EndSaldo, the other
                    // AliceBlue column, is the only one of the pair that gets a caption.
                    column.MinWidth = 80;
                    // Header and cell are both coloured AliceBlue so the column reads as one
                    // block. EndSaldo below uses the same colour, and these two are the only
                    // AliceBlue columns.
                    column.AppearanceHeader.BackColor = System.Drawing.Color.AliceBlue;
                    // The header appearance and the cell appearance are set separately. Setting
                    // only AppearanceCell would leave the header in the default colour and break
                    // the one-block look.
                    column.AppearanceCell.BackColor = System.Drawing.Color.AliceBlue;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // The pattern has a single section, so negative values keep a leading minus
                    // sign: -1234.5 shows as "-1,234.50" under an English culture.
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EndSaldo"))
                {
                    // EndSaldo matches EbSaldo in width, colour, format and filter mode, and in
                    // addition gets the caption set below.
                    column.MinWidth = 80;
                    column.AppearanceHeader.BackColor = System.Drawing.Color.AliceBlue;
                    column.AppearanceCell.BackColor = System.Drawing.Color.AliceBlue;
                    // Setting Caption replaces the header text. Columns that are never given a
                    // Caption show the header the grid derives from their field name.
                    column.Caption = "Saldo";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // Rounding to two decimals happens before grouping, so 999.999 shows as
                    // "1,000.00" under an English culture and gains a group separator it did not
                    // have in the raw value.
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JvkzSoll"))
                {
                    // JvkzSoll is a plain amount column like EbSoll. Its header is derived from
                    // the field name.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JvkZHaben"))
                {
                    // This match string is written "JvkZHaben" with a capital Z, while the one
                    // above is "JvkzSoll". Because the comparison is case-sensitive, only a field
                    // spelled exactly this way is formatted here, and any other casing falls
                    // through to the final else and is hidden.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JahrBewegung"))
                {
                    // JahrBewegung is formatted like the other amount columns and is the only one
                    // of them that also gets a shortened caption.
                    column.MinWidth = 80;
                    // Caption shortened to "Bewegung"; the field name JahrBewegung is what the
                    // branch matches on.
                    column.Caption = "Bewegung";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben01"))
                {
                    // Haben01 to Haben15 and Soll01 to Soll15 all use the same width, format and
                    // filter mode. A change to one of them has to be repeated in the others to
                    // keep the monthly columns alike.
                    column.MinWidth = 80;
                    // Each of Haben01 to Haben15 and Soll01 to Soll15 has its own branch with a
                    // two-digit number. A field such as Haben1 or Haben16 matches none of them and
                    // is hidden.
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben02"))
                {
                    // Haben02 repeats the Haben01 settings unchanged.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben03"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben04"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben05"))
                {
                    // Haben05 uses the same width, format and filter mode as every other numbered
                    // column.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben06"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben07"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben08"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben09"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben10"))
                {
                    // Haben10 has the same settings as Haben01. Only the field name in the
                    // condition differs.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben11"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben12"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben13"))
                {
                    // Haben13 to Haben15 are configured exactly like Haben01 to Haben12, so the
                    // chain treats all fifteen numbered Haben columns the same way.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben14"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben15"))
                {
                    // Haben15 is the last numbered Haben branch. The next visible-column branches
                    // are KONTO and the yearly totals.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("KONTO"))
                {
                    // KONTO sets no FilterMode, so unlike AltKonto it keeps the grid's default
                    // filter mode. BEZEICHNUNG is the only other visible column without
                    // DisplayText filtering.
                    column.MinWidth = 80;
                    // As with AltKonto, no format string is set, so the number is shown without
                    // grouping or fixed decimals.
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // Centring together with the LightYellow colour below sets KONTO apart from
                    // the amount columns.
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // KONTO is the only column coloured LightYellow in header and cell, which sets
                    // it apart from the AliceBlue columns.
                    column.AppearanceHeader.BackColor = System.Drawing.Color.LightYellow;
                    // As with the AliceBlue columns, the header and the cell are coloured together
                    // so the column reads as one block.
                    column.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                }
                else if (column.FieldName.Equals("SaldoJahrSoll"))
                {
                    // SaldoJahrSoll is a plain amount column apart from its shortened caption.
                    column.MinWidth = 80;
                    // Caption shortened to "JahrSoll"; SaldoJahrHaben below gets "JahrHaben" the
                    // same way.
                    column.Caption = "JahrSoll";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // Same two-decimal pattern as the other amounts. Zero shows as "0.00", so an
                    // empty yearly total and a real zero look the same only if the data source
                    // delivers 0 rather than no value.
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("SaldoJahrHaben"))
                {
                    // Mirrors SaldoJahrSoll apart from the field name and the caption.
                    column.MinWidth = 80;
                    column.Caption = "JahrHaben";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll01"))
                {
                    // Soll01 to Soll15 get the same settings as the numbered Haben columns. They
                    // come after SaldoJahrHaben in the chain, which does not change the result
                    // because each column matches at most one branch.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll02"))
                {
                    // Soll02 repeats the Soll01 settings.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }

                else if (column.FieldName.Equals("Soll03"))
                {
                    // Soll03 uses the shared width, format and filter mode of the numbered
                    // columns.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll04"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll05"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll06"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll07"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll08"))
                {
                    // Soll08 is configured like Soll01.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll09"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll10"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll11"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll12"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll13"))
                {
                    // Soll13 to Soll15 follow the same pattern as Soll01 to Soll12.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll14"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll15"))
                {
                    // Soll15 is the last named branch. Any field name not matched by this point
                    // reaches the else below and is hidden.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else
                {
                    // Any field without a branch of its own is hidden. A new field in the data
                    // source only shows once it gets a branch here and in the matching branch of
                    // the supplier grid method. Hidden columns keep the read-only flag and the
                    // default width set above.
                    column.Visible = false;
                }
            }
        }

        /// <summary>
        /// Applies the same column rules as the customer grid to gridView_Salden_Kreditoren. The
        /// two methods share no code, so a change to a width, format, colour or caption in one must
        /// be repeated in the other to keep both grids looking alike. Only columns present when
        /// this runs are configured.
        /// </summary>
        private void Init_GridControl_Saldenliste_Kreditoren()
        {
            // Centres all header text for this grid; the column branches only set header back
            // colours.
            this.gridView_Salden_Kreditoren.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Walks only the columns the supplier view has at this point, the same way as the
            // customer grid loop. An empty column collection leaves just the header alignment
            // applied.
            foreach (GridColumn column in gridView_Salden_Kreditoren.Columns)
            {
                // Every column is made read-only, hidden ones included, so even a column made
                // visible later stays read-only.
                column.OptionsColumn.AllowEdit = false;
                // Default minimum width for every column. It must stay before the branches so that
                // BuKr's 50 and BEZEICHNUNG's 150 override it.
                column.MinWidth = 80;
                // Same exact, case-sensitive field name match as in the customer grid. Unmatched
                // fields drop through to the hidden branch at the end.
                if (column.FieldName.Equals("BuKr"))
                {
                    // In this grid too, BuKr gets the only minimum width below the default 80.
                    column.MinWidth = 50;
                    // Fixes the header text at exactly the field name instead of a derived header.
                    column.Caption = "BuKr";
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // BuKr has no display format, so DisplayText filtering here works on the plain
                    // value.
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("AltKonto"))
                {
                    // Restates the default 80, so AltKonto keeps that width even if the shared
                    // default above changes.
                    column.MinWidth = 80;
                    // No format string, so the account number shows without grouping or fixed
                    // decimals.
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.FilterMode = ColumnFilterMode.DisplayText;
                    // Centres only the cells. Header text is centred for all columns by the
                    // HeaderPanel setting.
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (column.FieldName.Equals("BEZEICHNUNG"))
                {
                    // The widest minimum goes to the text column, as in the customer grid.
                    column.MinWidth = 150;
                    // No FilterMode and no display format are set for BEZEICHNUNG, so it filters
                    // with the grid's default mode and shows its value unformatted.
                    column.Caption = "Bezeichnung";
                }
                else if (column.FieldName.Equals("EbSoll"))
                {
                    // EbSoll gets only the width, number format and filter mode, with a header
                    // derived from the field name.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // Same amount pattern as the customer grid: 1234567.891 shows as
                    // "1,234,567.89" under an English culture and as "1.234.567,89" under a German
                    // one, and zero shows as "0.00".
                    column.DisplayFormat.FormatString = "#,##0.00";
                    // Filtering uses the displayed text, so filter input must match the formatted
                    // amount, not the raw value.
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EbHaben"))
                {
                    // EbHaben matches EbSoll in every setting.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // 0.5 shows as "0.50" because the 0 before the decimal point forces a leading
                    // digit.
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EbSaldo"))
                {
                    // EbSaldo keeps its derived header. Only EndSaldo, the other AliceBlue column,
                    // is renamed.
                    column.MinWidth = 80;
                    // AliceBlue on header and cell, shared only with EndSaldo.
                    column.AppearanceHeader.BackColor = System.Drawing.Color.AliceBlue;
                    column.AppearanceCell.BackColor = System.Drawing.Color.AliceBlue;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // Negative balances keep their minus sign: -1234.5 shows as "-1,234.50" under
                    // an English culture.
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("EndSaldo"))
                {
                    // EndSaldo repeats the EbSaldo settings and adds the caption.
                    column.MinWidth = 80;
                    column.AppearanceHeader.BackColor = System.Drawing.Color.AliceBlue;
                    column.AppearanceCell.BackColor = System.Drawing.Color.AliceBlue;
                    // EndSaldo is the only column renamed to "Saldo".
                    column.Caption = "Saldo";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JvkzSoll"))
                {
                    // JvkzSoll is a plain amount column with a header derived from the field name.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JvkZHaben"))
                {
                    // As in the customer grid, the match string uses a capital Z, "JvkZHaben", and
                    // the case-sensitive comparison formats only a field spelled exactly this way.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("JahrBewegung"))
                {
                    // JahrBewegung is formatted like the other amounts and gets the shorter
                    // caption set next.
                    column.MinWidth = 80;
                    column.Caption = "Bewegung";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben01"))
                {
                    // The numbered Haben branches here must stay in step with Haben01 to Haben15
                    // in the customer grid, since the two methods share no code.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben02"))
                {
                    // Haben02 repeats the Haben01 settings.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben03"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben04"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben05"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben06"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben07"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben08"))
                {
                    // Haben08 uses the same settings as every other numbered column.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben09"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben10"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben11"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben12"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben13"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben14"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Haben15"))
                {
                    // Haben15 is the last numbered Haben branch in this grid.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("KONTO"))
                {
                    // KONTO sets no FilterMode, so it keeps the grid's default filter mode, unlike
                    // AltKonto.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    // Cells are centred like BuKr and AltKonto.
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // LightYellow is used only for KONTO.
                    column.AppearanceHeader.BackColor = System.Drawing.Color.LightYellow;
                    // Header and cell are coloured together so the column reads as one block.
                    column.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                }
                else if (column.FieldName.Equals("SaldoJahrSoll"))
                {
                    // A plain amount column with the shortened caption "JahrSoll", matching the
                    // customer grid.
                    column.MinWidth = 80;
                    column.Caption = "JahrSoll";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("SaldoJahrHaben"))
                {
                    // Mirrors SaldoJahrSoll apart from the field name and the caption.
                    column.MinWidth = 80;
                    column.Caption = "JahrHaben";
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll01"))
                {
                    // Soll01 to Soll15 share the settings of the numbered Haben columns. A field
                    // such as Soll1 or Soll16 matches no branch and is hidden.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll02"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }

                else if (column.FieldName.Equals("Soll03"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll04"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll05"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll06"))
                {
                    // Soll06 is configured like Soll01.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll07"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll08"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll09"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll10"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll11"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll12"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll13"))
                {
                    // Soll13 to Soll15 follow the same pattern as Soll01 to Soll12.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll14"))
                {
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (column.FieldName.Equals("Soll15"))
                {
                    // Soll15 is the last named branch. Anything unmatched after it is hidden by
                    // the else below.
                    column.MinWidth = 80;
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,##0.00";
                    column.FilterMode = ColumnFilterMode.DisplayText;
                }
                else
                {
                    // Any field without a branch is hidden. A new field shows only after a branch
                    // for it is added here and in the customer grid method.
                    column.Visible = false;
                }
            }
        }
    }
}
