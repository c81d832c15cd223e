/*
 * Shows the account findings of a conversion run on tabbed grid pages and lets the user export
 * them to a semicolon-separated file. The parameterless constructor hides all nine pages, and the
 * parameterised constructor then shows and binds only those whose source list or dictionary has
 * entries. Which set of pages it uses depends on faktoren.KrWechselAktiv: hint pages built from
 * the static ThirdPartyProvidersImport lists, or redirect pages built from the static Kontenrahmen
 * lists. The rejection checks and both close buttons report the outcome through AllesOk and
 * faktoren.Abbruch, which the caller reads after the form is gone.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using TelroVo.Toolbox.Common.Parameter;
using DevExpress.XtraEditors;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
    public partial class Form_Information_Konvertierung : XtraForm
    {
        #region Eigenschaften

        /// <summary>
        /// Target folder for the exported CSV, copied from faktoren.Path_Import. It stays empty if
        /// only the parameterless constructor runs, and Path.Combine("", "x.csv") then gives just
        /// "x.csv", a path relative to the current directory.
        /// </summary>
        private string PathRohdaten { get; set; } = string.Empty;
        /// <summary>
        /// Starts true. It is set to false by a rejection found in the Buchungen grids, by both
        /// buttons and by the FormClosing handler.
        /// </summary>
        public bool AllesOk { get; set; } = true;

        #endregion Eigenschaften

        #region Konstruktor

        /// <summary>
        /// Builds the designer layout and then hides every page, so a page only appears once the
        /// parameterised constructor finds data for it.
        /// </summary>
        public Form_Information_Konvertierung()
        {
            InitializeComponent();

            // Sets the neutral border colour that the rejection checks in the Init methods later
            // replace with red.
            groupControl_Ergebnis_Konvertierung.Appearance.BorderColor = System.Drawing.Color.LightYellow;

            // The designer adds all nine pages to the tab pane, so each one must be hidden here
            // explicitly.
            Tp_SSL.PageVisible = false;
            Tp_Umleitung_Buchungen.PageVisible = false;
            Tp_Umleitung_Kontenplan.PageVisible = false;
            Tp_Umleitung_Personenkonten.PageVisible = false;
            Tp_Umleitung_Sachkonten.PageVisible = false;
            Tp_Hinweis_Buchungen.PageVisible = false;
            Tp_Hinweis_Kontenplan.PageVisible = false;
            Tp_Hinweis_Personenkonten.PageVisible = false;
            Tp_Hinweis_Sachkonten.PageVisible = false;

        }

        /// <summary>
        /// Chains to this() first, so every page starts hidden before any is switched on. Each page
        /// is shown only when its list has at least one entry. Its grid gets the data as its
        /// DataSource before the matching Init method runs, because each Init loop sets up the
        /// grid's columns by the field names of that data.
        /// </summary>
        public Form_Information_Konvertierung(Faktoren faktoren,
            Kontenrahmen kontenrahmen, ThirdPartyProvidersImport thirdPartyProvidersImport) :
            this()
        {
            // Keeps the import folder for the export handler, which runs long after the faktoren
            // reference is gone.
            PathRohdaten = faktoren.Path_Import;

            // Initial selection. Both branches below overwrite it with their own priority chain.
            tabPane_Ergebnis_Main.SelectedPage = Tp_Umleitung_Buchungen;

            // Without a chart-of-accounts change, only the hint lists from the third-party import
            // are shown. With one, the redirect lists that Kontenrahmen collected during
            // conversion are shown instead.
            if (!faktoren.KrWechselAktiv)
            {
                if (kontenrahmen.Dict_SSL_Fehlende.Count > 0)
                {
                    // ToLower makes the check case-insensitive, so "Addison" and "ADDISON" both
                    // match. For any other software value the missing tax keys stay hidden in this
                    // branch, even when Dict_SSL_Fehlende has entries.
                    if (faktoren.WkSoftware.ToLower() == "addison")
                    {
                        Tp_SSL.PageVisible = true;
                        gridControl_Hinweis_SSL.DataSource = kontenrahmen.Dict_SSL_Fehlende.ToArray();
                        Init_gridControl_Hinweis_SSL(faktoren);
                    }
                }

                // These lists are read as static members of the ThirdPartyProvidersImport type,
                // not through the constructor parameter. Whatever the import left in them is
                // therefore what gets shown.
                if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Count > 0)
                {
                    Tp_Hinweis_Buchungen.PageVisible = true;
                    gridControl_Hinweis_Buchungen.DataSource = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen;
                    // Runs the rejection check on this grid. It can set faktoren.Abbruch, so the
                    // caller sees the abort flag as soon as the constructor returns.
                    Init_GridControl_Hinweis_Buchungen(faktoren);
                }

                if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Count > 0)
                {
                    Tp_Hinweis_Kontenplan.PageVisible = true;
                    gridControl_Hinweis_Kontenplan.DataSource = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan;
                    Init_gridControl_Hinweis_Kontenplan();
                }

                if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Count > 0)
                {
                    Tp_Hinweis_Personenkonten.PageVisible = true;
                    gridControl_Hinweis_Personenkonten.DataSource = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten;
                    Init_GridControl_Hinweis_Personenkonten();
                }

                if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Count > 0)
                {
                    Tp_Hinweis_Sachkonten.PageVisible = true;
                    gridControl_Hinweis_Sachkonten.DataSource = ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten;
                    Init_GridControl_Hinweis_Sachkonten();
                }

                // Picks the first visible page in the order tax keys, bookings, chart of accounts,
                // general ledger accounts. If none of these is visible, it selects the
                // person-accounts page whether or not that page is visible.
                if (Tp_SSL.PageVisible) tabPane_Ergebnis_Main.SelectedPage = Tp_SSL;
                else if (Tp_Hinweis_Buchungen.PageVisible) tabPane_Ergebnis_Main.SelectedPage = Tp_Hinweis_Buchungen;
                else if (Tp_Hinweis_Kontenplan.PageVisible) tabPane_Ergebnis_Main.SelectedPage = Tp_Hinweis_Kontenplan;
                else if (Tp_Hinweis_Sachkonten.PageVisible) tabPane_Ergebnis_Main.SelectedPage = Tp_Hinweis_Sachkonten;
                else tabPane_Ergebnis_Main.SelectedPage = Tp_Hinweis_Personenkonten;

            }
            else
            {
                // In this branch the tax-key page does not depend on the accounting software.
                if (kontenrahmen.Dict_SSL_Fehlende.Count > 0)
                {
                    Tp_SSL.PageVisible = true;
                    gridControl_Hinweis_SSL.DataSource = kontenrahmen.Dict_SSL_Fehlende.ToArray();
                    Init_gridControl_Hinweis_SSL(faktoren);
                }

                // Each redirect list is bound as a ToArray() snapshot. Entries added to the static
                // list after this point do not reach the grid.
                if (Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Count > 0)
                {
                    Tp_Umleitung_Buchungen.PageVisible = true;
                    gridControl_Umleitung_Buchungen.DataSource = Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.ToArray();
                    // This Init call contains the check that turns a rejected redirect into an
                    // abort.
                    Init_gridControl_Umleitung_Buchungen(faktoren);

                }

                if (Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Count > 0)
                {
                    Tp_Umleitung_Kontenplan.PageVisible = true;
                    gridControl_Kontenplan.DataSource = Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.ToArray();
                    Init_gridControl_Umleitung_Kontenplan();
                }

                if (Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Count > 0)
                {
                    Tp_Umleitung_Personenkonten.PageVisible = true;
                    gridControl_Personenkonten.DataSource = Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.ToArray();
                    Init_gridControl_Personenkonten();
                }

                if (Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Count > 0)
                {
                    Tp_Umleitung_Sachkonten.PageVisible = true;
                    gridControl_Umleitung_Sachkonten.DataSource = Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.ToArray();
                    Init_gridControl_Umleitung_Sachkonten();
                }

                // Same priority chain as the hint branch, applied to the redirect pages, with
                // person accounts as the final fallback.
                if (Tp_SSL.PageVisible) tabPane_Ergebnis_Main.SelectedPage = Tp_SSL;
                else if (Tp_Umleitung_Buchungen.PageVisible) tabPane_Ergebnis_Main.SelectedPage = Tp_Umleitung_Buchungen;
                else if (Tp_Umleitung_Kontenplan.PageVisible) tabPane_Ergebnis_Main.SelectedPage = Tp_Umleitung_Kontenplan;
                else if (Tp_Umleitung_Sachkonten.PageVisible) tabPane_Ergebnis_Main.SelectedPage = Tp_Umleitung_Sachkonten;
                else tabPane_Ergebnis_Main.SelectedPage = Tp_Umleitung_Personenkonten;
            }

        }

        /// <summary>
        /// Runs on every close, including the ones started by the two buttons, and clears AllesOk.
        /// </summary>
        private void Form_Information_Konvertierung_FormClosing(object sender, FormClosingEventArgs e)
        {
            AllesOk = false;
        }

        #endregion Konstruktor

        #region Methoden

        /// <summary>
        /// Sets up the redirect bookings grid with read-only columns, a minimum width of 40 and
        /// German captions, and groups it by Kriterium. It then checks whether the grouping value
        /// at row handle 0 is "abgelehnt". If so, it clears AllesOk, sets faktoren.Abbruch and
        /// turns the group border red.
        /// </summary>
        private void Init_gridControl_Umleitung_Buchungen(Faktoren faktoren)
        {
            gridView_Umleitung_Buchungen.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // A Count summary with an empty format shows the number of rows in each Kriterium
            // group on its group row.
            gridView_Umleitung_Buchungen.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Umleitung_Buchungen.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 40;

                if (item.FieldName.Equals("Konto_Alt"))
                {
                    item.Caption = "Konto Alt";
                }
                else if (item.FieldName.Equals("Konto_Neu"))
                {
                    item.Caption = "Konto Neu";
                }
                else if (item.FieldName.Equals("Ereignis")) { }
                else if (item.FieldName.Equals("Kriterium"))
                {
                    item.MinWidth = 100;
                    // The guard adds the Kriterium grouping only while nothing is grouped yet, so
                    // the view never gets a second grouping level.
                    if (gridView_Umleitung_Buchungen.GroupedColumns.Count == 0) item.GroupIndex = 0;
                }
            }

            // Keeps the grouped Kriterium column visible as a normal column as well as in the
            // group rows.
            gridView_Umleitung_Buchungen.OptionsView.ShowGroupedColumns = true;

            // The comparison is exact and case-sensitive, so only "abgelehnt" triggers the abort.
            // The export handler instead compares the lowercased value, so there "Abgelehnt"
            // counts as well.
            if (gridView_Umleitung_Buchungen.GetGroupRowValue(0).ToString() == "abgelehnt")
            {
                AllesOk = false;
                faktoren.Abbruch = true;
                groupControl_Ergebnis_Konvertierung.Appearance.BorderColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Same column setup and Kriterium grouping as the redirect bookings grid, but with no
        /// rejection check, so this page never sets the abort flag.
        /// </summary>
        private void Init_gridControl_Umleitung_Sachkonten()
        {
            gridView_Umleitung_Sachkonten.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_Umleitung_Sachkonten.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Umleitung_Sachkonten.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 40;

                if (item.FieldName.Equals("Konto_Alt"))
                {
                    item.Caption = "Konto Alt";
                }
                else if (item.FieldName.Equals("Konto_Neu"))
                {
                    item.Caption = "Konto Neu";
                }
                else if (item.FieldName.Equals("Ereignis")) { }
                else if (item.FieldName.Equals("Kriterium"))
                {
                    item.MinWidth = 100;
                    if (gridView_Umleitung_Sachkonten.GroupedColumns.Count == 0) item.GroupIndex = 0;
                }
            }

            gridView_Umleitung_Sachkonten.OptionsView.ShowGroupedColumns = true;
        }

        /// <summary>
        /// Sets up the redirect person-accounts grid in the same way as the general ledger grid,
        /// again with no rejection check.
        /// </summary>
        private void Init_gridControl_Personenkonten()
        {
            gridView_Personenkonten.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_Personenkonten.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Personenkonten.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 40;

                if (item.FieldName.Equals("Konto_Alt"))
                {
                    item.Caption = "Konto Alt";
                }
                else if (item.FieldName.Equals("Konto_Neu"))
                {
                    item.Caption = "Konto Neu";
                }
                else if (item.FieldName.Equals("Ereignis")) { }
                else if (item.FieldName.Equals("Kriterium"))
                {
                    item.MinWidth = 100;
                    if (gridView_Personenkonten.GroupedColumns.Count == 0) item.GroupIndex = 0;
                }
            }

            gridView_Personenkonten.OptionsView.ShowGroupedColumns = true;
        }

        /// <summary>
        /// Sets up the redirect chart-of-accounts grid in the same way. This grid is bound to
        /// list_Umleitung_Konvertierung_Kontenplan.
        /// </summary>
        private void Init_gridControl_Umleitung_Kontenplan()
        {
            gridView_Kontenplan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_Kontenplan.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Kontenplan.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 40;

                if (item.FieldName.Equals("Konto_Alt"))
                {
                    item.Caption = "Konto Alt";
                }
                else if (item.FieldName.Equals("Konto_Neu"))
                {
                    item.Caption = "Konto Neu";
                }
                else if (item.FieldName.Equals("Ereignis")) { }
                else if (item.FieldName.Equals("Kriterium"))
                {
                    item.MinWidth = 100;
                    if (gridView_Kontenplan.GroupedColumns.Count == 0) item.GroupIndex = 0;
                }
            }

            gridView_Kontenplan.OptionsView.ShowGroupedColumns = true;
        }

        /// <summary>
        /// Sets up the booking hints grid. Only KONTO and Abgelehnt are shown, in that order and
        /// captioned Konto and Fehler, and the rows are grouped by Abgelehnt.
        /// </summary>
        private void Init_GridControl_Hinweis_Buchungen(Faktoren faktoren)
        {
            gridView_Hinweis_Buchungen.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_Hinweis_Buchungen.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Hinweis_Buchungen.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 80;
                // Every column is hidden first, and only the listed field names are switched back
                // on. New fields added to the bound type stay invisible unless they are added
                // here.
                item.Visible = false;

                if (item.FieldName.Equals("KONTO"))
                {
                    item.VisibleIndex = 0;
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "Konto";
                }
                else if (item.FieldName.Equals("Abgelehnt"))
                {
                    item.VisibleIndex = 1;
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "Fehler";
                    if (gridView_Hinweis_Buchungen.GroupedColumns.Count == 0) item.GroupIndex = 0;
                    // Rejected (true) sorts before false, so the check below reads it at handle 0.
                    item.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

            gridView_Hinweis_Buchungen.OptionsView.ShowGroupedColumns = true;

            // Like the redirect check, this reads the first group of the Abgelehnt grouping set in
            // the loop above, which the descending order puts on rejected entries.
            // Convert.ToBoolean turns the group value into the rejected flag, and true aborts the
            // run.
            if (Convert.ToBoolean(gridView_Hinweis_Buchungen.GetGroupRowValue(0)))
            {
                AllesOk = false;
                faktoren.Abbruch = true;
                groupControl_Ergebnis_Konvertierung.Appearance.BorderColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Shows KONTO, AltKonto and Abgelehnt, groups by Abgelehnt and expands every group. No
        /// VisibleIndex is set, so the columns keep their existing order.
        /// </summary>
        private void Init_GridControl_Hinweis_Personenkonten()
        {
            gridView_Hinweis_Personenkonten.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_Hinweis_Personenkonten.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Hinweis_Personenkonten.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 80;
                item.Visible = false;

                if (item.FieldName.Equals("KONTO"))
                {
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "Konto";
                }
                else if (item.FieldName.Equals("AltKonto"))
                {
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "Altkonto";
                }
                else if (item.FieldName.Equals("Abgelehnt"))
                {
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "Fehler";
                    if (gridView_Hinweis_Personenkonten.GroupedColumns.Count == 0) item.GroupIndex = 0;
                }
            }

            gridView_Hinweis_Personenkonten.OptionsView.ShowGroupedColumns = true;

            // Expanding after the grouping has been set means the user sees every row at once
            // instead of collapsed group headers.
            gridView_Hinweis_Personenkonten.ExpandAllGroups();
        }

        /// <summary>
        /// Same as the person-accounts hints, but without the AltKonto column.
        /// </summary>
        private void Init_GridControl_Hinweis_Sachkonten()
        {
            gridView_Hinweis_Sachkonten.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_Hinweis_Sachkonten.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Hinweis_Sachkonten.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 80;
                item.Visible = false;

                if (item.FieldName.Equals("KONTO"))
                {
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "Konto";
                }
                else if (item.FieldName.Equals("Abgelehnt"))
                {
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "Fehler";
                    if (gridView_Hinweis_Sachkonten.GroupedColumns.Count == 0) item.GroupIndex = 0;
                }
            }

            gridView_Hinweis_Sachkonten.OptionsView.ShowGroupedColumns = true;

            gridView_Hinweis_Sachkonten.ExpandAllGroups();
        }

        /// <summary>
        /// Same setup as the general ledger hints, applied to the chart-of-accounts hint list.
        /// </summary>
        private void Init_gridControl_Hinweis_Kontenplan()
        {
            gridView_Hinweis_Kontenplan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_Hinweis_Kontenplan.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Hinweis_Kontenplan.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 80;
                item.Visible = false;

                if (item.FieldName.Equals("KONTO"))
                {
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "Konto";
                }
                else if (item.FieldName.Equals("Abgelehnt"))
                {
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "Fehler";
                    if (gridView_Hinweis_Kontenplan.GroupedColumns.Count == 0) item.GroupIndex = 0;
                }
            }

            gridView_Hinweis_Kontenplan.OptionsView.ShowGroupedColumns = true;

            gridView_Hinweis_Kontenplan.ExpandAllGroups();
        }

        /// <summary>
        /// Configures the missing tax key grid, which the constructor binds to
        /// Dict_SSL_Fehlende.ToArray(). Only the Key and Value fields stay visible, captioned as
        /// original and Addison keys. No grouping is set in the code here.
        /// </summary>
        private void Init_gridControl_Hinweis_SSL(Faktoren faktoren)
        {
            gridView_Hinweis_SSL.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_Hinweis_SSL.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, string.Empty);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView_Hinweis_SSL.Columns)
            {
                item.OptionsColumn.AllowEdit = false;
                item.MinWidth = 80;
                item.Visible = false;

                // The key column text is also centred, not just its header.
                if (item.FieldName.Equals("Key"))
                {
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "SSL Original";
                    item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (item.FieldName.Equals("Value"))
                {
                    item.Visible = true;
                    item.MinWidth = 60;
                    item.Caption = "SSL Addison";
                }
            }

            // Has no visible effect unless groups exist, and none are set in the code here.
            gridView_Hinweis_SSL.ExpandAllGroups();
        }

        #endregion Methoden

        #region Events

        /// <summary>
        /// Leaves faktoren.Abbruch as it is and clears AllesOk before closing.
        /// </summary>
        private void Form_Ergebnis_Btn_Close_Click(object sender, EventArgs e)
        {
            AllesOk = false;
            Close();
        }

        /// <summary>
        /// Writes one of two CSV files into PathRohdaten and then closes the form. If any redirect
        /// list has entries, it writes the error file; otherwise it writes the hints file. A write
        /// failure is only shown in a message box, and the form still closes with AllesOk false.
        /// </summary>
        private void Form_Ergebnis_Btn_Speichern_Click(object sender, EventArgs e)
        {
            // The single | operators evaluate all four Count checks. The result is true as soon as
            // any redirect list is non-empty, so the hints are only exported when all four are
            // empty.
            if (Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Count > 0 |
                Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Count > 0 |
                Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Count > 0 |
                Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Count > 0)
            {
                var neueListe = new List<string>();
                // File.WriteAllLines overwrites an existing file with this name in the import
                // folder.
                string dateiname = "dtb_Error_Konvertierung.csv";

                // WriteAllLines adds its own line break to every entry, so an embedded "\r\n"
                // produces an extra blank line. This header is followed by one empty line, and the
                // later "\r\n\r\n" entry gives three.
                neueListe.Add("Konto_Alt;Konto_Neu;Ereignis;Kriterium\r\n");

                if (Kontenrahmen.list_Umleitung_Konvertierung_Buchungen.Count > 0)
                {
                    neueListe.Add("\r\nBuchungen (Kriterium abgelehnt müssen umgeleitet werden)\r\n");

                    // Rejected bookings are written first, with a case-insensitive match: an item
                    // with Kriterium "Abgelehnt", Konto_Alt 1200 and Konto_Neu 1800 becomes
                    // "1200;1800;" plus Ergebnis plus ";Abgelehnt" in this first block.
                    foreach (Kontencheck item in Kontenrahmen.list_Umleitung_Konvertierung_Buchungen)
                    {
                        if (item.Kriterium.ToLower().Equals("abgelehnt"))
                        {
                            neueListe.Add(item.Konto_Alt.ToString() + ";" +
                            item.Konto_Neu.ToString() + ";" +
                            item.Ergebnis.ToString() + ";" +
                            item.Kriterium.ToString());
                        }
                    }

                    // Blank lines separate the rejected bookings from the remaining ones that
                    // follow.
                    neueListe.Add("\r\n\r\n");

                    // The second pass writes every booking the first pass skipped, so each booking
                    // appears exactly once.
                    foreach (Kontencheck item in Kontenrahmen.list_Umleitung_Konvertierung_Buchungen)
                    {
                        if (!item.Kriterium.ToLower().Equals("abgelehnt"))
                        {
                            neueListe.Add(item.Konto_Alt.ToString() + ";" +
                            item.Konto_Neu.ToString() + ";" +
                            item.Ergebnis.ToString() + ";" +
                            item.Kriterium.ToString());
                        }
                    }
                }
                // The chart-of-accounts, person-accounts and general ledger sections write every
                // entry without splitting off the rejected ones.
                if (Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan.Count > 0)
                {
                    neueListe.Add("\r\nKontenplan\r\n");

                    foreach (Kontencheck item in Kontenrahmen.list_Umleitung_Konvertierung_Kontenplan)
                    {
                        neueListe.Add(item.Konto_Alt.ToString() + ";" +
                            item.Konto_Neu.ToString() + ";" +
                            item.Ergebnis.ToString() + ";" +
                            item.Kriterium.ToString());
                    }
                }
                if (Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten.Count > 0)
                {
                    neueListe.Add("\r\nPersonenkonten\r\n");

                    foreach (Kontencheck item in Kontenrahmen.list_Umleitung_Konvertierung_Personenkonten)
                    {
                        neueListe.Add(item.Konto_Alt.ToString() + ";" +
                            item.Konto_Neu.ToString() + ";" +
                            item.Ergebnis.ToString() + ";" +
                            item.Kriterium.ToString());
                    }
                }
                if (Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten.Count > 0)
                {
                    neueListe.Add("\r\nSachkonten\r\n");

                    foreach (Kontencheck item in Kontenrahmen.list_Umleitung_Konvertierung_Sachkonten)
                    {
                        neueListe.Add(item.Konto_Alt.ToString() + ";" +
                            item.Konto_Neu.ToString() + ";" +
                            item.Ergebnis.ToString() + ";" +
                            item.Kriterium.ToString());
                    }
                }

                try
                {
                    // Code page 1252 writes the umlauts in the section titles as single bytes. The
                    // same combined path is then shown to the user.
                    File.WriteAllLines(System.IO.Path.Combine(PathRohdaten, dateiname), neueListe.ToArray(), Encoding.GetEncoding(1252));
                    MessageBox.Show("Die Daten wurden exportiert unter " + System.IO.Path.Combine(PathRohdaten, dateiname),
                        "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    // Only the exception text is shown. There is no retry, and the handler goes on
                    // to close the form.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Hints export. It only runs when all four redirect lists are empty.
                var neueListe = new List<string>();
                string dateiname = "dtb_Hinweise_Konvertierung.csv";

                // If all four hint lists are empty as well, the file contains only this header and
                // the blank line after it.
                neueListe.Add("Konto_Alt;Konto_Neu\r\n");

                if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen.Count > 0)
                {
                    neueListe.Add("\r\nBuchungen (müssen / sollten umgeleitet werden)\r\n");

                    // Each hint line is the old account followed by the new one: AltKonto 4400
                    // with KONTO 8400 is written as "4400;8400".
                    foreach (Buchung item in ThirdPartyProvidersImport.Liste_Hinweis_Konten_Buchungen)
                    {
                        neueListe.Add(item.AltKonto.ToString() + ";" + item.KONTO.ToString());
                    }
                }
                if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan.Count > 0)
                {
                    neueListe.Add("\r\nKontenplan\r\n");

                    foreach (Sachkonto item in ThirdPartyProvidersImport.Liste_Hinweis_Konten_Kontenplan)
                    {
                        neueListe.Add(item.AltKonto.ToString() + ";" + item.KONTO.ToString());
                    }
                }
                if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten.Count > 0)
                {
                    neueListe.Add("\r\nPersonen\r\n");

                    foreach (Personenkonto item in ThirdPartyProvidersImport.Liste_Hinweis_Konten_Personenkonten)
                    {
                        neueListe.Add(item.AltKonto.ToString() + ";" + item.KONTO.ToString());
                    }
                }
                if (ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten.Count > 0)
                {
                    neueListe.Add("\r\nSachkonten\r\n");

                    foreach (Sachkonto item in ThirdPartyProvidersImport.Liste_Hinweis_Konten_Sachkonten)
                    {
                        neueListe.Add(item.AltKonto.ToString() + ";" + item.KONTO.ToString());
                    }
                }

                try
                {
                    // Same write-and-confirm step as the error export, with the hints file name.
                    File.WriteAllLines(System.IO.Path.Combine(PathRohdaten, dateiname), neueListe.ToArray(), Encoding.GetEncoding(1252));
                    MessageBox.Show("Die Daten wurden exportiert unter " + System.IO.Path.Combine(PathRohdaten, dateiname),
                        "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // Both export paths end here whether or not the write succeeded, so saving always
            // clears AllesOk and closes the form.
            AllesOk = false;
            Close();
        }

        #endregion Events
    }
}
