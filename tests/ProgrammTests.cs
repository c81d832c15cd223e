/*
 * Starts the program the way a user would and checks the result. Program.Main is called via
 * reflection with missing and with unusable arguments, and it must show one refusal dialog and
 * open no FormMain. FormMain is then built directly for two -Env values, and its default
 * selections and hidden pages are checked. Oberflaeche.Ausfuehren runs each action, and its result
 * is used as the list of dialog texts shown meanwhile.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using TelroVo.Toolbox.DatenKonverter;
using Xunit;

public class ProgrammTests
{
    [Fact]
    public void Ohne_Gueltigen_Schluessel_Startet_Kein_Hauptfenster()
    {
        // Main is static and non-public, so it can only be reached through reflection.
        MethodInfo main = typeof(FormMain).Assembly.GetType("TelroVo.Toolbox.DatenKonverter.Program")
            .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
        // The cases are no arguments at all, and a key built from three bytes together with an
        // environment.
        foreach (string[] argumente in new[] { new string[0], new[] { "-Key:" + Convert.ToBase64String(new byte[] { 1, 2, 3 }), "-Env:akte" } })
        {
            var dialoge = Oberflaeche.Ausfuehren(() => main.Invoke(null, new object[] { argumente }));

            Assert.Single(dialoge);
            Assert.Contains("Ein direkter Aufruf ist nicht möglich.", dialoge[0]);
        }
        // Neither call may leave a FormMain among the open forms.
        Assert.Empty(Application.OpenForms.Cast<Form>().OfType<FormMain>());
    }

    [Theory]
    [InlineData("addison", 0)]
    [InlineData("akte-sbs", 1)]
    public void Hauptfenster_Startet_Wie_Nach_Neuer_Import(string env, int ausgabe)
    {
        var dialoge = Oberflaeche.Ausfuehren(() =>
        {
            using (var form = new FormMain(env))
            {
                form.Show();
                // DoEvents lets the form finish its load handling before the controls are read.
                Application.DoEvents();

                Assert.Equal(new object[] { "0", "3", "4", "13", "42", "45", "49", "51", "520", "521", "580", "581", "585", "586" },
                    Oberflaeche.Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Skr_Standard").Properties.Items.Cast<object>());
                Assert.Equal(12, Oberflaeche.Feld<ComboBoxEdit>(form, "comboBoxEdit_Mandant_Laenge_Personen").Properties.Items.Count);
                Assert.Equal("unbekannt", Oberflaeche.Feld<ComboBoxEdit>(form, "comboBoxEdit_Skr_Versteuerung_Art").SelectedItem);
                // The selected output index depends on the environment: 0 for "addison", 1 for
                // "akte-sbs".
                Assert.Equal(ausgabe, Oberflaeche.Feld<ComboBoxEdit>(form, "cbx_Einstellungen_Ausgabe_WK").SelectedIndex);
                Assert.Equal("Automatisch", Oberflaeche.Feld<ComboBoxEdit>(form, "comboBoxEdit_Einstellungen_Speichern").SelectedItem);
                Assert.NotEmpty(Oberflaeche.Feld<BarEditItem>(form, "bar_Txt_Path_Import").EditValue.ToString());
                Assert.NotEmpty(Oberflaeche.Feld<BarEditItem>(form, "bar_Txt_Path_Export").EditValue.ToString());
                foreach (string seite in new[] { "Tp_Mandant", "Tp_Buchungen", "Tp_Sachkonten", "Tp_Debitoren", "Tp_Op_Kreditoren" })
                {
                    Assert.False(Oberflaeche.Feld<TabNavigationPage>(form, seite).PageVisible, seite);
                }
                // Converting stays disabled until an import has been read.
                Assert.False(Oberflaeche.Feld<BarButtonItem>(form, "bar_Btn_Convert").Enabled);
                form.Close();
            }
        });
        // Starting normally must raise no dialog.
        Assert.Empty(dialoge);
    }
}
