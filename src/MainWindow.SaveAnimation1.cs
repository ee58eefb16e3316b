/*
 * Sends the animation 1 settings to the driver whose address is selected in listBox_adres_driver,
 * as a series of short text frames passed to SerialCmdSend. The save handler first checks that all
 * time boxes parse as numbers. It then starts ThreadStartingPoint on a background STA thread and
 * sends 43 frames in a fixed order: twenty step times, the delay, twenty step flags, the exit type
 * and the special value. Each frame is written into SerialData, sent from there, and followed by a
 * 50 ms pause. After the last frame the handler runs the load button handler.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
namespace Stair_Lighting_Driver
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
public partial class MainWindow : Window
{
    // Czy czasy kroków i czas świecenia są liczbami; sprawdzane przed wysłaniem czegokolwiek,
    // by sterownik nie został ustawiony tylko w części
    private bool Czasy_animacji_poprawne(TextBox[] czasy, TextBox czas_swiecenia)
    {
        double time;
        // The result starts from the delay box. An empty box, or text not in the current culture's
        // number format (for example "1.5" where the culture uses a comma), fails here.
        bool poprawne = double.TryParse(czas_swiecenia.Text, out time);
        // Every box is visited even after a failure, so the result is false if any one box fails.
        // The message is still shown only once.
        foreach (TextBox czas in czasy)
        {
            if (!double.TryParse(czas.Text, out time)) poprawne = false;
        }
        if (!poprawne) MessageBox.Show("Czasy animacji muszą być liczbami. Nic nie zostało wysłane do sterownika.");
        // Returns true only when every box parsed. The save handler returns at once on false,
        // before starting its thread or sending anything.
        return poprawne;
    }

    /// <summary>
    /// Writes the whole animation 1 setup in one pass on the UI thread. Each frame has the form "!"
    /// + driver address + command + "=" + value + "*". Every frame is copied into SerialData and
    /// then sent from SerialData, so the box always shows the last frame sent.
    /// </summary>
    private void button_save_ani_1_Click(object sender, RoutedEventArgs e)
    {
        if (!Czasy_animacji_poprawne(ani_1_times, textBox_ani_1_delay)) return;
        // ThreadStartingPoint runs on its own thread alongside the sends below. Nothing here waits
        // for it or joins it.
        Thread loading_thread = new Thread(ThreadStartingPoint);
        // The apartment state must be set before Start, because Thread rejects changes once the
        // thread is running. STA is what WPF requires on any thread that creates WPF objects.
        loading_thread.SetApartmentState(ApartmentState.STA);
        // As a background thread it does not keep the process alive when the application's
        // foreground threads end.
        loading_thread.IsBackground = true;
        loading_thread.Start();
        // time, time_ani_send and check_anime are reused by every frame. Each step overwrites them
        // completely, except check_anime in the exit-type step.
        int time;
        string time_ani_send;
        string check_anime;
        // Seconds become hundredths: "1.25" gives 125.0 and then 125. Convert.ToInt32 rounds to
        // the nearest integer, with ties going to the even number, so 0.125 gives 12.5 and then
        // 12. A product outside the int range throws OverflowException.
        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_1.Text) * 100);
        // An int always converts to at least one character, so the length-zero branch below never
        // matches. A negative value keeps its minus sign inside the string.
        time_ani_send = Convert.ToString(time);
        // The ladder left-pads to six characters. For 125 the string "125" matches only the
        // length-3 test and becomes "000125". Every later test then sees length 6 and does
        // nothing. A string already six or more characters long, such as "1234567", is sent
        // unchanged.
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        // Step times use the command T1Tnn, where nn is the two-digit step number. With no driver
        // selected, Convert.ToString(null) returns an empty string and the frame starts "!T1T01=".
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T01=" + time_ani_send + "*";

        // Sending the text of SerialData rather than a local string keeps the shown frame and the
        // transmitted frame identical.
        SerialCmdSend(SerialData.Text);
        // This pause runs on the UI thread. Across all 43 frames it adds at least 2150 ms, during
        // which the window does not process input.
        Thread.Sleep(50);

        // Step 2 repeats the same encoding with the next box. Only the source box and the
        // two-digit index in the command change.
        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_2.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T02=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // Step 3. The index in the command always equals the number in the box name.
        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_3.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T03=" + time_ani_send + "*";
        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_4.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T04=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_5.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T05=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_6.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T06=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_7.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T07=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_8.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T08=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_9.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T09=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // From step 10 on, the index already has two digits, so it is written as T10 with no
        // leading zero.
        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_10.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T10=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_11.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T11=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_12.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T12=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_13.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T13=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_14.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T14=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_15.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T15=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // Step 16, encoded the same way: seconds times 100, rounded, padded to six characters.
        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_16.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T16=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_17.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T17=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_18.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T18=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_19.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T19=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // Step 20 is the last step time sent before the delay frame.
        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_time_20.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "T1T20=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // The delay box uses the same hundredths encoding as the steps. For example, 30 seconds
        // gives 3000, padded to "003000".
        time = Convert.ToInt32(Convert.ToDouble(textBox_ani_1_delay.Text) * 100);
        time_ani_send = Convert.ToString(time);
        if (time_ani_send.Length == 0) time_ani_send = "000000";
        if (time_ani_send.Length == 1) time_ani_send = "00000" + time_ani_send;
        if (time_ani_send.Length == 2) time_ani_send = "0000" + time_ani_send;
        if (time_ani_send.Length == 3) time_ani_send = "000" + time_ani_send;
        if (time_ani_send.Length == 4) time_ani_send = "00" + time_ani_send;
        if (time_ani_send.Length == 5) time_ani_send = "0" + time_ani_send;
        // The delay goes out under the command D1DEL instead of the T1Tnn pattern.
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "D1DEL=" + time_ani_send + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // IsChecked is a nullable bool. Comparing it with true makes both an unchecked box and an
        // indeterminate (null) box send "0".
        if (checkBox_ani_1_anime_1.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        // Step flags use AN1nn with a single-character value. Unlike the times, this value is not
        // padded.
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN101=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_2.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN102=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_3.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN103=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_4.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN104=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_5.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN105=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_6.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN106=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_7.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN107=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_8.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN108=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_9.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN109=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // AN110 continues the numbering, so flag n always comes from checkbox n.
        if (checkBox_ani_1_anime_10.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN110=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_11.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN111=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_12.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN112=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_13.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN113=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_14.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN114=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_15.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN115=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_16.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN116=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_17.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN117=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_18.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN118=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        if (checkBox_ani_1_anime_19.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN119=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // The last flag. check_anime still holds its value when the exit-type step starts.
        if (checkBox_ani_1_anime_20.IsChecked == true) check_anime = "1";
        else check_anime = "0";
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "AN120=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // Exit types map to codes 0 to 3. The four tests are independent, so if more than one
        // button were checked, the last one tested would win. If none is checked, the AN120 flag
        // value is sent again under SET_ST1.
        if (radioButton_exit_type_all_slow_ani_1.IsChecked == true) check_anime = "0";
        if (radioButton_exit_type_all_fast_ani_1.IsChecked == true) check_anime = "1";
        if (radioButton_exit_type_sequence_normal_ani_1.IsChecked == true) check_anime = "2";
        if (radioButton_exit_type_sequence_invert_ani_1.IsChecked == true) check_anime = "3";

        // SET_ST1 carries that one-digit exit-type code.
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "SET_ST1=" + check_anime + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // SPEC1 sends whatever Convert.ToString produces for send_special_ani_1, with no padding
        // or range check.
        SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "SPEC1=" + Convert.ToString(send_special_ani_1) + "*";

        SerialCmdSend(SerialData.Text);
        Thread.Sleep(50);

        // Runs the load button handler with the same sender and arguments, on the UI thread, only
        // after the last frame and its pause.
        button_load_Click(sender, e);
    }
}
}
