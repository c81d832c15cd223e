/*
 * Configures how two DevExpress grid views display their columns: one grid of booking rows and one
 * balance list of ledger accounts. Each method walks the columns the view already holds. It makes
 * each column read-only and gives it a default minimum width of 80, then matches the column's
 * FieldName against a fixed list to set caption, width, alignment, number or date format, filter
 * mode and background colour. Any column whose field name is not in the list is hidden. Because
 * only existing columns are visited, the methods take effect only when called after the views have
 * their columns; columns added later keep their defaults.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Formats the bookings grid. Every matched column ends up visible with its tailored
        /// settings and every unmatched column ends up hidden, so the order of the if/else chain
        /// does not matter; each field name appears only once.
        /// </summary>
        private void Init_GridControl_Buchungen()
        {
            // Centres all column headers of this view at once, so the per-column branches below
            // only need to align cell text.
            gridView_Buchungen.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            // Each column passes through exactly one branch of the chain below. Settings made
            // before the chain are defaults that a branch may overwrite.
            foreach (GridColumn item in gridView_Buchungen.Columns)
            {
                // Switches off in-place editing, so the grid only displays the bound data and
                // users cannot change cells here.
                item.OptionsColumn.AllowEdit = false;
                // Sets every column visible first, so a repeated call also brings back listed
                // columns that were hidden before. Only the final else turns a column off again.
                item.Visible = true;
                // Baseline width for all columns. Branches that set no MinWidth, such as the FF1
                // to FF5 captions, keep this 80.
                item.MinWidth = 80;
                // string.Equals on strings compares ordinally and case-sensitively. A field named
                // "altkonto" would fall through to the final else and be hidden.
                if (item.FieldName.Equals("AltKonto"))
                {
                    // Repeats the default of 80. The branch mainly exists so AltKonto does not
                    // reach the hiding else.
                    item.MinWidth = 80;
                }
                else if (item.FieldName.Equals("AltGegenkonto"))
                {
                    item.MinWidth = 100;
                }
                else if (item.FieldName.Equals("BUCHUNGSDATUMTAG"))
                {
                    // Wider than most columns so the day-of-booking value is not cut off, and
                    // centred like the other short code columns.
                    item.MinWidth = 130;
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (item.FieldName.Equals("BUCHUNGSKREIS"))
                {
                    // Short code columns get a narrow width of 50 and an abbreviated caption, so
                    // the caption fits in that width.
                    item.MinWidth = 50;
                    item.Caption = "BuKr";
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // With DisplayText filtering, the column's filter works on the shown text
                    // rather than the raw cell value.
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("BUCHUNGSSL"))
                {
                    item.MinWidth = 50;
                    // Same pattern as the company code above: width 50, short caption, centred
                    // cells.
                    item.Caption = "BSl";
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (item.FieldName.Equals("BUCHSTEUERSL"))
                {
                    item.MinWidth = 60;
                    // Slightly wider (60) than the other code columns and centred.
                    item.Caption = "StSl";
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (item.FieldName.Equals("BUCHUNGSTEXT"))
                {
                    // The free-text column gets the largest minimum width in this grid (200)
                    // because it carries the longest values.
                    item.MinWidth = 200;
                    item.Caption = "Text";
                }
                else if (item.FieldName.Equals("BETRAG"))
                {
                    item.MinWidth = 90;
                    item.Caption = "Betrag";
                    // Numeric format with the pattern "#,##0.00": group separators and always two
                    // decimals. For example, 1234.5 is shown as 1,234.50, or 1.234,50 under German
                    // separators, since the pattern uses the current culture's symbols.
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    // Filters on the formatted text, so filter values look like what the user
                    // sees, such as "1,234.50", rather than the stored number.
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("BELEGDATUM"))
                {
                    item.MinWidth = 90;
                    // Only the format type is set here; no FormatString is given, so the date
                    // pattern is not fixed by this code.
                    item.DisplayFormat.FormatType = FormatType.DateTime;
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (item.FieldName.Equals("BU_FREIESFELD1"))
                {
                    // The five free-field columns only get short captions FF1 to FF5. They keep
                    // the default width 80 and stay visible.
                    item.Caption = "FF1";
                }
                else if (item.FieldName.Equals("BU_FREIESFELD2"))
                {
                    item.Caption = "FF2";
                }
                else if (item.FieldName.Equals("BU_FREIESFELD3"))
                {
                    item.Caption = "FF3";
                }
                else if (item.FieldName.Equals("BU_FREIESFELD4"))
                {
                    item.Caption = "FF4";
                }
                else if (item.FieldName.Equals("BU_FREIESFELD5"))
                {
                    item.Caption = "FF5";
                }
                else if (item.FieldName.Equals("BELEGNR"))
                {
                    item.MinWidth = 90;
                    // The two document-number columns share width 90 and are told apart only by
                    // the captions Beleg1 and Beleg2.
                    item.Caption = "Beleg1";
                }
                else if (item.FieldName.Equals("BELEGNR2"))
                {
                    item.MinWidth = 90;
                    item.Caption = "Beleg2";
                }
                else if (item.FieldName.Equals("BELEGLINK"))
                {
                    // Gets a wider minimum than the default but keeps its field name as caption.
                    item.MinWidth = 100;
                }
                else if (item.FieldName.Equals("GEGENKONTO"))
                {
                    item.MinWidth = 90;
                    // Header and cells are light yellow, the same highlight as KONTO below, so
                    // account and contra account stand out as a pair.
                    item.AppearanceHeader.BackColor = Color.LightYellow;
                    item.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (item.FieldName.Equals("GKOST1"))
                {
                }
                else if (item.FieldName.Equals("GKOST2"))
                {
                }
                else if (item.FieldName.Equals("KaldenderJahrJahr"))
                {
                    // The empty GKOST1 and GKOST2 branches above, like KOST1 and KOST2 below,
                    // exist only to keep those columns visible with default settings. Here the
                    // year and month fields are matched by their exact spelling and given short
                    // centred captions.
                    item.MinWidth = 50;
                    item.Caption = "Jahr";
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (item.FieldName.Equals("KaldenderJahrMonat"))
                {
                    // A month value is short, so 60 is enough, with the caption "Monat".
                    item.MinWidth = 60;
                    item.Caption = "Monat";
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (item.FieldName.Equals("KONTO"))
                {
                    // Mirrors the GEGENKONTO highlight: light yellow on both header and cells.
                    item.MinWidth = 80;
                    item.AppearanceHeader.BackColor = Color.LightYellow;
                    item.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (item.FieldName.Equals("KOST1"))
                {
                }
                else if (item.FieldName.Equals("KOST2"))
                {
                }
                else if (item.FieldName.Equals("UKONTO_KONTO"))
                {
                    // Only the cells are yellow here and not the header, unlike KONTO and
                    // GEGENKONTO.
                    item.MinWidth = 60;
                    item.Caption = "Uk Kto";
                    item.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (item.FieldName.Equals("UKONTO_GKONTO"))
                {
                    item.MinWidth = 60;
                    // Same settings as the previous column, with the caption "Uk GKto" instead of
                    // "Uk Kto".
                    item.Caption = "Uk GKto";
                    item.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (item.FieldName.Equals("WAEHRUNGSID"))
                {
                    // Narrow centred column for the currency id with the caption "Whrg".
                    item.MinWidth = 50;
                    item.Caption = "Whrg";
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (item.FieldName.Equals("WKURS"))
                {
                    item.MinWidth = 50;
                    // The rate column gets only a short caption and width. No numeric format
                    // string is set, so the rate is not forced to two decimals like BETRAG.
                    item.Caption = "Kurs";
                }
                else if (item.FieldName.Equals("WjMonat"))
                {
                    // Centred and filtered by display text, like BUCHUNGSKREIS.
                    item.MinWidth = 70;
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else
                {
                    // Any field not named above, including new fields added to the data source
                    // later, stays hidden until a branch for it is added here.
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Formats the balance-list grid for ledger accounts in the same way. Unlike the bookings
        /// grid, this method never sets Visible to true. Listed columns keep their current
        /// visibility, and unlisted columns are hidden.
        /// </summary>
        private void Init_GridControl_Saldenliste_Sachkonten()
        {
            // Centres all header captions of this view. Per-column branches handle cell alignment
            // and colours.
            gridView_Salden_Sachkonten.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            foreach (GridColumn item in gridView_Salden_Sachkonten.Columns)
            {
                // Same defaults as in the bookings grid: read-only cells and minimum width 80
                // before the branch-specific overrides.
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 80;
                // The company code arrives here as "BuKr", whereas the bookings grid matches
                // "BUCHUNGSKREIS" and only captions it "BuKr".
                if (item.FieldName.Equals("BuKr"))
                {
                    item.MinWidth = 50;
                    item.Caption = "BuKr";
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("AltKonto"))
                {
                    item.MinWidth = 80;
                    // Marks the old account column as numeric but gives no format string, so it is
                    // not shown with the two-decimal amount pattern. It is centred and filtered by
                    // display text.
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.FilterMode = ColumnFilterMode.DisplayText;
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (item.FieldName.Equals("BEZEICHNUNG"))
                {
                    // Widest column of this grid (150), because it holds the account description.
                    item.MinWidth = 150;
                    item.Caption = "Bezeichnung";
                }
                else if (item.FieldName.Equals("EbSoll"))
                {
                    // Opening debit amount: the same amount pattern "#,##0.00" and display-text
                    // filtering used by every money column in this grid.
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("EbHaben"))
                {
                    // Opening credit amount, formatted exactly like EbSoll.
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("EbSaldo"))
                {
                    item.MinWidth = 80;
                    // Opening balance highlighted in AliceBlue on header and cells, the same
                    // colour as EndSaldo, so the two balance columns are visually grouped.
                    item.AppearanceHeader.BackColor = Color.AliceBlue;
                    item.AppearanceCell.BackColor = Color.AliceBlue;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("EndSaldo"))
                {
                    item.MinWidth = 80;
                    item.AppearanceHeader.BackColor = Color.AliceBlue;
                    item.AppearanceCell.BackColor = Color.AliceBlue;
                    // The closing-balance field is shown under the plain caption "Saldo".
                    item.Caption = "Saldo";
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("JvkzSoll"))
                {
                    // Amount column with the standard two-decimal pattern and display-text
                    // filtering.
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("JvkZHaben"))
                {
                    // The field name here has a capital Z, unlike "JvkzSoll" above. Matching is
                    // case-sensitive, so each spelling must equal the bound field exactly or the
                    // column is hidden.
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("JahrBewegung"))
                {
                    item.MinWidth = 80;
                    // Yearly movement amount, captioned "Bewegung", with the standard amount
                    // format.
                    item.Caption = "Bewegung";
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben01"))
                {
                    // Haben01 to Haben15 are fifteen period credit columns with identical
                    // settings: width 80, pattern "#,##0.00", and filtering on display text.
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben02"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben03"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben04"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben05"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben06"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben07"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben08"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben09"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben10"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben11"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben12"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben13"))
                {
                    // Periods 13 to 15 are handled the same way as 01 to 12, so these columns stay
                    // visible if the data source provides them.
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben14"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Haben15"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("KONTO"))
                {
                    // The account number is numeric, centred and light yellow on header and cells,
                    // matching the KONTO highlight in the bookings grid.
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    item.AppearanceHeader.BackColor = Color.LightYellow;
                    item.AppearanceCell.BackColor = Color.LightYellow;
                }
                else if (item.FieldName.Equals("SaldoJahrSoll"))
                {
                    item.MinWidth = 80;
                    // Annual debit total, shown as "JahrSoll" in the standard amount format.
                    item.Caption = "JahrSoll";
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("SaldoJahrHaben"))
                {
                    item.MinWidth = 80;
                    // Annual credit total, shown as "JahrHaben" in the standard amount format.
                    item.Caption = "JahrHaben";
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll01"))
                {
                    // Soll01 to Soll15 mirror the Haben columns: fifteen period debit columns with
                    // width 80, two-decimal amounts and display-text filtering.
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll02"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll03"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll04"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll05"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll06"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll07"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll08"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll09"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll10"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll11"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll12"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll13"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll14"))
                {
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else if (item.FieldName.Equals("Soll15"))
                {
                    // Last period debit column, formatted like the others in the series.
                    item.MinWidth = 80;
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "#,##0.00";
                    item.FilterMode = ColumnFilterMode.DisplayText;
                }
                else
                {
                    // Hides every field not named above. Because this method never sets Visible to
                    // true, a column hidden elsewhere stays hidden even when it is listed.
                    item.Visible = false;
                }
            }
        }
    }
}
