/*
 * Saves the settings of animation 2 to the driver selected in listBox_adres_driver by sending it a
 * fixed run of serial commands from one WPF click handler. Each command has the form "!" + address
 * + key + "=" + value + "*". Each is written into SerialData.Text, passed to SerialCmdSend, and
 * followed by a 50 ms sleep. The order is twenty step times (T2T01 to T2T20), the delay (D2DEL),
 * twenty on/off flags (AN201 to AN220), the exit type (SET_ST2) and the SPEC2 value, which makes
 * 43 commands and at least 43 × 50 = 2150 ms of sleeping on the calling thread. Before any
 * sending, the input is validated and a separate STA thread is started at ThreadStartingPoint;
 * after the last command, the load handler is called.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace Stair_Lighting_Driver
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Handles the save button for animation 2. The order of the calls matters: validation
        /// first, then the helper thread, then 43 commands in a fixed order, then the load handler.
        /// This handler and the load handler share SerialData, listBox_adres_driver and the serial
        /// send path, so a change to the command format here must also fit what the load side
        /// expects.
        /// </summary>
        private void button_save_ani_2_Click(object sender, RoutedEventArgs e)//сохранить настройки анимации
        {
            // Czasy_animacji_poprawne checks the animation 2 time inputs together with the delay
            // box. If it returns false, the handler leaves before the thread starts and before
            // anything is sent, so a rejected form never reaches the driver partly written.
            if (!Czasy_animacji_poprawne(ani_2_times, textBox_ani_2_delay)) return;
            // The helper thread runs ThreadStartingPoint alongside the sends that follow. This
            // handler does not wait for it or join it, so the two run at the same time as the loop
            // of sends and sleeps below.
            Thread t = new Thread(ThreadStartingPoint);
            // The apartment state has to be set before Start. SetApartmentState throws
            // InvalidOperationException once a thread has started, so these two lines must keep
            // this order.
            t.SetApartmentState(ApartmentState.STA);//устанавливает атрибут отдельного потока STA-однопоточная модель апартмента
            // As a background thread it does not keep the process alive, so closing the
            // application does not wait for ThreadStartingPoint to return.
            t.IsBackground = true;
            t.Start();

            // d holds a value in hundredths as an integer, and s holds the text that is placed
            // after "=" in the current command. Both are reused by every block below.
            int d;
            string s;
            
            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_1.Text) * 100);
            // Convert.ToString of an int always yields at least one character, such as "0", so the
            // checks below only ever pad results of one to five characters.
            s = Convert.ToString(d);
            // This chain left-pads the number with zeros to six characters. For example, 150 has
            // length 3 and becomes "000150", and 7 becomes "000007". Each check tests the current
            // length after the earlier lines have run, but one padding step already reaches six
            // characters, so no later line applies. A result of six or more digits, which means an
            // input of 10000.00 or more, is sent unpadded.
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            // With address "3" and the example above, the frame is "!3T2T01=000150*". When nothing
            // is selected, SelectedItem is null and Convert.ToString(object) returns an empty
            // string, so the frame becomes "!T2T01=000150*".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T01=" + s + "*";
            // The frame is written to SerialData.Text before it is sent, so once the handler
            // finishes, that box shows the last frame sent, which is the SPEC2 one.
            SerialCmdSend(SerialData.Text);
            // The 50 ms pause spaces the frames apart on the line. It runs on the thread that
            // raised the click, and the next frame is built only after it ends.
            Thread.Sleep(50);

            // The second step time is handled with the same scaling and padding. Only the text box
            // and the two-digit key suffix change from block to block, running from 01 to 20.
            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_2.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;
            
            // The key is built as "T2T" plus a two-digit step number. A zero-padded number such as
            // 02 keeps every key the same length.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T02=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_3.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;
            
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T03=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_4.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T04=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // For example, with an input of "0.05" the product is about 5, so s is "000005" and
            // the frame carries "T2T05=000005".
            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_5.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T05=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_6.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T06=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_7.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T07=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_8.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T08=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // The step numbers in the keys match the text box numbers one for one, so
            // textBox_ani_2_time_9 always feeds key T2T09.
            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_9.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T09=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_10.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T10=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_11.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T11=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // This block is the same as the others. Changing the padding width here alone would
            // make this one frame differ in length from the rest.
            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_12.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T12=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_13.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T13=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_14.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T14=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_15.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T15=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // Steps 16 to 20 follow the same pattern.
            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_16.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T16=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_17.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T17=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_18.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T18=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_19.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T19=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // Step 20 is the last step time. After this block, twenty T2T frames have been sent in
            // rising order.
            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_time_20.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T2T20=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // The delay box is the same one that Czasy_animacji_poprawne received at the start. It
            // is scaled by 100 and padded to six characters exactly like the step times; for
            // example, "2" gives "000200".
            d = Convert.ToInt32(Convert.ToDouble(textBox_ani_2_delay.Text) * 100);
            s = Convert.ToString(d);
            if (s.Length == 0) s = "000000";
            if (s.Length == 1) s = "00000" + s;
            if (s.Length == 2) s = "0000" + s;
            if (s.Length == 3) s = "000" + s;
            if (s.Length == 4) s = "00" + s;
            if (s.Length == 5) s = "0" + s;

            // The delay goes under its own key, D2DEL, after all twenty times and before any flag.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "D2DEL=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // IsChecked is a nullable bool, so comparing it with true sends "1" only for a ticked
            // box. Both an unticked box and an indeterminate (null) box send "0". From here on, s
            // is a single character rather than six.
            if (checkBox_ani_2_anime_1.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            // The flag keys follow the same two-digit numbering as the times, from AN201 to AN220,
            // one per checkbox, with no padding of the value.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN201=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_2.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN202=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_3.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN203=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_4.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN204=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_5.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN205=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_6.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN206=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_7.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN207=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_8.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN208=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // A checkbox numbered n always feeds key AN2 followed by the two-digit n, which here
            // is AN209.
            if (checkBox_ani_2_anime_9.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN209=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_10.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN210=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_11.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN211=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_12.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN212=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_13.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN213=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_14.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN214=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_15.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN215=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_16.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN216=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_17.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN217=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_18.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN218=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            if (checkBox_ani_2_anime_19.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN219=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // The twentieth flag is the last one, and its value stays in s when the exit-type
            // block below begins.
            if (checkBox_ani_2_anime_20.IsChecked == true) s = "1";
            else s = "0";                                                                                                  
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN220=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // The four radio buttons map to 0 to 3 as the inline comments show. Each check
            // overwrites s, so if several were checked the last one would win. If none is checked,
            // s keeps the value of the AN220 flag sent just before, "0" or "1".
            if (radioButton_exit_type_all_slow_ani_2.IsChecked == true) s = "0";//тип выхода все вместе медленно(0)    запись
            if (radioButton_exit_type_all_fast_ani_2.IsChecked == true) s = "1";//тип выхода все вместе быстро(1)      запись                    
            if (radioButton_exit_type_sequence_normal_ani_2.IsChecked == true) s = "2";//тип выхода поэтапный норм(2)     запись
            if (radioButton_exit_type_sequence_invert_ani_2.IsChecked == true) s = "3";//тип выхода поэтапный инв(3)      запись
            // The exit type goes under key SET_ST2 as a single digit with no padding.
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "SET_ST2=" + s + "*";
            SerialCmdSend(SerialData.Text);
            Thread.Sleep(50);

            // send_special_ani_2 is converted with Convert.ToString and sent as it stands, with no
            // scaling or padding. Whatever text that conversion produces for its type ends up
            // between "=" and "*".
            SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "SPEC2=" + Convert.ToString(send_special_ani_2) + "*";
            SerialCmdSend(SerialData.Text);
            // This is the last 50 ms pause, after the 43rd frame, so the load handler is called no
            // earlier than 50 ms after SPEC2 was sent.
            Thread.Sleep(50);

            // The load handler is called directly with the same sender and event args, after all
            // 43 frames have gone out. Moving this call earlier would run it before the remaining
            // frames are sent. Any exception it throws reaches the caller of this handler.
            button_load_Click(sender, e);
            
        }
    }
}
