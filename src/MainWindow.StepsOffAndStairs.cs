/*
 * Keeps the second-animation controls for steps 11 to 20 in line with their "off" checkboxes, and
 * checks and sends the stair count. Each step has a Checked/Unchecked pair. Checked stashes the
 * step's time text in its own ani_2_time_N_temp field, shows zero, disables the step's inputs,
 * sets slider_out_N to 0 and ticks checkBox_ani_1_off_N. Unchecked undoes each of those steps, but
 * reads comboBox_anime2_type first, so the time box stays disabled while that index is 7 or 8. The
 * stair-count box is checked on every edit through the shared isNumber and Number fields, and the
 * save button turns its value into a serial command before calling button_load_Click.
 */
#pragma warning disable 1591

namespace Stair_Lighting_Driver {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;
    using System.Threading;
    using System.IO.Ports;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Windows.Baml2006;
    using System.Xaml;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window {

/// <summary>
/// The time text must be stored before it is overwritten with "0,00". The Unchecked handler puts
/// back exactly this stored string, so swapping the two lines would lose the value the user typed.
/// </summary>
private void checkBox_ani_2_off_11_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_11_temp = textBox_ani_2_time_11.Text;
            textBox_ani_2_time_11.Text = "0,00";
            textBox_ani_2_11.IsEnabled = false;
            textBox_ani_2_time_11.IsEnabled = false;
            slider_out_11.Value = 0;
            // Setting IsChecked to true raises the Checked event of the first-animation box for
            // the same step, so any handler attached to it runs inside this one.
            checkBox_ani_1_off_11.IsChecked = true;
        }

        private void checkBox_ani_2_off_11_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_11.Text = ani_2_time_11_temp;
            textBox_ani_2_11.IsEnabled = true;
            // The value box is always re-enabled, but the time box only when the type index is
            // neither 7 nor 8. With index 8 selected, for example, the saved time text comes back
            // but the box stays disabled.
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_11.IsEnabled = true;
            }
            // The slider always returns to 100 here, whatever value it had before Checked set it
            // to 0.
            slider_out_11.Value = 100;
            checkBox_ani_1_off_11.IsChecked = false;
        }

        /// <summary>
        /// Same stash-and-zero sequence as step 11, using ani_2_time_12_temp. Each step has its own
        /// temp field, so toggling one step never touches another step's saved time.
        /// </summary>
        private void checkBox_ani_2_off_12_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_12_temp = textBox_ani_2_time_12.Text;
            textBox_ani_2_time_12.Text = "0,00";
            textBox_ani_2_12.IsEnabled = false;
            textBox_ani_2_time_12.IsEnabled = false;
            slider_out_12.Value = 0;
            checkBox_ani_1_off_12.IsChecked = true;
        }

        /// <summary>
        /// If this runs without an earlier Checked on step 12, the temp field holds whatever was
        /// last stored in it, and that is what goes back into the time box.
        /// </summary>
        private void checkBox_ani_2_off_12_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_12.Text = ani_2_time_12_temp;
            textBox_ani_2_12.IsEnabled = true;
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_12.IsEnabled = true;
            }
            slider_out_12.Value = 100;
            checkBox_ani_1_off_12.IsChecked = false;
        }

