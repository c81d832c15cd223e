/*
 * Checks that Form_Options, built on a fresh ParameterImport, shows in its provider grid exactly
 * the embedded providers of four named third-party providers, in sorted order. It also checks that
 * the provider tab caption carries their count, and that the SKR grid is bound to the very
 * ListeKontenrahmen list of the parameter object, which must hold 14 entries.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using TelroVo.Toolbox.ArchivKonverter;
using TelroVo.Toolbox.Common.Parameter;
using TelroVo.Toolbox.Datenkonverter.ThirdPartyProviders;
using Xunit;

public class ArchivKonverterTests
{
    [Fact]
    public void Optionen_Zeigen_Nur_Die_Vier_Anbieter_Und_Alle_Kontenrahmen()
    {
        // A provider counts when the fifth dot-separated part of its NameDerKlasse is one of the
        // four names. Their embedded providers are flattened and sorted, and the grid must list
        // them in that same order.
        var erwartet = new ThirdPartyProvidersImport().Providers
            .Where(p => new[] { "Agenda", "Eurodata", "Datev", "Simba" }.Contains(p.NameDerKlasse.Split('.')[4]))
            .SelectMany(p => p.EmbeddedProvider()).OrderBy(p => p).ToList();

        Oberflaeche.Ausfuehren(() =>
        {
            var parameterImport = new ParameterImport();
            using (var form = new Form_Options(parameterImport))
            {
                form.Show();
                var provider = (List<ProviderCheckOptions>)Oberflaeche.Feld<GridControl>(form, "gridControl_Options_Provider").DataSource;

                // Assert.Equal on two sequences compares them element by element, so order matters
                // as well as content.
                Assert.Equal(erwartet, provider.Select(p => p.Provider));
                Assert.Equal("Fremdanbieter - Anzahl: " + erwartet.Count, Oberflaeche.Feld<XtraTabPage>(form, "xtraTp_Provider").Text);
                Assert.Equal(14, parameterImport.ListeKontenrahmen.Count);
                // Assert.Same requires the same list instance rather than an equal copy, so the
                // grid must show the parameter object's own list.
                Assert.Same(parameterImport.ListeKontenrahmen, Oberflaeche.Feld<GridControl>(form, "gridControl_SKR").DataSource);
                form.Close();
            }
        });
    }
}
