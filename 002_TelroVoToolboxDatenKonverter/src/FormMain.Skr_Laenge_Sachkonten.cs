namespace TelroVo.Toolbox.DatenKonverter
{
    partial class FormMain
    {
        private void comboBoxEdit_Skr_Laenge_Sachkonten_SelectedValueChanged(object sender, System.EventArgs e)
        {
            long faktor = 1;

            // hier wird der Faktor für die Umrechnung aller Konten ermittelt
            // Die umzuleitenden Sachkontonummern sind immer mit 4 Stellen hinterlegt. 
            // je nachdem, welche Länge der SKR hat, muss die Anzahl der Stellen der vorhandenen Sachkontonummern ermittelt werden

            int Skr_Standard;
            Skr_Standard = System.Convert.ToInt32(comboBoxEdit_Skr_Skr_Standard.EditValue);

            int Skr_Neu_Skr_Laenge_Sachkonten;
            Skr_Neu_Skr_Laenge_Sachkonten = System.Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue);


            // hier wird die Faktorberechnung Bestandes SKR <> geänderter SKR unterschiedlich vorgenommen. 
            if (comboBoxEdit_Mandant_Skr_Alt.SelectedIndex == comboBoxEdit_Skr_Skr_Standard.SelectedIndex)
            {

                // die Konten bleiben gleich
                switch (Skr_Neu_Skr_Laenge_Sachkonten)
                {
                    case 4:
                        {
                            faktor = Kontenrahmen_Neu.Faktor1;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge4.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 4)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 5:
                        {
                            faktor = Kontenrahmen_Neu.Faktor2;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge5.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 5)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 6:
                        {
                            faktor = Kontenrahmen_Neu.Faktor3;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge6.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 6)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }

                            break;
                        }

                    case 7:
                        {
                            faktor = Kontenrahmen_Neu.Faktor4;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge7.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 7)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 8:
                        {
                            faktor = Kontenrahmen_Neu.Faktor5;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge8.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 8)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 9:
                        {
                            faktor = Kontenrahmen_Neu.Faktor6;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge9.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 9)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 10:
                        {
                            faktor = Kontenrahmen_Neu.Faktor7;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge10.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 10)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 11:
                        {
                            faktor = Kontenrahmen_Neu.Faktor8;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge11.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 11)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 12:
                        {
                            faktor = Kontenrahmen_Neu.Faktor9;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge12.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 12)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 13:
                        {
                            faktor = Kontenrahmen_Neu.Faktor10;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge13.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 13)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 14:
                        {
                            faktor = Kontenrahmen_Neu.Faktor11;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge14.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 14)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }

                    case 15:
                        {
                            faktor = Kontenrahmen_Neu.Faktor12;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge15.ToString();

                            if (string.IsNullOrEmpty(textEdit_Skr_Bis_Sachkonten.Text) == false)
                            {
                                if (textEdit_Skr_Bis_Sachkonten.Text.Length != 15)
                                {
                                    Skr_Neu_KorrekturErmittlung();
                                    faktor = 1;
                                }
                            }
                            break;
                        }
                }
            }
            else
            {
                // hier wird die neue Sachkontenlänge mit der alten verglichen und der Faktor in beide Richtungen ermittelt.
                switch (Skr_Neu_Skr_Laenge_Sachkonten)
                {
                    case 4:
                        {
                            faktor = Kontenrahmen_Neu.Faktor1;

                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge4.ToString();

                            break;
                        }

                    case 5:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge5.ToString();
                            break;
                        }

                    case 6:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge6.ToString();
                            break;
                        }

                    case 7:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor4;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 2)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge7.ToString();
                            break;
                        }

                    case 8:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor5;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor4;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 2)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 3)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge8.ToString();
                            break;
                        }

                    case 9:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor6;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor5;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 2)
                            {
                                faktor = Kontenrahmen_Neu.Faktor4;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 3)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 4)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge9.ToString();
                            break;
                        }

                    case 10:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor7;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor6;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 2)
                            {
                                faktor = Kontenrahmen_Neu.Faktor5;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 3)
                            {
                                faktor = Kontenrahmen_Neu.Faktor4;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 4)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 5)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge10.ToString();
                            break;
                        }

                    case 11:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor8;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor7;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 2)
                            {
                                faktor = Kontenrahmen_Neu.Faktor6;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 3)
                            {
                                faktor = Kontenrahmen_Neu.Faktor5;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 4)
                            {
                                faktor = Kontenrahmen_Neu.Faktor4;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 5)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 6)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge11.ToString();
                            break;
                        }

                    case 12:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor9;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor8;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 2)
                            {
                                faktor = Kontenrahmen_Neu.Faktor7;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 3)
                            {
                                faktor = Kontenrahmen_Neu.Faktor6;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 4)
                            {
                                faktor = Kontenrahmen_Neu.Faktor5;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 5)
                            {
                                faktor = Kontenrahmen_Neu.Faktor4;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 6)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 7)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge12.ToString();
                            break;
                        }

                    case 13:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor10;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor9;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 2)
                            {
                                faktor = Kontenrahmen_Neu.Faktor8;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 3)
                            {
                                faktor = Kontenrahmen_Neu.Faktor7;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 4)
                            {
                                faktor = Kontenrahmen_Neu.Faktor6;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 5)
                            {
                                faktor = Kontenrahmen_Neu.Faktor5;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 6)
                            {
                                faktor = Kontenrahmen_Neu.Faktor4;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 7)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 8)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge13.ToString();
                            break;
                        }

                    case 14:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor11;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor10;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 2)
                            {
                                faktor = Kontenrahmen_Neu.Faktor9;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 3)
                            {
                                faktor = Kontenrahmen_Neu.Faktor8;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 4)
                            {
                                faktor = Kontenrahmen_Neu.Faktor7;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 5)
                            {
                                faktor = Kontenrahmen_Neu.Faktor6;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 6)
                            {
                                faktor = Kontenrahmen_Neu.Faktor5;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 7)
                            {
                                faktor = Kontenrahmen_Neu.Faktor4;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 8)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 9)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge14.ToString();
                            break;
                        }

                    case 15:
                        {
                            if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 0)
                            {
                                faktor = Kontenrahmen_Neu.Faktor12;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 1)
                            {
                                faktor = Kontenrahmen_Neu.Faktor11;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 2)
                            {
                                faktor = Kontenrahmen_Neu.Faktor10;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 3)
                            {
                                faktor = Kontenrahmen_Neu.Faktor9;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 4)
                            {
                                faktor = Kontenrahmen_Neu.Faktor8;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 5)
                            {
                                faktor = Kontenrahmen_Neu.Faktor7;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 6)
                            {
                                faktor = Kontenrahmen_Neu.Faktor6;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 7)
                            {
                                faktor = Kontenrahmen_Neu.Faktor5;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 8)
                            {
                                faktor = Kontenrahmen_Neu.Faktor4;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 9)
                            {
                                faktor = Kontenrahmen_Neu.Faktor3;
                            }
                            else if (comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex == 10)
                            {
                                faktor = Kontenrahmen_Neu.Faktor2;
                            }
                            else
                            {
                                faktor = Kontenrahmen_Neu.Faktor1;
                            }
                            textEdit_Skr_Tdconv.EditValue = Kontenrahmen_Neu.SkrLaenge15.ToString();
                            break;
                        }
                }
            }

            // Anzahl der Stellen wurde ermittelt
            // hier erfolgt nun die Umrechnung 

            textEdit_Skr_Von_Sachkonten.EditValue = (Kontenrahmen_Neu.SachktoVon) * faktor;
            textEdit_Skr_Bis_Sachkonten.EditValue = (Kontenrahmen_Neu.SachktoBis) * faktor;

            textEdit_Skr_Verrechnung_Sachkonten.EditValue = (Kontenrahmen_Neu.Verrechnungskonto) * faktor;
            textEdit_Skr_Verrechnung_Debitoren.EditValue = (Kontenrahmen_Neu.OpDebitoren) * faktor;
            textEdit_Skr_Verrechnung_Kreditoren.EditValue = (Kontenrahmen_Neu.OpKreditoren) * faktor;

            textEdit_Skr_SV_Debitoren.EditValue = (Kontenrahmen_Neu.SvDebitoren) * faktor;
            textEdit_Skr_SV_Kreditoren.EditValue = (Kontenrahmen_Neu.SvKreditoren) * faktor;
            textEdit_Skr_SV_Sachkonten.EditValue = (Kontenrahmen_Neu.SvSachkonten) * faktor;

            if ((Skr_Standard != System.Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.EditValue)) & (Skr_Standard != 0))
            {
                KrUmleitung_Einlesen("", "", false);
            }

            if (faktoren.Vorab_Pruefung_Erledigt)
            {
                comboBoxEdit_Skr_Laenge_Personen.SelectedIndex = comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex;

                if (System.Convert.ToInt32(comboBoxEdit_Skr_Laenge_Sachkonten.EditValue) < System.Convert.ToInt32(comboBoxEdit_Mandant_Laenge_Sachkonten.EditValue))
                {
                    System.Windows.Forms.MessageBox.Show("Die Länge der Sachkonten ist kleiner als beim abgebenden Kontenrahmen\r\n\r\nBitte leiten Sie die Konten mit einer individuellen Umleitungstabelle um. ",
                        "SKR - Neu - Sachkontenlänge verkürzen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }

            if (Skr_Standard == System.Convert.ToInt32(comboBoxEdit_Mandant_Skr_Alt.SelectedItem))
            {
                if (comboBoxEdit_Skr_Laenge_Sachkonten.SelectedIndex != comboBoxEdit_Mandant_Laenge_Sachkonten.SelectedIndex)
                {
                    comboBoxEdit_Skr_Skr_Standard.Enabled = false;
                }
                else
                {
                    comboBoxEdit_Skr_Skr_Standard.Enabled = true;
                }
            }
        }
    }
}