private void checkBox_ani_2_off_13_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_13_temp = textBox_ani_2_time_13.Text;
            textBox_ani_2_time_13.Text = "0,00";
            textBox_ani_2_13.IsEnabled = false;
            textBox_ani_2_time_13.IsEnabled = false;
            slider_out_13.Value = 0;
            checkBox_ani_1_off_13.IsChecked = true;
        }

        private void checkBox_ani_2_off_13_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_13.Text = ani_2_time_13_temp;
            textBox_ani_2_13.IsEnabled = true;
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_13.IsEnabled = true;
            }
            slider_out_13.Value = 100;
            checkBox_ani_1_off_13.IsChecked = false;
        }

        /// <summary>
        /// Steps 14 to 20 repeat the same sequence. Nothing here shares code between the pairs, so
        /// a change to the rule for one step has to be made in each pair by hand.
        /// </summary>
        private void checkBox_ani_2_off_14_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_14_temp = textBox_ani_2_time_14.Text;
            textBox_ani_2_time_14.Text = "0,00";
            textBox_ani_2_14.IsEnabled = false;
            textBox_ani_2_time_14.IsEnabled = false;
            slider_out_14.Value = 0;
            checkBox_ani_1_off_14.IsChecked = true;
        }

        private void checkBox_ani_2_off_14_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_14.Text = ani_2_time_14_temp;
            textBox_ani_2_14.IsEnabled = true;
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_14.IsEnabled = true;
            }
            slider_out_14.Value = 100;
            checkBox_ani_1_off_14.IsChecked = false;
        }

        private void checkBox_ani_2_off_15_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_15_temp = textBox_ani_2_time_15.Text;
            textBox_ani_2_time_15.Text = "0,00";
            textBox_ani_2_15.IsEnabled = false;
            textBox_ani_2_time_15.IsEnabled = false;
            slider_out_15.Value = 0;
            checkBox_ani_1_off_15.IsChecked = true;
        }

        private void checkBox_ani_2_off_15_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_15.Text = ani_2_time_15_temp;
            textBox_ani_2_15.IsEnabled = true;
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_15.IsEnabled = true;
            }
            slider_out_15.Value = 100;
            checkBox_ani_1_off_15.IsChecked = false;
        }

        private void checkBox_ani_2_off_16_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_16_temp = textBox_ani_2_time_16.Text;
            textBox_ani_2_time_16.Text = "0,00";
            textBox_ani_2_16.IsEnabled = false;
            textBox_ani_2_time_16.IsEnabled = false;
            slider_out_16.Value = 0;
            checkBox_ani_1_off_16.IsChecked = true;
        }

        private void checkBox_ani_2_off_16_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_16.Text = ani_2_time_16_temp;
            textBox_ani_2_16.IsEnabled = true;
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_16.IsEnabled = true;
            }
            slider_out_16.Value = 100;
            checkBox_ani_1_off_16.IsChecked = false;
        }

        private void checkBox_ani_2_off_17_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_17_temp = textBox_ani_2_time_17.Text;
            textBox_ani_2_time_17.Text = "0,00";
            textBox_ani_2_17.IsEnabled = false;
            textBox_ani_2_time_17.IsEnabled = false;
            slider_out_17.Value = 0;
            checkBox_ani_1_off_17.IsChecked = true;
        }

        private void checkBox_ani_2_off_17_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_17.Text = ani_2_time_17_temp;
            textBox_ani_2_17.IsEnabled = true;
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_17.IsEnabled = true;
            }
            slider_out_17.Value = 100;
            checkBox_ani_1_off_17.IsChecked = false;
        }

        private void checkBox_ani_2_off_18_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_18_temp = textBox_ani_2_time_18.Text;
            textBox_ani_2_time_18.Text = "0,00";
            textBox_ani_2_18.IsEnabled = false;
            textBox_ani_2_time_18.IsEnabled = false;
            slider_out_18.Value = 0;
            checkBox_ani_1_off_18.IsChecked = true;
        }

        private void checkBox_ani_2_off_18_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_18.Text = ani_2_time_18_temp;
            textBox_ani_2_18.IsEnabled = true;
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_18.IsEnabled = true;
            }
            slider_out_18.Value = 100;
            checkBox_ani_1_off_18.IsChecked = false;
        }

        private void checkBox_ani_2_off_19_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_19_temp = textBox_ani_2_time_19.Text;
            textBox_ani_2_time_19.Text = "0,00";
            textBox_ani_2_19.IsEnabled = false;
            textBox_ani_2_time_19.IsEnabled = false;
            slider_out_19.Value = 0;
            checkBox_ani_1_off_19.IsChecked = true;
        }

        private void checkBox_ani_2_off_19_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_19.Text = ani_2_time_19_temp;
            textBox_ani_2_19.IsEnabled = true;
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_19.IsEnabled = true;
            }
            slider_out_19.Value = 100;
            checkBox_ani_1_off_19.IsChecked = false;
        }

        /// <summary>
        /// Step 20 is the highest step handled in this file, the same number as the upper limit
        /// accepted by the stair-count box below.
        /// </summary>
        private void checkBox_ani_2_off_20_Checked(object sender, RoutedEventArgs e) {
            ani_2_time_20_temp = textBox_ani_2_time_20.Text;
            textBox_ani_2_time_20.Text = "0,00";
            textBox_ani_2_20.IsEnabled = false;
            textBox_ani_2_time_20.IsEnabled = false;
            slider_out_20.Value = 0;
            checkBox_ani_1_off_20.IsChecked = true;
        }

        private void checkBox_ani_2_off_20_Unchecked(object sender, RoutedEventArgs e) {
            textBox_ani_2_time_20.Text = ani_2_time_20_temp;
            textBox_ani_2_20.IsEnabled = true;
            if (comboBox_anime2_type.SelectedIndex != 7 && comboBox_anime2_type.SelectedIndex != 8) {
                textBox_ani_2_time_20.IsEnabled = true;
            }
            slider_out_20.Value = 100;
            checkBox_ani_1_off_20.IsChecked = false;
        }

