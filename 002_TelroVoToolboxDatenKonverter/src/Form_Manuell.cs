/*
 * Lists the provider names that a ThirdPartyProvidersImport supplies in a read-only, filterable
 * grid, and runs an analysis for the name the user picks. The three-argument constructor builds a
 * Faktoren object from the one passed in and fills the grid. The Prüfen button and a double-click
 * on a row both read the focused row's Provider value and pass it, with that object and its
 * Path_Import, to MandantenDaten on a new ThirdPartyProvidersImport.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;

namespace TelroVo.Toolbox.DatenKonverter
{
	public partial class Form_Manuell : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Built once with new Faktoren(faktoren) and reused by every analysis run from this form.
		/// </summary>
		Faktoren faktorenKopie;

		public Form_Manuell()
		{
			InitializeComponent();
			labelControl1.Text = "Es konnte kein eindeutiger Anbieter identifiziert werden.";
			labelControl2.Text = "Wählen Sie einen Anbieter und klicken dann auf prüfen, um eine Analyse zu erhalten.";
		}

		/// <summary>
		/// Chaining to this() runs InitializeComponent first, so the grid exists before
		/// Provider_Listing binds to it.
		/// </summary>
		public Form_Manuell(ThirdPartyProvidersImport thirdPartyProvidersImport, Faktoren faktoren, ParameterImport parameterImport) : this()
		{
			faktorenKopie = new Faktoren(faktoren);

			Provider_Listing(thirdPartyProvidersImport);


		}

		private void Provider_Listing(ThirdPartyProvidersImport thirdPartyProvidersImport)
		{
			List<ProviderCheck> providerChecks = new List<ProviderCheck>();
			foreach (IThirdPartyProvider thirdPartyProvider in thirdPartyProvidersImport.Providers)
			{
				// Each name from EmbeddedProvider becomes its own row, so one provider class with
				// several names gives several rows sharing the same Klasse and flags.
				foreach (string anbieterName in thirdPartyProvider.EmbeddedProvider())
				{
					ProviderCheck providerCheck = new ProviderCheck();

					providerCheck.Provider = anbieterName;

					// Takes the fifth dot-separated segment of the class name, e.g. "A.B.C.D.E.F"
					// gives "E".
					providerCheck.Klasse = thirdPartyProvider.NameDerKlasse.Split('.')[4];
					providerCheck.Fibu = thirdPartyProvider.chk_Finanzbuchhaltung_Checked;
					providerCheck.Anl = thirdPartyProvider.chk_Anlagenbuchhaltung_Checked;
					providerCheck.Belege = thirdPartyProvider.Dokumente_Aufbereiten;
					providerChecks.Add(providerCheck);
				}
			}

			// With no names the grid stays unbound and the group caption keeps its designer text.
			if (providerChecks.Count > 0)
			{
				providerChecks = providerChecks.OrderBy(f => f.Provider).ToList();
				gridControl_Provider.DataSource = providerChecks;
				// The grid creates its columns from ProviderCheck's properties when DataSource is
				// set, so the column setup must come after binding or its loop finds no columns.
				Init_gridControl_Provider();

				groupControl_Manuell_Provider.Text = "Fremdanbieter prüfen - Anzahl " + providerChecks.Count;
			}
		}

		private void Init_gridControl_Provider()
		{
			gridView_Provider.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
			gridView_Provider.OptionsView.ShowAutoFilterRow = true;
			gridView_Provider.OptionsView.ShowGroupPanel = false;
			foreach (GridColumn gridColumn in gridView_Provider.Columns)
			{
				gridColumn.OptionsColumn.AllowEdit = false;

				// Field names here must match ProviderCheck's property names exactly; renaming a
				// property silently skips its column setup.
				if (gridColumn.FieldName.Equals("Provider"))
				{
					gridColumn.FilterMode = ColumnFilterMode.DisplayText;
					gridColumn.Width = 150;
				}
				else if (gridColumn.FieldName.Equals("Klasse"))
				{
					// Hidden from view but still present in the bound data.
					gridColumn.Visible = false;
					gridColumn.FilterMode = ColumnFilterMode.DisplayText;
					gridColumn.Width = 130;
				}
				else if (gridColumn.FieldName.Equals("Fibu"))
				{
					gridColumn.Width = 50;
				}
				else if (gridColumn.FieldName.Equals("Anl"))
				{
					gridColumn.Width = 50;
				}
				else if (gridColumn.FieldName.Equals("Belege"))
				{
					gridColumn.Width = 60;
				}				
			}
		}

		/// <summary>
		/// The focused row's Provider name drives the analysis. The import path comes from
		/// faktorenKopie, which only the three-argument constructor sets.
		/// </summary>
		private void Btn_Pruefen_Click(object sender, EventArgs e)
		{
			// GetFocusedRowCellValue gives null when no data row is focused, e.g. when the filter
			// leaves the grid empty.
			if(gridView_Provider.GetFocusedRowCellValue("Provider")!=null)
			{
				ThirdPartyProvidersImport thirdPartyProvidersImport_Manuell = new ThirdPartyProvidersImport();
				string anbieterName = gridView_Provider.GetFocusedRowCellValue("Provider").ToString();
				thirdPartyProvidersImport_Manuell.MandantenDaten(anbieterName, faktorenKopie.Path_Import, faktorenKopie);
			}
            else
            {
				MessageBox.Show("Kein Fremdanbieter ausgewählt");
            }			
		}

		private void simpleButton_Abbruch_Click(object sender, EventArgs e)
		{
			Close();
		}

        private void gridView_Provider_DoubleClick(object sender, EventArgs e)
        {
			DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
			GridView view = sender as GridView;
			// Hit-testing the mouse position limits the action to double-clicks on a row or cell,
			// ignoring headers and empty grid space.
			GridHitInfo info = view.CalcHitInfo(ea.Location);

			if (info.InRow || info.InRowCell)
			{
				if (gridView_Provider.GetFocusedRowCellValue("Provider") != null)
				{
					ThirdPartyProvidersImport thirdPartyProvidersImport_Manuell = new ThirdPartyProvidersImport();
					string anbieterName = gridView_Provider.GetFocusedRowCellValue("Provider").ToString();
					thirdPartyProvidersImport_Manuell.MandantenDaten(anbieterName, faktorenKopie.Path_Import, faktorenKopie);					
				}
				else
				{
					MessageBox.Show("Kein Fremdanbieter ausgewählt");
				}
			}
		}
    }    

	/// <summary>
	/// One grid row; each property becomes a column whose field name is the property name.
	/// </summary>
	class ProviderCheck
    {
		public string Provider { get; set; }
		public string Klasse { get; set; }
		public bool Fibu { get; set; }
		public bool Anl { get; set; }
		public bool Belege { get; set; }
	}
}
