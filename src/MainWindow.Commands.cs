/*
 * Builds ASCII command frames of the form "!" + selected driver address + command + "*" from the
 * window's controls and writes them to the serial port through SerialCmdSend. The handlers here
 * cover a read request, saving 20 output levels taken from sliders, saving the two input-mapping
 * settings, and starting or stopping two animations. SerialCmdSend checks the shared serial port
 * and the not_allow_to_send flag, and logs write failures into the Commdata rich text box through
 * the shared para and mcFlowDoc objects. The save handlers pause 50 ms after each frame and then
 * call button_load_Click to read the settings back. While the output save runs, a separate STA
 * thread shows a loading window. The timer handler turns the read button red once enough ticks
 * pass after a read starts.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.IO.Ports;
using System.Threading;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Threading;

namespace Stair_Lighting_Driver
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Writes the frame one byte per call, with a 1 ms sleep after each byte, so a 12-character
        /// frame takes at least about 12 ms and blocks the calling thread for that time. If the
        /// port is closed or not_allow_to_send is non-zero, nothing is sent and nothing is logged.
        /// </summary>
        public void SerialCmdSend(String data)
        {
            // Both conditions must hold. Any non-zero value of not_allow_to_send stops every
            // command sent from this file.
            if ((serial.IsOpen)&&(not_allow_to_send == 0))
            {
                try
                {
                    // Encoding.ASCII turns each character outside the ASCII range into '?', so the
                    // controller receives exactly one byte per character of the frame.
                    byte[] bytes = Encoding.ASCII.GetBytes(data);
                    foreach (byte c in bytes)
                    {
                        // A fresh one-byte buffer is built for every byte, so each Write call
                        // carries a single byte.
                        var _tx = new byte[1];
                        _tx[0] = c;
                        serial.Write(_tx, 0, 1);
                        Thread.Sleep(1);
                    }



                }
                catch (Exception ex)
                {
                    // Adds the failed frame and the exception text to the shared paragraph, which
                    // is also cleared by the read handler.
                    para.Inlines.Add("Failed to SEND" + data + "\n" + ex + "\n");
                    // The paragraph is added to the flow document only when it has no parent yet,
                    // so repeated failures do not insert the same Paragraph twice.
                    if (para.Parent == null)
                    {
                        mcFlowDoc.Blocks.Add(para);
                    }
                    // Assigning the document again makes the rich text box show the updated log.
                    Commdata.Document = mcFlowDoc;
                }
            }
        }

        /// <summary>
        /// Sends a READ request to the selected driver. It also sets start_count, which starts the
        /// delay counting in timer_Tick.
        /// </summary>
        private void button_send_data_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, the first address in the list is used, so the frame never
            // goes out without an address.
            if (listBox_adres_driver.SelectedItem ==null)
            {
                listBox_adres_driver.SelectedIndex = 0;
            }
            // Makes timer_Tick start adding to delay on each tick. This handler does not reset
            // delay.
            start_count = 1;
            
            // Clears the log before sending, so the box only holds output from this request.
            para.Inlines.Clear();
            mcFlowDoc.Blocks.Clear();
            Commdata.Document.Blocks.Clear();
            Commdata.SelectAll();
            Commdata.Selection.Text = "";


            label2.Content = "";


            // Example: with address "01" selected, the frame is "!01READ*". The same text is also
            // shown in SerialData.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "READ*";
            SerialCmdSend(SerialData.Text);


            // The log is cleared a second time after the send. This also removes any failure text
            // that SerialCmdSend added during this call.
            mcFlowDoc.Blocks.Clear();
            Commdata.Document.Blocks.Clear();
            Commdata.SelectAll();
            Commdata.Selection.Text = "";


        }
        



        private void send_rs485(string command)
        {

        }
        

        

        

        /// <summary>
        /// Counts ticks only after a read has started (start_count == 1).
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (start_count == 1)
            {
                delay += 1;
                // Starting from delay 0, the sixth tick makes delay 6, which is the first value
                // above 5. The button then turns IndianRed and stays that way on later ticks,
                // because this handler never changes it back.
                if (delay > 5)
                {
                    button_send_data.Background = Brushes.IndianRed;
                }
            }
        }

        /// <summary>
        /// Sends the level of each of the 20 sliders as "WYPnn=ppp", where nn is the two-digit
        /// output number and ppp is the floored value padded to three digits. After each frame it
        /// waits 50 ms, then reloads the settings. All of this runs on the UI thread, so the window
        /// does not respond until the last frame is sent.
        /// </summary>
        private void button_save_out_1_Click(object sender, RoutedEventArgs e)
        {
            // The loading window runs on its own STA background thread with its own dispatcher
            // (see ThreadStartingPoint), so it can still draw while this handler keeps the UI
            // thread busy with sleeps. Because the thread is a background thread, it does not keep
            // the process alive.
            Thread t = new Thread(new ThreadStart(ThreadStartingPoint));
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            //----------------------- OUT 1
            //Trick jak przekonwertowac double na string zmieniioajac ilosc cyfr z 100<,
            if (listBox_adres_driver.SelectedItem==null)
            {
                // Falls back to the first address when none is selected, as the read handler does.
                listBox_adres_driver.SelectedIndex = 0;
            }
            // "000" is what gets sent if the first slider's floored value matches none of the
            // three ranges below.
            string procent = "000";
            // Math.Floor drops the fraction, so 42.9 is sent as 42.
            double slider_out_counter_value = Math.Floor(slider_out_1.Value);
            if (slider_out_counter_value < 10)
            {
                // Example: 7.8 floors to 7, which gives "007".
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                // Example: 42.3 floors to 42, which gives "042".
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            // Only exactly 100 is sent without padding, as "100".
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_1.Content = procent+"%";
            // Example: address "01" with slider 1 at 7.8 gives "!01WYP01=007*".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP01=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            // A 50 ms gap follows every frame. With 20 outputs, the pauses alone add about one
            // second before the reload.
            Thread.Sleep(50);


            //OUT2
            slider_out_counter_value = Math.Floor(slider_out_2.Value);

            // procent is not reset between outputs. A floored value above 100 matches no branch,
            // so it resends the string built for the previous output.
            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_2.Content = procent+"%";
            // Same padding and frame layout as output 1. Only the slider, the label and the
            // two-digit number change.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP02=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);
            //OUT3
            slider_out_counter_value = Math.Floor(slider_out_3.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_3.Content = procent + "%";
            // Example: slider 3 at 100.0 gives "!01WYP03=100*" for address "01".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP03=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            //OUt4
            slider_out_counter_value = Math.Floor(slider_out_4.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_4.Content = procent + "%";
            // Output numbers stay two digits wide ("04"), which keeps every WYP frame the same
            // length.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP04=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            //Out5
            slider_out_counter_value = Math.Floor(slider_out_5.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_5.Content = procent + "%";
            // Each block updates its label before sending, so the label shows the padded value
            // even when the send is skipped.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP05=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);




            //out6
            slider_out_counter_value = Math.Floor(slider_out_6.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_6.Content = procent + "%";
            // Example: slider 6 at 9.99 floors to 9 and is sent as "009".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP06=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);





            //out7
            slider_out_counter_value = Math.Floor(slider_out_7.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_7.Content = procent + "%";
            // Same sequence for output 7: floor, pad, update the label, send, wait.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP07=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);




            //out8
            slider_out_counter_value = Math.Floor(slider_out_8.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_8.Content = procent + "%";
            // Example: slider 8 at 10.0 reaches the middle branch and is sent as "010".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP08=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);



            //out9
            slider_out_counter_value = Math.Floor(slider_out_9.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_9.Content = procent + "%";
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP09=" + procent + "*";
            // Output 9 goes out through the same guarded SerialCmdSend call.
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);


            //out10
            slider_out_counter_value = Math.Floor(slider_out_10.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_10.Content = procent + "%";
            // From output 10 onward, the output number needs no leading zero.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP10=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);


            //out11
            slider_out_counter_value = Math.Floor(slider_out_11.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_11.Content = procent + "%";
            // Output 11 frame, built in the same way.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP11=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);




            //out12
            slider_out_counter_value = Math.Floor(slider_out_12.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_12.Content = procent + "%";
            // Output 12 frame.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP12=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);



            //out13
            slider_out_counter_value = Math.Floor(slider_out_13.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_13.Content = procent + "%";
            // Output 13 frame.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP13=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);




            //Out14
            slider_out_counter_value = Math.Floor(slider_out_14.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_14.Content = procent + "%";
            // Output 14 frame.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP14=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);





            //out15
            slider_out_counter_value = Math.Floor(slider_out_15.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_15.Content = procent + "%";
            // Output 15 frame.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP15=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);




            //out16
            slider_out_counter_value = Math.Floor(slider_out_16.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_16.Content = procent + "%";
            // Output 16 frame.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP16=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);




            //out17
            slider_out_counter_value = Math.Floor(slider_out_17.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_17.Content = procent + "%";
            // Output 17 frame.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP17=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);





            //out18
            slider_out_counter_value = Math.Floor(slider_out_18.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_18.Content = procent + "%";
            // Output 18 frame.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP18=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);




            //out19
            slider_out_counter_value = Math.Floor(slider_out_19.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_19.Content = procent + "%";
            // Output 19 frame.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP19=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);





            //out20
            slider_out_counter_value = Math.Floor(slider_out_20.Value);

            if (slider_out_counter_value < 10)
            {
                procent = "00" + Convert.ToString(slider_out_counter_value);
            }
            if ((slider_out_counter_value >= 10) && (slider_out_counter_value < 100))
            {
                procent = "0" + Convert.ToString(slider_out_counter_value);
            }
            if (slider_out_counter_value == 100)
            {
                procent = Convert.ToString(slider_out_counter_value);
            }

            //output - RED BOX
            label_wyp_con_20.Content = procent + "%";
            // Last of the 20 output frames. The reload request follows right after its 50 ms
            // pause.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "WYP20=" + procent + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            //load once more
            button_load_Click(sender, e);

        }

        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {

        }



        /// <summary>
        /// Sends two settings: SET_PON from the "_on" radio group and SET_POFF from the "_off"
        /// group. It then reloads the settings. No default address is applied here; with nothing
        /// selected, Convert.ToString(null) returns an empty string, so the frame has no address.
        /// </summary>
        private void button_save_inputs_settings_Click(object sender, RoutedEventArgs e)
        {
            // "0" is sent for the first setting when no radio button in the "_on" group is
            // checked.
            string input_code = "0";
            //---------------------------INPUT1
            if (radioButton_none_on.IsChecked==true)
            {
                input_code = "0";
            }
            // The codes do not follow the button numbers: in1 maps to 3, in2 to 4, in3 to 1, in4
            // to 2, and none to 0. Later checks override earlier ones, so if more than one button
            // reads as checked, the last one wins.
            if (radioButton_in1_on.IsChecked==true)
            {
                input_code = "3";
            }
            if (radioButton_in2_on.IsChecked==true)
            {
                input_code = "4";
            }
            if (radioButton_in3_on.IsChecked==true)
            {
                input_code = "1";
            }
            if (radioButton_in4_on.IsChecked==true)
            {
                input_code = "2";
            }

            // Example: with in2 checked and address "01", the frame is "!01SET_PON=4*".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "SET_PON=" + input_code + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            //---------------------------INPUT2
            if (radioButton_none_off.IsChecked == true)
            {
                input_code = "0";
            }
            if (radioButton_in1_off.IsChecked == true)
            {
                input_code = "3";
            }
            if (radioButton_in2_off.IsChecked == true)
            {
                input_code = "4";
            }
            if (radioButton_in3_off.IsChecked == true)
            {
                input_code = "1";
            }
            if (radioButton_in4_off.IsChecked == true)
            {
                input_code = "2";
            }

            // Example: in3 checked in the "_off" group sends "!01SET_POFF=1*".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "SET_POFF=" + input_code + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // Reloads the settings after both frames and their 50 ms pauses, so the read comes
            // after the writes.
            button_load_Click(sender, e);
        }



        /// <summary>
        /// Starts animation 1 with "START=1". There is no selection fallback and no pause after the
        /// send.
        /// </summary>
        private void button1_Click_1(object sender, RoutedEventArgs e)
        {
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "START=1*";
            SerialCmdSend(SerialData.Text);
        }

        /// <summary>
        /// Sends a plain "STOP". It carries no animation number, so it sends the same frame as the
        /// stop button for animation 2.
        /// </summary>
        private void button_stop_anim_1_Click(object sender, RoutedEventArgs e)
        {
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "STOP*";
            SerialCmdSend(SerialData.Text);
        }

        /// <summary>
        /// Starts animation 2 with "START=2".
        /// </summary>
        private void button_start_ani_2_Click(object sender, RoutedEventArgs e)
        {
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "START=2*";
            SerialCmdSend(SerialData.Text);
        }

        /// <summary>
        /// Sends the same "STOP" frame as the animation 1 stop button.
        /// </summary>
        private void button_stop_ani_2_Click(object sender, RoutedEventArgs e)
        {
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "STOP*";
            SerialCmdSend(SerialData.Text);
        }


        private void radioButton_in1_on_Checked(object sender, RoutedEventArgs e)
        {
        }


        /// <summary>
        /// Keeps the field numeric. Any text that does not parse as a double after trimming empties
        /// the box, so one bad keystroke clears everything typed so far.
        /// </summary>
        private void textBox_ani_1_time_1_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = textBox_ani_1_time_1.Text.Trim();
            double result;
            // double.TryParse uses the current culture, so whether a ',' or '.' decimal separator
            // is accepted depends on the system settings. Whitespace-only text trims to empty,
            // fails to parse, and is cleared.
            if (double.TryParse(text, out result))
            {

            }
            else
            {
                textBox_ani_1_time_1.Clear();
            }
        }


        /// <summary>
        /// Entry point of the loading-window thread. The window belongs to the thread that creates
        /// it, so it is created here rather than on the UI thread.
        /// </summary>
        private void ThreadStartingPoint()
        {
            LoadingWindows loading_window = new LoadingWindows();
            loading_window.Show();
            // Dispatcher.Run runs this thread's message loop and blocks until that dispatcher is
            // shut down. This is what lets the loading window draw and respond while the UI thread
            // sleeps.
            System.Windows.Threading.Dispatcher.Run();
        }


    }
}