/// <summary>
/// Runs on every text change and parses into the shared isNumber and Number fields. Anything that
/// is not a whole number from 0 to 20 shows a warning and resets the text to "20". For example,
/// "25" and "-1" fail the range test, and an empty or non-numeric box fails TryParse. The reset
/// raises TextChanged again, which then parses 20 and passes.
/// </summary>
private void TextBox_ilosc_schodow_TextChanged(object sender, TextChangedEventArgs e) {
            isNumber = Int32.TryParse(TextBox_ilosc_schodow.Text, out Number);
            // The empty if-branch is the accepted case; only the else branch does any work.
            if (isNumber == true && Number >= 0 && Number <= 20) {
            } else {
                MessageBox.Show(@"Tylko liczby w zakresie 0-20");
                TextBox_ilosc_schodow.Text = "20";
            }
        }

        /// <summary>
        /// Asks a Yes/No question first; answering No returns with nothing sent and nothing
        /// reloaded.
        /// </summary>
        private void button_save_stair_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Czy napewno wykonać zapis?\nWszystkie dotychczasowe ustawienia zostaną utracone", "Zapis ilości schodów", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No) {
                return;
            } else {
                // The TextChanged check keeps the box to whole numbers from 0 to 20, so this
                // conversion succeeds and the value fits in two digits.
                int stair_temp = Convert.ToInt16(TextBox_ilosc_schodow.Text);
                string stair_text;
                // Pads the count to two digits so the command always carries two characters: 7
                // becomes "07", 0 becomes "00", and 15 stays "15".
                if (stair_temp < 10)
                {
                    stair_text = "0";
                    stair_text += Convert.ToString(stair_temp);
                }
                else
                {
                    stair_text = Convert.ToString(stair_temp);
                }
                // The frame is "!", then the selected driver address, then "STAIR=", the padded
                // count and "*". A count of 5 ends the frame with "STAIR=05*". The frame is
                // written into SerialData first, so that box shows the exact text handed to
                // SerialCmdSend.
                SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "STAIR=" + stair_text + "*";
                SerialCmdSend(SerialData.Text);
                // Blocks the UI thread for 50 ms between sending the command and the reload, so
                // the reload does not start straight after the write.
                Thread.Sleep(50);
                // Then runs the load button's handler, passing this click's sender and arguments.
                button_load_Click(sender, e);
            }
        }


    }
}

#pragma warning restore 1591
