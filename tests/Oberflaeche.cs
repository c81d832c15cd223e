using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Führt Oberflächencode auf einem eigenen STA-Thread aus und schließt modale Dialoge
/// (MessageBox, Form_Manuell, ...) selbst, damit kein Test hängen bleibt.
/// </summary>
internal static class Oberflaeche
{
    private static readonly BlockingCollection<Action> Auftraege = new BlockingCollection<Action>();

    static Oberflaeche()
    {
        var thread = new Thread(() =>
        {
            foreach (Action auftrag in Auftraege.GetConsumingEnumerable())
            {
                auftrag();
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.CurrentCulture = thread.CurrentUICulture = new CultureInfo("de-DE");
        thread.Start();
    }

    /// <summary>
    /// Führt die Aktion auf dem Oberflächen-Thread aus. Jeder modale Dialog, der sich dabei öffnet,
    /// wird an <paramref name="beiDialog"/> gegeben (Rückgabe: Ergebnis des Dialogs) und dann
    /// geschlossen. Liefert die Texte der Dialoge (Titel und Inhalt).
    /// </summary>
    internal static List<string> Ausfuehren(Action aktion, Func<Form, DialogResult> beiDialog = null)
    {
        var texte = new List<string>();
        Exception fehler = null;
        using (var fertig = new ManualResetEventSlim())
        {
            Auftraege.Add(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        FieldInfo meldung = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        texte.Add(form.Text + ": " + (meldung != null ? meldung.GetValue(form) : string.Join(" ", Texte(form))));
                        form.DialogResult = beiDialog == null ? DialogResult.OK : beiDialog(form);
                    }
                };
                timer.Start();
                try
                {
                    aktion();
                }
                catch (Exception ex)
                {
                    fehler = ex;
                }
                finally
                {
                    timer.Dispose();
                    fertig.Set();
                }
            });
            fertig.Wait();
        }
        if (fehler != null)
        {
            throw new Exception("Fehler auf dem Oberflächen-Thread", fehler);
        }
        return texte;
    }

    private static IEnumerable<string> Texte(Control control)
    {
        foreach (Control kind in control.Controls)
        {
            if (!string.IsNullOrEmpty(kind.Text))
            {
                yield return kind.Text;
            }
            foreach (string text in Texte(kind))
            {
                yield return text;
            }
        }
    }

    /// <summary>Liest ein privates Feld eines Objekts.</summary>
    internal static T Feld<T>(object objekt, string name)
    {
        return (T)objekt.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objekt);
    }

    /// <summary>Ruft eine private Methode eines Objekts auf.</summary>
    internal static object Aufruf(object objekt, string name, params object[] argumente)
    {
        return objekt.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(objekt, argumente);
    }
}
