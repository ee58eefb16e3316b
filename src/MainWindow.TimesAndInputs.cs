using System;
using System.Windows;
using System.IO.Ports;
using System.Threading;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Controls;

namespace Stair_Lighting_Driver
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Czasy kroków: tylko liczby
                /// <summary>
        /// переопределение TextBox для ввода только чисел
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_ani_1_time_2_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every time box in this region follows one rule: the box holds text that parses as a
            // double, or nothing. Any edit that leaves a non-number in the box empties it at once.
            String s = textBox_ani_1_time_2.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            // Parsing follows the current culture, so the accepted decimal and group separators
            // depend on it. Exponent form is accepted too: "1e3" stays, "12a" does not.
            if (double.TryParse(s, out a))
            {
            }
            else//если неправильное значение введено
            {
                // A partial entry that is not yet a number, such as a lone "-", is wiped too.
                // Clearing raises TextChanged again, so this handler runs once more with empty
                // text, which also fails to parse.
                textBox_ani_1_time_2.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_3_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_3.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_3.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_4_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_4.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_4.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_5_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_5.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_5.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_6_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_6.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_6.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_7_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_7.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_7.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_8_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_8.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_8.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_9_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_9.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_9.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_10_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_10.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_10.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_11_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_11.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_11.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_12_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_12.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_12.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_13_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_13.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_13.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_14_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_14.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_14.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_15_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_15.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_15.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_16_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_16.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_16.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_17_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_17.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_17.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_18_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_18.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_18.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_19_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_19.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_19.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_1_time_20_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_1_time_20.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_1_time_20.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }

        /// <summary>
        /// The second animation's time boxes, 1 to 20, use the same filter as the first
        /// animation's. Each handler touches only its own box.
        /// </summary>
        private void textBox_ani_2_time_1_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_1.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_1.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_2_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_2.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_2.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_3_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_3.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_3.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_4_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_4.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_4.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_5_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_5.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_5.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_6_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_6.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_6.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_7_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_7.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_7.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_8_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_8.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_8.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_9_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_9.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_9.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_10_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_10.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_10.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_11_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_11.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_11.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_12_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_12.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_12.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_13_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_13.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_13.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_14_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_14.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_14.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_15_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_15.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_15.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_16_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_16.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_16.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_17_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_17.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_17.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_18_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_18.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_18.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_19_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_19.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_19.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        /// <summary>
        /// Same numeric-only filter as textBox_ani_1_time_2_TextChanged.
        /// </summary>
        private void textBox_ani_2_time_20_TextChanged(object sender, TextChangedEventArgs e)
        {
            String s = textBox_ani_2_time_20.Text.Trim();//не менять, нужно для перевода строки в число
            double a;
            if (double.TryParse(s, out a))
            {
            }
            else
            {
                textBox_ani_2_time_20.Clear();//при ошибке всегда будет печатать пустую строчку
            }
        }
        #endregion

        /// <summary>
        /// Sends the same frame as button_fast_all_on_Click.
        /// </summary>
        private void button_set_all_100_percent_Click(object sender, RoutedEventArgs e)
        {
            // A frame is '!' + the selected driver address + the command + '*'. For example,
            // address "3" gives "!3ALLON*". The frame is written into the SerialData box first and
            // then sent from that box's text, so the box always shows the last frame built.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "ALLON*";
            SerialCmdSend(SerialData.Text);
            // Blocks the UI thread for 50 ms after each send, so frames from repeated clicks go
            // out at least that far apart.
            Thread.Sleep(50);
        }

        private void button1_Click_2(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Switches every output of the selected driver on in one frame.
        /// </summary>
        private void button_fast_all_on_Click(object sender, RoutedEventArgs e)
        {
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "ALLON*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);
        }

        /// <summary>
        /// Switches every output of the selected driver off in one frame. The frame layout is the
        /// same as for ALLON.
        /// </summary>
        private void button_fast_all_off_Click(object sender, RoutedEventArgs e)
        {
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "ALLOFF*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);
        }

        private void button_exit_all_Click(object sender, RoutedEventArgs e)
        {
            // The port is released before the window closes.
            serial.Close();
            Close();
        }

        #region Wejścia załączające i wyłączające
        private void radioButton_in1_off_Click(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// The off input and the on input may never be the same input. If input 1 is already the on
        /// input, picking it as the off input rolls the off choice back to the one stored in
        /// off_was (0 = none, 1 to 4 = input number). Otherwise the choice is accepted and
        /// remembered.
        /// </summary>
        private void radioButton_in1_off_Checked(object sender, RoutedEventArgs e)
        {
            if (radioButton_in1_on.IsChecked == true)
            {
                // Re-checking a radio in the off set runs that radio's own Checked handler.
                // none_off sets off_was to 0 again, and the others record the number they already
                // hold. For example, with on = input 1 and off_was = 3, picking off input 1
                // re-checks in3_off, and off_was stays 3. A value of off_was outside 0 to 4
                // matches no branch, and nothing is rolled back.
                if (off_was == 0)
                {
                    radioButton_none_off.IsChecked = true;
                }
                if (off_was == 1)
                {
                    radioButton_in1_off.IsChecked = true;
                }
                if (off_was == 2)
                {
                    radioButton_in2_off.IsChecked = true;
                }
                if (off_was == 3)
                {
                    radioButton_in3_off.IsChecked = true;
                }
                if (off_was == 4)
                {
                    radioButton_in4_off.IsChecked = true;
                }
            }
            else
            {
                // off_was is what later rollbacks return to, so it must change only when a choice
                // is accepted.
                radioButton_in1_off.IsChecked = true;
                off_was = 1;
            }
        }

        /// <summary>
        /// Same rule as radioButton_in1_off_Checked, for input 2.
        /// </summary>
        private void radioButton_in2_off_Checked(object sender, RoutedEventArgs e)
        {
            if (radioButton_in2_on.IsChecked == true)
            {
                if (off_was == 0)
                {
                    radioButton_none_off.IsChecked = true;
                }
                if (off_was == 1)
                {
                    radioButton_in1_off.IsChecked = true;
                }
                if (off_was == 2)
                {
                    radioButton_in2_off.IsChecked = true;
                }
                if (off_was == 3)
                {
                    radioButton_in3_off.IsChecked = true;
                }
                if (off_was == 4)
                {
                    radioButton_in4_off.IsChecked = true;
                }
            }
            else
            {
                radioButton_in2_off.IsChecked = true;
                off_was = 2;
            }
        }

        /// <summary>
        /// Same rule as radioButton_in1_off_Checked, for input 3.
        /// </summary>
        private void radioButton_in3_off_Checked(object sender, RoutedEventArgs e)
        {
            if (radioButton_in3_on.IsChecked == true)
            {
                if (off_was == 0)
                {
                    radioButton_none_off.IsChecked = true;
                }
                if (off_was == 1)
                {
                    radioButton_in1_off.IsChecked = true;
                }
                if (off_was == 2)
                {
                    radioButton_in2_off.IsChecked = true;
                }
                if (off_was == 3)
                {
                    radioButton_in3_off.IsChecked = true;
                }
                if (off_was == 4)
                {
                    radioButton_in4_off.IsChecked = true;
                }
            }
            else
            {
                radioButton_in3_off.IsChecked = true;
                off_was = 3;
            }
        }

        /// <summary>
        /// Same rule as radioButton_in1_off_Checked, for input 4.
        /// </summary>
        private void radioButton_in4_off_Checked(object sender, RoutedEventArgs e)
        {
            if (radioButton_in4_on.IsChecked == true)
            {
                if (off_was == 0)
                {
                    radioButton_none_off.IsChecked = true;
                }
                if (off_was == 1)
                {
                    radioButton_in1_off.IsChecked = true;
                }
                if (off_was == 2)
                {
                    radioButton_in2_off.IsChecked = true;
                }
                if (off_was == 3)
                {
                    radioButton_in3_off.IsChecked = true;
                }
                if (off_was == 4)
                {
                    radioButton_in4_off.IsChecked = true;
                }
            }
            else
            {
                radioButton_in4_off.IsChecked = true;
                off_was = 4;
            }
        }

        /// <summary>
        /// This mirrors the off handlers. If input 1 is already the off input, picking it as the on
        /// input rolls the on choice back to on_was (0 = none, 1 to 4 = input number). Otherwise
        /// on_was becomes 1.
        /// </summary>
        private void radioButton_in1_on_Checked_1(object sender, RoutedEventArgs e)
        {
            if (radioButton_in1_off.IsChecked == true)
            {
                if (on_was == 0)
                {
                    radioButton_none_on.IsChecked = true;
                }
                if (on_was == 1)
                {
                    radioButton_in1_on.IsChecked = true;
                }
                if (on_was == 2)
                {
                    radioButton_in2_on.IsChecked = true;
                }
                if (on_was == 3)
                {
                    radioButton_in3_on.IsChecked = true;
                }
                if (on_was == 4)
                {
                    radioButton_in4_on.IsChecked = true;
                }
            }
            else
            {
                radioButton_in1_on.IsChecked = true;
                on_was = 1;
            }
        }

        /// <summary>
        /// Same rule as radioButton_in1_on_Checked_1, for input 2.
        /// </summary>
        private void radioButton_in2_on_Checked(object sender, RoutedEventArgs e)
        {
            if (radioButton_in2_off.IsChecked == true)
            {
                if (on_was == 0)
                {
                    radioButton_none_on.IsChecked = true;
                }
                if (on_was == 1)
                {
                    radioButton_in1_on.IsChecked = true;
                }
                if (on_was == 2)
                {
                    radioButton_in2_on.IsChecked = true;
                }
                if (on_was == 3)
                {
                    radioButton_in3_on.IsChecked = true;
                }
                if (on_was == 4)
                {
                    radioButton_in4_on.IsChecked = true;
                }
            }
            else 
            {
                radioButton_in2_on.IsChecked = true;
                on_was = 2;
            }
        }

        /// <summary>
        /// Same rule as radioButton_in1_on_Checked_1, for input 3.
        /// </summary>
        private void radioButton_in3_on_Checked(object sender, RoutedEventArgs e)
        {
            if (radioButton_in3_off.IsChecked == true)
            {
                if (on_was == 0)
                {
                    radioButton_none_on.IsChecked = true;
                }
                if (on_was == 1)
                {
                    radioButton_in1_on.IsChecked = true;
                }
                if (on_was == 2)
                {
                    radioButton_in2_on.IsChecked = true;
                }
                if (on_was == 3)
                {
                    radioButton_in3_on.IsChecked = true;
                }
                if (on_was == 4)
                {
                    radioButton_in4_on.IsChecked = true;
                }
            }
            else 
            {
                radioButton_in3_on.IsChecked = true;
                on_was = 3;
            }
        }

        /// <summary>
        /// Same rule as radioButton_in1_on_Checked_1, for input 4.
        /// </summary>
        private void radioButton_in4_on_Checked(object sender, RoutedEventArgs e)
        {
            if (radioButton_in4_off.IsChecked == true)
            {
                if (on_was == 0)
                {
                    radioButton_none_on.IsChecked = true;
                }
                if (on_was == 1)
                {
                    radioButton_in1_on.IsChecked = true;
                }
                if (on_was == 2)
                {
                    radioButton_in2_on.IsChecked = true;
                }
                if (on_was == 3)
                {
                    radioButton_in3_on.IsChecked = true;
                }
                if (on_was == 4)
                {
                    radioButton_in4_on.IsChecked = true;
                }
            }
            else 
            {
                radioButton_in4_on.IsChecked = true;
                on_was = 4;
            }
        }

        /// <summary>
        /// "None" can never clash with an off input, so it is always accepted. Storing 0 lets a
        /// later rollback return to none.
        /// </summary>
        private void radioButton_none_on_Checked(object sender, RoutedEventArgs e)
        {
            on_was = 0;
        }

        /// <summary>
        /// "None" can never clash with an on input, so it is always accepted. Storing 0 lets a
        /// later rollback return to none.
        /// </summary>
        private void radioButton_none_off_Checked(object sender, RoutedEventArgs e)
        {
            off_was = 0;
        }
        #endregion       
    }
}
