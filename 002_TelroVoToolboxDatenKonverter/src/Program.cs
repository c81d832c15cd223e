/*
 * Starts the application only when it is launched with a matching -Key argument or when
 * Statics.IsVorabstand is true. It then opens FormMain with the environment name taken from -Env,
 * which defaults to a fixed lowercase value. Arguments are scanned in order, any matching -Key
 * sets the flag, and the last -Env wins.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using TelroVo.Toolbox.Common.Parameter;

namespace TelroVo.Toolbox.DatenKonverter
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool _okKey = false;
            string _argEnv = "addison";

            if (args.Length > 0)
            {

                foreach (string arg in args)
                {
                    if (arg.StartsWith("-Key:"))
                    {
                        // The expected key is today's de-DE short date, ten characters in
                        // dd.MM.yyyy form. It is Base64-encoded to 16 characters, and the trailing
                        // "==" is trimmed, leaving 14. A longer key is cut to 14 characters before
                        // comparing; a shorter one fails.
                        string _partArg = arg.Substring("-Key:".Length);
                        
                        DateTime _today = DateTime.Now.Date;
                        string _todayStr = string.Empty;
                        _todayStr = _today.ToString("d", CultureInfo.CreateSpecificCulture("de-DE"));
                        _todayStr = Convert.ToBase64String(Encoding.Default.GetBytes(_todayStr)).TrimEnd('=');

                        if (_todayStr.Length < _partArg.Length)
                        {
                            _partArg = _partArg.Substring(0, _todayStr.Length);
                        }
                        if (String.Compare(_partArg, _todayStr) == 0)
                        {
                            _okKey = true;
                        }
                    }
                    else if (arg.StartsWith("-Env:"))
                    {
                        // The value is lowercased, and a later -Env argument overrides an earlier
                        // one.
                        _argEnv = arg.Substring("-Env:".Length).ToLower();
                    }
                }
            }
            if (Statics.IsVorabstand)
                _okKey = true;
            if (!_okKey)
            {
                if (!Statics.IsVorabstand)
                {
                    MessageBox.Show("Ein direkter Aufruf ist nicht möglich." + Environment.NewLine + "Starten Sie den GdPDU-Datenkonverter über den Menüpunkt in der Hauptanwendung.", "GdPDU-Datenkonverter",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returns before any form is created, so the process ends.
                    return;
                }
                
            }

            Application.EnableVisualStyles(); //XP look and feel
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new FormMain(_argEnv));
        }
    }
}
