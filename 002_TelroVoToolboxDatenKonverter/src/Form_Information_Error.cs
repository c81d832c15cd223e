namespace TelroVo.Toolbox.DatenKonverter
{
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;
    using TelroVo.Toolbox.Common.Parameter;

    /// <summary>
    /// Zeigt die Einträge der Umleitungstabelle, die bei der Vorabprüfung außerhalb des neuen
    /// Kontenrahmens liegen.
    /// </summary>
    public partial class Form_Information_Error : XtraForm
    {
        public Form_Information_Error(Faktoren faktoren, Kontenrahmen kontenrahmen)
        {
            InitializeComponent();
            gridControl_Vorabpruefung.DataSource = Kontenrahmen.list_Umleitung_Vorabpruefung.ToArray();
        }

        private void simpleButton_Schliessen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
