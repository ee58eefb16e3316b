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
            string captp = "Reset";
            string msgp = "Wykonać reset urządzenia? " + Environment.NewLine + "Wszystkie dotychczasowe ustawienia zostaną skasowane.";
            int rep = (int)System.Windows.MessageBox.Show(msgp, captp, System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (rep == ((int)System.Windows.MessageBoxResult.Yes))
            {
                SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "RESET*";
                SerialCmdSend(this.SerialData.Text);
            }
        }

        private void image1_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
    }
}
