/*
 * Turns WPF slider moves into serial commands and opens or closes the serial port that carries
 * them. Each of the fifteen slider handlers (outputs 6 to 20) floors its value, pads it to three
 * digits, and shows it as a percentage in its label. It then builds "!" + selected driver address
 * + "CONnn=" + value + "*", stores it in SerialData and passes it to SerialCmdSend. The port
 * button sets up the shared `serial` object at 9600 baud, 8 data bits, no parity and one stop bit.
 * It attaches Recieve after a successful open and detaches it on close, and Recieve hands incoming
 * text to WriteData on the UI thread.
 */
using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Documents;

namespace Stair_Lighting_Driver
{
	/// <summary>
	/// Logika interakcji dla klasy MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		/// <summary>
		/// Has the same signature as WriteData, so Dispatcher.Invoke can pass the received text to
		/// it as its single argument.
		/// </summary>
		public delegate void UpdateUiTextDelegate(string text);

		/// <summary>
		/// Output 6 handler. The floored value is padded to three digits: 7.6 becomes 7 and gives
		/// "007", 42 gives "042", and 100 gives "100". A floored value above 100 matches no branch,
		/// so "000" is sent.
		/// </summary>
		public void slider_out_6_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			// Without a selection, Convert.ToString(SelectedItem) would add no address to the
			// command, so the first driver address is selected instead.
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_6.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			// The label shows the padded value, for example "042%".
			label_wyp_con_6.Content = TextValue + "%";
			// For address A and value 42 this gives "!ACON06=042*". SerialData keeps the last
			// command built, and that same text is what gets sent.
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON06=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_7, label_wyp_con_7 and channel code
		/// CON07.
		/// </summary>
		public void slider_out_7_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_7.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_7.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON07=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_8, label_wyp_con_8 and CON08.
		/// </summary>
		public void slider_out_8_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_8.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_8.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON08=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_9, label_wyp_con_9 and CON09.
		/// </summary>
		public void slider_out_9_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_9.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_9.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON09=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_10, label_wyp_con_10 and CON10.
		/// </summary>
		public void slider_out_10_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_10.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_10.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON10=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_11, label_wyp_con_11 and CON11.
		/// </summary>
		public void slider_out_11_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_11.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_11.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON11=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_12, label_wyp_con_12 and CON12.
		/// </summary>
		public void slider_out_12_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_12.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_12.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON12=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_13, label_wyp_con_13 and CON13.
		/// </summary>
		public void slider_out_13_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_13.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_13.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON13=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_14, label_wyp_con_14 and CON14.
		/// </summary>
		public void slider_out_14_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_14.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_14.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON14=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_15, label_wyp_con_15 and CON15.
		/// </summary>
		public void slider_out_15_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_15.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_15.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON15=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_16, label_wyp_con_16 and CON16.
		/// </summary>
		public void slider_out_16_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_16.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_16.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON16=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_17, label_wyp_con_17 and CON17.
		/// </summary>
		public void slider_out_17_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_17.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_17.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON17=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_18, label_wyp_con_18 and CON18.
		/// </summary>
		public void slider_out_18_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_18.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_18.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON18=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_19, label_wyp_con_19 and CON19.
		/// </summary>
		public void slider_out_19_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_19.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_19.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON19=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Works like the output 6 handler, but uses slider_out_20, label_wyp_con_20 and CON20.
		/// </summary>
		public void slider_out_20_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (listBox_adres_driver.SelectedItem == null) { listBox_adres_driver.SelectedIndex = 0; }
			string TextValue;
			TextValue = "000";
			double liczba;
			liczba = Math.Floor(slider_out_20.Value);
			if (liczba < 10)
			{ TextValue = "00" + Convert.ToString(liczba); }
			else if (liczba < 100)
			{ TextValue = "0" + Convert.ToString(liczba); }
			else if (liczba == 100)
			{ TextValue = (Convert.ToString(liczba)); }
			label_wyp_con_20.Content = TextValue + "%";
			SerialData.Text = "!" + Convert.ToString(listBox_adres_driver.SelectedItem) + "CON20=" + TextValue + "*";
			SerialCmdSend(SerialData.Text);
		}
		/// <summary>
		/// Toggles the port: it closes the port if it is open and opens the selected one if it is
		/// closed. The button text switches between "Otwórz" and "Zamknij" to match.
		/// </summary>
		private void button1_Click(object sender, RoutedEventArgs e)
		{
			// Neither opening nor closing runs without a selected port name; only a prompt is
			// shown.
			if (list_port_names.SelectedItem != null)
			{
				if (serial.IsOpen == true)
				{
					try
					{
						// Recieve is removed because every open adds it again. Without this, a
						// reopened port would call Recieve once for each earlier open.
						serial.Close();
						serial.DataReceived -= new SerialDataReceivedEventHandler(Recieve);
						button_open_port.Content = "Otwórz";
						list_port_names.IsEnabled = true;
						// Closing disables the expander and all five tabs. The open branch below
						// does not enable them again.
						expander1.IsEnabled = false;
						tabItem1.IsEnabled = false;
						tabItem2.IsEnabled = false;
						tabItem3.IsEnabled = false;
						tabItem4.IsEnabled = false;
						tabItem5.IsEnabled = false;
						button_send_data.Background = Brushes.LightGray;
						// Resets these shared counters to zero so the next port session starts
						// from a clean state. If Close throws, the empty catch skips every reset
						// after it, and the button still reads "Zamknij".
						only_once = 0;
						start_count = 0;
						delay = 0;
						start_count = 0;
					}
					catch (Exception) { }
				}
				else
				{
					// All port settings must be in place before Open. The port list stays locked
					// while a port is in use or being opened.
					serial.PortName = Convert.ToString(list_port_names.SelectedItem);
					list_port_names.IsEnabled = false;
					serial.BaudRate = 9600;
					serial.Handshake = Handshake.None;
					serial.Parity = Parity.None;
					serial.DataBits = 8;
					serial.StopBits = StopBits.One;
					// Reads and writes that block longer than 250 ms throw a TimeoutException.
					serial.ReadTimeout = 250;
					serial.WriteTimeout = 250;
					try
					{
						serial.Open();
					}
					catch (Exception ex)
					{
						// On failure the port list is enabled again and the handler returns early.
						// The button text is unchanged and no DataReceived handler is attached.
						list_port_names.IsEnabled = true;
						MessageBox.Show("Nie można otworzyć portu " + serial.PortName + ": " + ex.Message);
						return;
					}
					button_open_port.Content = "Zamknij";
					// The handler is attached only after Open succeeds, so close and open stay
					// paired with one subscription.
					serial.DataReceived += new SerialDataReceivedEventHandler(Recieve);
					button_send_data.IsEnabled = true;
				}
			}
			else { MessageBox.Show("Wybierz numer portu!"); }
		}
		/// <summary>
		/// Returns the plain text of the whole rich text document, with all formatting dropped.
		/// </summary>
		private string ConvertRichTextBoxContentsToString(RichTextBox rtb)
		{
			TextRange textRange = new TextRange(
				rtb.Document.ContentStart,
				rtb.Document.ContentEnd
			);
			return textRange.Text;
		}
		/// <summary>
		/// SerialPort raises DataReceived on a worker thread, so this code must not touch UI
		/// controls directly.
		/// </summary>
		private void Recieve(object sender, SerialDataReceivedEventArgs e)
		{
			// ReadExisting returns whatever is buffered at that moment, so one incoming message
			// may arrive split over several calls. The text is kept in the shared field
			// recieved_data.
			recieved_data = serial.ReadExisting();
			// Invoke is synchronous, so the serial thread waits until WriteData has run on the UI
			// thread. Send is the highest dispatcher priority, so this runs before other queued UI
			// work.
			this.Dispatcher.Invoke(DispatcherPriority.Send, new UpdateUiTextDelegate(WriteData), recieved_data);
		}
	}
}
