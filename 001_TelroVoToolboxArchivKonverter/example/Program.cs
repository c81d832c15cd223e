using System;
using System.Windows.Forms;
using TelroVo.Toolbox.ArchivKonverter;
using TelroVo.Toolbox.Common.Parameter;

/// <summary>
/// Öffnet den Optionsdialog des ArchivKonverters mit den Parametern aus desktoptoolbox/config.
/// </summary>
static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new Form_Options(new ParameterImport()));
    }
}
