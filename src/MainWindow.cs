/*
 * Turns the positions of the output sliders into fixed-width serial command frames for a lighting
 * driver picked from an address list. Window_Loaded fills the port and address lists, sets every
 * slider to 100, hides several panels and disables the tabs and send button until later steps
 * enable them. It also starts a one-second timer. Each slider handler pads its rounded-down value
 * to three digits, shows it as a percentage and builds a frame in the hidden SerialData box. It
 * then passes that text to SerialCmdSend, so SerialData.Text always holds the most recently built
 * frame.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO.Ports;
using System.Windows.Threading;
using Microsoft.Win32;
namespace Stair_Lighting_Driver
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Created unopened with the default SerialPort settings when the window is constructed.
        /// </summary>
        SerialPort serial = new SerialPort();

        private string recieved_data;

        private string last_data_string_from_driver;

        private int not_allow_to_send = 0;

        FlowDocument mcFlowDoc = new FlowDocument();
        Paragraph para = new Paragraph();

        private int Number;
        private bool isNumber;
        int send_special_ani_1 = 0;
        int send_special_ani_2 = 0;
        int delay = 0;
        private int start_count = 0;
        private int only_once = 0;
        private int driver_busy = 0;
        /// <summary>
        /// Twenty per-step text values for the first animation, each starting as "0,00" with a
        /// comma as the decimal separator.
        /// </summary>
        string ani_1_time_1_temp = "0,00";
        string ani_1_time_2_temp = "0,00";
        string ani_1_time_3_temp = "0,00";
        string ani_1_time_4_temp = "0,00";
        string ani_1_time_5_temp = "0,00";
        string ani_1_time_6_temp = "0,00";
        string ani_1_time_7_temp = "0,00";
        string ani_1_time_8_temp = "0,00";
        string ani_1_time_9_temp = "0,00";
        string ani_1_time_10_temp = "0,00";
        string ani_1_time_11_temp = "0,00";
        string ani_1_time_12_temp = "0,00";
        string ani_1_time_13_temp = "0,00";
        string ani_1_time_14_temp = "0,00";
        string ani_1_time_15_temp = "0,00";
        string ani_1_time_16_temp = "0,00";
        string ani_1_time_17_temp = "0,00";
        string ani_1_time_18_temp = "0,00";
        string ani_1_time_19_temp = "0,00";
        string ani_1_time_20_temp = "0,00";



        /// <summary>
        /// Twenty matching values for the second animation, indexed 1 to 20 like the first set.
        /// </summary>
        string ani_2_time_1_temp = "0,00";
        string ani_2_time_2_temp = "0,00";
        string ani_2_time_3_temp = "0,00";
        string ani_2_time_4_temp = "0,00";
        string ani_2_time_5_temp = "0,00";
        string ani_2_time_6_temp = "0,00";
        string ani_2_time_7_temp = "0,00";
        string ani_2_time_8_temp = "0,00";
        string ani_2_time_9_temp = "0,00";
        string ani_2_time_10_temp = "0,00";
        string ani_2_time_11_temp = "0,00";
        string ani_2_time_12_temp = "0,00";
        string ani_2_time_13_temp = "0,00";
        string ani_2_time_14_temp = "0,00";
        string ani_2_time_15_temp = "0,00";
        string ani_2_time_16_temp = "0,00";
        string ani_2_time_17_temp = "0,00";
        string ani_2_time_18_temp = "0,00";
        string ani_2_time_19_temp = "0,00";
        string ani_2_time_20_temp = "0,00";

        int off_was = 0;

        int on_was = 0;

        string check_incomm;

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the window has loaded, so every named control exists by the time it is set up
        /// here.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Every output slider starts at 100, which the value-changed handlers format as "100"
            // with no padding.
            slider_out_1.Value = 100;
            slider_out_2.Value = 100;
            slider_out_3.Value = 100;
            slider_out_4.Value = 100;
            slider_out_5.Value = 100;
            slider_out_6.Value = 100;
            slider_out_7.Value = 100;
            slider_out_8.Value = 100;
            slider_out_9.Value = 100;
            slider_out_10.Value = 100;
            slider_out_11.Value = 100;
            slider_out_12.Value = 100;
            slider_out_13.Value = 100;
            slider_out_14.Value = 100;
            slider_out_15.Value = 100;
            slider_out_16.Value = 100;
            slider_out_17.Value = 100;
            slider_out_18.Value = 100;
            slider_out_19.Value = 100;
            slider_out_20.Value = 100;


            // SerialData is hidden but still used: the slider handlers write each frame into its
            // Text before sending it, so it serves as a buffer rather than a visible field.
            groupBox2.Visibility = System.Windows.Visibility.Hidden;
            groupBox11.Visibility = System.Windows.Visibility.Hidden;
            groupBox12.Visibility = System.Windows.Visibility.Hidden;
            label2.Visibility = System.Windows.Visibility.Hidden;
            SerialData.Visibility = System.Windows.Visibility.Hidden;
            comboBox_anime1_type.SelectedIndex = 0;
            comboBox_anime2_type.SelectedIndex = 0;


            // GetPortNames is read once here, so a serial port connected after loading is not
            // listed until the window is opened again.
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                list_port_names.Items.Add(port);
            }

            // Seventeen single-character driver addresses: eight symbols followed by the digits 1
            // to 9. Index 0, "@", is the address the slider handlers select when nothing has been
            // picked.
            listBox_adres_driver.Items.Add("@");
            listBox_adres_driver.Items.Add("#");
            listBox_adres_driver.Items.Add("$");
            listBox_adres_driver.Items.Add("%");
            listBox_adres_driver.Items.Add("^");
            listBox_adres_driver.Items.Add("&");
            listBox_adres_driver.Items.Add("(");
            listBox_adres_driver.Items.Add(")");
            listBox_adres_driver.Items.Add("1");
            listBox_adres_driver.Items.Add("2");
            listBox_adres_driver.Items.Add("3");
            listBox_adres_driver.Items.Add("4");
            listBox_adres_driver.Items.Add("5");
            listBox_adres_driver.Items.Add("6");
            listBox_adres_driver.Items.Add("7");
            listBox_adres_driver.Items.Add("8");
            listBox_adres_driver.Items.Add("9");

            // The expander and all five tabs start disabled, so none of their controls can be used
            // right after loading.
            expander1.IsEnabled = false;
            tabItem1.IsEnabled = false;
            tabItem2.IsEnabled = false;
            tabItem3.IsEnabled = false;
            tabItem4.IsEnabled = false;
            tabItem5.IsEnabled = false;

            InitializeComponent();
            // A DispatcherTimer raises Tick on the UI thread every second, so timer_Tick can read
            // and change controls without marshalling calls.
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromSeconds(1);
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();

            button_send_data.IsEnabled = false;
        }

        /// <summary>
        /// Handles output 1. The value becomes a three-digit percentage, which then forms a "CON01"
        /// frame for the selected driver address.
        /// </summary>
        public void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // With no address chosen, the first entry is selected, so the frame never has an empty
            // address field.
            if (listBox_adres_driver.SelectedItem == null)
            {
                listBox_adres_driver.SelectedIndex = 0;
            }
            // This stays "000" if no branch below matches, for example for a value above 100.
            string procent = "000";
           
                // Floor drops the fraction before padding. For example, 7.6 becomes 7 and then
                // "007", 42.3 becomes "042", and 100 stays "100", so the field is always three
                // characters within 0 to 100.
                double liczba = Math.Floor(slider_out_1.Value);
                if (liczba < 10)
                {
                    procent = "00" + Convert.ToString(liczba);

                }
                else if (liczba < 100)
                {
                    procent = "0" + Convert.ToString(liczba);
                }
                else if (liczba == 100)
                {
                    procent = Convert.ToString(liczba);

                }
         
            // The label shows the padded form, for example "042%", so it matches exactly what is
            // sent.
            label_wyp_con_1.Content = procent + "%";

            // Frame layout is "!", the one-character address, the output tag, "=", three digits
            // and a closing "*". Address "@" at 42 gives "!@CON01=042*".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON01=" + procent + "*";
            SerialCmdSend(SerialData.Text);
        }



        private void slider1_ValueChanged_1(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }

        /// <summary>
        /// Same steps as output 1, using slider_out_2, label_wyp_con_2 and the tag "CON02".
        /// </summary>
        public void slider_out_2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {

            if (listBox_adres_driver.SelectedItem == null)
            {
                listBox_adres_driver.SelectedIndex = 0;
            }
            string procent = "000";

            // Applies the same floor-and-pad rule, so 9.9 gives "009" and 55 gives "055".
            double liczba = Math.Floor(slider_out_2.Value);
            if (liczba < 10)
            {
                procent = "00" + Convert.ToString(liczba);

            }
            else if (liczba < 100)
            {
                procent = "0" + Convert.ToString(liczba);
            }
            else if (liczba == 100)
            {
                procent = Convert.ToString(liczba);

            }

            label_wyp_con_2.Content = procent + "%";

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON02=" + procent + "*";
            SerialCmdSend(SerialData.Text);
        }

        /// <summary>
        /// Output 3 version that reads slider_out_3, updates label_wyp_con_3 and sends the "CON03"
        /// tag.
        /// </summary>
        public void slider_out_3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (listBox_adres_driver.SelectedItem == null)
            {
                listBox_adres_driver.SelectedIndex = 0;
            }
            string procent = "000";

            double liczba = Math.Floor(slider_out_3.Value);
            if (liczba < 10)
            {
                procent = "00" + Convert.ToString(liczba);

            }
            else if (liczba < 100)
            {
                procent = "0" + Convert.ToString(liczba);
            }
            else if (liczba == 100)
            {
                procent = Convert.ToString(liczba);

            }

            label_wyp_con_3.Content = procent + "%";

            // At 100 with address "#", this gives "!#CON03=100*".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON03=" + procent + "*";
            SerialCmdSend(SerialData.Text);
        }

        /// <summary>
        /// Output 4 version built from slider_out_4, label_wyp_con_4 and the tag "CON04".
        /// </summary>
        public void slider_out_4_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (listBox_adres_driver.SelectedItem == null)
            {
                listBox_adres_driver.SelectedIndex = 0;
            }
            string procent = "000";

            double liczba = Math.Floor(slider_out_4.Value);
            if (liczba < 10)
            {
                procent = "00" + Convert.ToString(liczba);

            }
            else if (liczba < 100)
            {
                procent = "0" + Convert.ToString(liczba);
            }
            else if (liczba == 100)
            {
                procent = Convert.ToString(liczba);

            }

            label_wyp_con_4.Content = procent + "%";

            // The two-digit output tag keeps every frame the same length for a given address and
            // percentage.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON04=" + procent + "*";
            SerialCmdSend(SerialData.Text);
        }

        /// <summary>
        /// Output 5 version that reads slider_out_5, updates label_wyp_con_5 and sends the "CON05"
        /// tag.
        /// </summary>
        public void slider_out_5_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (listBox_adres_driver.SelectedItem == null)
            {
                listBox_adres_driver.SelectedIndex = 0;
            }
            string procent = "000";

            double liczba = Math.Floor(slider_out_5.Value);
            if (liczba < 10)
            {
                procent = "00" + Convert.ToString(liczba);

            }
            else if (liczba < 100)
            {
                procent = "0" + Convert.ToString(liczba);
            }
            else if (liczba == 100)
            {
                procent = Convert.ToString(liczba);

            }

            label_wyp_con_5.Content = procent + "%";

            // SerialData.Text is overwritten on every change, so only the newest frame stays in
            // the box after a fast slider drag.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON05=" + procent + "*";
            SerialCmdSend(SerialData.Text);
        }





    }
}
