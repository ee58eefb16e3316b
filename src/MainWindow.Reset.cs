/*
 * Asks the user to confirm a device reset and, only on Yes, sends a reset command over the serial
 * link to the driver selected in the address list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.IO.Ports;
using System.Windows.Threading;

namespace Stair_Lighting_Driver
{
    public partial class MainWindow : Window
    {
        private void button_set_reset_Click(object sender, RoutedEventArgs e)
        {
            string caption = "Reset";
            string message = "Wykonać reset urządzenia? " + Environment.NewLine + "Wszystkie dotychczasowe ustawienia zostaną skasowane.";
            MessageBoxResult answer = MessageBox.Show(message, caption, MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (answer == MessageBoxResult.Yes)
            {
                // The frame is "!", the selected address, then "RESET*", so address 3 gives
                // "!3RESET*"; with no selection Convert.ToString yields an empty address, giving
                // "!RESET*".
                SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "RESET*";
                SerialCmdSend(this.SerialData.Text);
            }
        }

        private void image1_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
    }
}
