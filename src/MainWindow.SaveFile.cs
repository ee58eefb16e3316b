/*
 * Saves the window's current settings to a text file the user picks. The click handler opens a
 * save dialog and, only if the user confirms, reads the controls in a fixed order and writes one
 * line per record. Each line starts with a tag, and every value after it is followed by a
 * semicolon. The records cover two animation groups with the same layout, then two input
 * selections, twenty slider levels and a stair count. The file holds no field names beyond the
 * tags, so any code that reads it back depends on the order of lines and of values within each
 * line.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;

namespace Stair_Lighting_Driver
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Runs when the save button is clicked, and only reads control state on the UI thread. All
        /// output goes into one StreamWriter opened after the dialog returns, and nothing is
        /// written or created when the dialog is cancelled. The whole file is built line by line in
        /// the order below, with no validation or conversion of typed text, so the file keeps
        /// exactly what the user entered, empty boxes included.
        /// </summary>
        private void button_save_file_Click(object sender, RoutedEventArgs e)
        {
            // One buffer is reused for every record. Each record starts with a plain assignment of
            // its tag rather than +=, which clears the previous line's values before the new line
            // is built.
            string content;
            Microsoft.Win32.SaveFileDialog SaveFileBox = new Microsoft.Win32.SaveFileDialog();
            // The filter string pairs the description shown in the dialog with the pattern after
            // the bar, so the dialog lists only files ending in .set.
            SaveFileBox.Filter = "Pliki konfiguracyjne(*.set)|*.set";

            // ShowDialog returns a nullable bool. Comparing with true treats both false (cancel)
            // and null as "do not save", so the block runs only on an explicit confirm.
            if(SaveFileBox.ShowDialog() == true)
            {
                // File.CreateText creates the file, or empties it if it exists, and returns a
                // writer that uses UTF-8. Exceptions from a bad path or denied access are not
                // caught in this handler, so they leave it before any line is written.
                StreamWriter fp = File.CreateText(SaveFileBox.FileName);
                // Format example for this record: if the twenty boxes hold A through T, the line
                // is "ANIME1-NAME;A;B;...;T;". The trailing semicolon means that splitting on ';'
                // gives twenty-two parts, the tag, twenty values and one empty string at the end.
                // Text is copied verbatim, so a semicolon typed inside a box adds an extra part
                // and moves every later value on the line.
                content = "ANIME1-NAME;";
                content += textBox_ani_1_1.Text + ";";
                content += textBox_ani_1_2.Text + ";";
                content += textBox_ani_1_3.Text + ";";
                content += textBox_ani_1_4.Text + ";";
                content += textBox_ani_1_5.Text + ";";
                content += textBox_ani_1_6.Text + ";";
                content += textBox_ani_1_7.Text + ";";
                content += textBox_ani_1_8.Text + ";";
                content += textBox_ani_1_9.Text + ";";
                content += textBox_ani_1_10.Text + ";";
                content += textBox_ani_1_11.Text + ";";
                content += textBox_ani_1_12.Text + ";";
                content += textBox_ani_1_13.Text + ";";
                content += textBox_ani_1_14.Text + ";";
                content += textBox_ani_1_15.Text + ";";
                content += textBox_ani_1_16.Text + ";";
                content += textBox_ani_1_17.Text + ";";
                content += textBox_ani_1_18.Text + ";";
                content += textBox_ani_1_19.Text + ";";
                content += textBox_ani_1_20.Text + ";";
                // WriteLine adds the platform newline after the buffer, which ends this record so
                // the next tag starts on its own line.
                fp.WriteLine(content);

                // The twenty time values go in the same slot order as the names above, so slot n
                // here belongs with slot n of ANIME1-NAME. The text is not parsed as a number: an
                // empty box writes an empty field, as in "ANIME1-TIME;5;;7;".
                content = "ANIME1-TIME;";
                content += textBox_ani_1_time_1.Text + ";";
                content += textBox_ani_1_time_2.Text + ";";
                content += textBox_ani_1_time_3.Text + ";";
                content += textBox_ani_1_time_4.Text + ";";
                content += textBox_ani_1_time_5.Text + ";";
                content += textBox_ani_1_time_6.Text + ";";
                content += textBox_ani_1_time_7.Text + ";";
                content += textBox_ani_1_time_8.Text + ";";
                content += textBox_ani_1_time_9.Text + ";";
                content += textBox_ani_1_time_10.Text + ";";
                content += textBox_ani_1_time_11.Text + ";";
                content += textBox_ani_1_time_12.Text + ";";
                content += textBox_ani_1_time_13.Text + ";";
                content += textBox_ani_1_time_14.Text + ";";
                content += textBox_ani_1_time_15.Text + ";";
                content += textBox_ani_1_time_16.Text + ";";
                content += textBox_ani_1_time_17.Text + ";";
                content += textBox_ani_1_time_18.Text + ";";
                content += textBox_ani_1_time_19.Text + ";";
                content += textBox_ani_1_time_20.Text + ";";
                fp.WriteLine(content);

                // Twenty checkbox flags in slot order 1 to 20. IsChecked is a nullable bool, and
                // == true writes "1" only for a checked box, so unchecked and indeterminate (null)
                // both write "0". Example: with only boxes 1 and 3 checked, the line begins
                // "ANIME1-TYPE;1;0;1;0;" and has twenty flags in total.
                content = "ANIME1-TYPE;";
                if (checkBox_ani_1_anime_1.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_2.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_3.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_4.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_5.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_6.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_7.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_8.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_9.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_10.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_11.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_12.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_13.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_14.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_15.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_16.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_17.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_18.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_19.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_anime_20.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                // The TYPE line always has exactly twenty flags, because each of the twenty
                // if/else pairs appends exactly one value.
                fp.WriteLine(content);

                // A second row of twenty flags, taken from the off checkboxes, with the same 1/0
                // rule as the TYPE row: only an explicit check writes 1.
                content = "ANIME1-OFF;";
                if (checkBox_ani_1_off_1.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_2.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_3.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_4.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_5.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_6.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_7.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_8.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_9.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_10.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_11.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_12.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_13.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_14.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_15.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_16.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_17.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_18.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_19.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_1_off_20.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                // Like the TYPE row, this line always carries twenty flags after its tag.
                fp.WriteLine(content);

                // A single value copied from the delay box without parsing. An empty box gives
                // "ANIME1-DELAY;;".
                content = "ANIME1-DELAY;";
                content += textBox_ani_1_delay.Text + ";";
                fp.WriteLine(content);

                
                // Exit mode code: all_slow gives 0, all_fast 1, sequence_normal 2 and
                // sequence_invert 3. The four checks are separate ifs, not else-if, so each
                // checked button appends its own code. With exactly one button checked the line
                // is, for example, "ANIME1-EXIT;2;". With none checked it is only "ANIME1-EXIT;"
                // and has no value.
                content = "ANIME1-EXIT;";
                if (radioButton_exit_type_all_slow_ani_1.IsChecked == true)
                {
                    content += "0;";
                }
                if (radioButton_exit_type_all_fast_ani_1.IsChecked == true)
                {
                    content += "1;";
                }
                if (radioButton_exit_type_sequence_normal_ani_1.IsChecked == true)
                {
                    content += "2;";
                }
                if (radioButton_exit_type_sequence_invert_ani_1.IsChecked == true)
                {
                    content += "3;";
                }

                fp.WriteLine(content);

                // The code comes from the combo box position, not its text. Index 8 writes 2,
                // index 7 writes 1, and every other index writes 0, including -1 when nothing is
                // selected. Example: selecting the eighth entry (index 7) gives
                // "ANIME1-SPECIAL;1;". Reordering the combo box items changes which entries
                // produce 1 and 2.
                content = "ANIME1-SPECIAL;";
                if(comboBox_anime1_type.SelectedIndex == 8)
                {
                    content += "2;";
                }
                else if (comboBox_anime1_type.SelectedIndex == 7)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }
                // This ends the seven ANIME1 records: NAME, TIME, TYPE, OFF, DELAY, EXIT and
                // SPECIAL.
                fp.WriteLine(content);

                // The second animation group repeats the seven ANIME1 records in the same order
                // and format, reading the controls whose names contain ani_2 or anime2. A change
                // to one group's layout must be matched in the other, or the two blocks in the
                // file will no longer line up.
                content = "ANIME2-NAME;";
                content += textBox_ani_2_1.Text + ";";
                content += textBox_ani_2_2.Text + ";";
                content += textBox_ani_2_3.Text + ";";
                content += textBox_ani_2_4.Text + ";";
                content += textBox_ani_2_5.Text + ";";
                content += textBox_ani_2_6.Text + ";";
                content += textBox_ani_2_7.Text + ";";
                content += textBox_ani_2_8.Text + ";";
                content += textBox_ani_2_9.Text + ";";
                content += textBox_ani_2_10.Text + ";";
                content += textBox_ani_2_11.Text + ";";
                content += textBox_ani_2_12.Text + ";";
                content += textBox_ani_2_13.Text + ";";
                content += textBox_ani_2_14.Text + ";";
                content += textBox_ani_2_15.Text + ";";
                content += textBox_ani_2_16.Text + ";";
                content += textBox_ani_2_17.Text + ";";
                content += textBox_ani_2_18.Text + ";";
                content += textBox_ani_2_19.Text + ";";
                content += textBox_ani_2_20.Text + ";";
                fp.WriteLine(content);

                // Twenty time values for group two, copied verbatim. Slot n pairs with slot n of
                // ANIME2-NAME.
                content = "ANIME2-TIME;";
                content += textBox_ani_2_time_1.Text + ";";
                content += textBox_ani_2_time_2.Text + ";";
                content += textBox_ani_2_time_3.Text + ";";
                content += textBox_ani_2_time_4.Text + ";";
                content += textBox_ani_2_time_5.Text + ";";
                content += textBox_ani_2_time_6.Text + ";";
                content += textBox_ani_2_time_7.Text + ";";
                content += textBox_ani_2_time_8.Text + ";";
                content += textBox_ani_2_time_9.Text + ";";
                content += textBox_ani_2_time_10.Text + ";";
                content += textBox_ani_2_time_11.Text + ";";
                content += textBox_ani_2_time_12.Text + ";";
                content += textBox_ani_2_time_13.Text + ";";
                content += textBox_ani_2_time_14.Text + ";";
                content += textBox_ani_2_time_15.Text + ";";
                content += textBox_ani_2_time_16.Text + ";";
                content += textBox_ani_2_time_17.Text + ";";
                content += textBox_ani_2_time_18.Text + ";";
                content += textBox_ani_2_time_19.Text + ";";
                content += textBox_ani_2_time_20.Text + ";";
                fp.WriteLine(content);

                // The same checked-only-is-1 rule as ANIME1-TYPE, applied to group two's twenty
                // boxes. The line always carries twenty flags.
                content = "ANIME2-TYPE;";
                if (checkBox_ani_2_anime_1.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_2.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_3.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_4.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_5.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_6.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_7.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_8.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_9.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_10.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_11.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_12.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_13.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_14.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_15.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_16.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_17.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_18.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_19.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_anime_20.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                fp.WriteLine(content);

                // Group two's twenty off flags. An indeterminate box is written as 0, as in group
                // one.
                content = "ANIME2-OFF;";
                if (checkBox_ani_2_off_1.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_2.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_3.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_4.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_5.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_6.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_7.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_8.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_9.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_10.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_11.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_12.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_13.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_14.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_15.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_16.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_17.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_18.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_19.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                if (checkBox_ani_2_off_20.IsChecked == true)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                fp.WriteLine(content);

                // A single delay value for group two, copied as typed.
                content = "ANIME2-DELAY;";
                content += textBox_ani_2_delay.Text + ";";
                fp.WriteLine(content);


                // Same exit codes as group one, 0 to 3. The separate ifs mean the line carries one
                // code per checked button and none if no button is checked.
                content = "ANIME2-EXIT;";
                if (radioButton_exit_type_all_slow_ani_2.IsChecked == true)
                {
                    content += "0;";
                }
                if (radioButton_exit_type_all_fast_ani_2.IsChecked == true)
                {
                    content += "1;";
                }
                if (radioButton_exit_type_sequence_normal_ani_2.IsChecked == true)
                {
                    content += "2;";
                }
                if (radioButton_exit_type_sequence_invert_ani_2.IsChecked == true)
                {
                    content += "3;";
                }

                fp.WriteLine(content);

                // Same index rule as group one: 8 writes 2, 7 writes 1, and anything else,
                // including no selection, writes 0.
                content = "ANIME2-SPECIAL;";
                if(comboBox_anime2_type.SelectedIndex == 8)
                {
                    content += "2;";
                }
                else if (comboBox_anime2_type.SelectedIndex == 7)
                {
                    content += "1;";
                }
                else
                {
                    content += "0;";
                }

                fp.WriteLine(content);


                // Input selection for keeping the lights on. The code written does not follow the
                // button order: none gives 0, in1 gives 3, in2 gives 4, in3 gives 1 and in4 gives
                // 2. Example: choosing in3 writes "PERNAMENT_ON;1;". As with the exit mode, the
                // checks are independent, so no checked button leaves the line with only its tag.
                content = "PERNAMENT_ON;";

                if(radioButton_none_on.IsChecked == true)
                {
                    content += "0;";
                }
                if (radioButton_in1_on.IsChecked == true)
                {
                    content += "3;";
                }
                if (radioButton_in2_on.IsChecked == true)
                {
                    content += "4;";
                }
                if (radioButton_in3_on.IsChecked == true)
                {
                    content += "1;";
                }
                if (radioButton_in4_on.IsChecked == true)
                {
                    content += "2;";
                }

                fp.WriteLine(content);

                // Uses the same mapping as PERNAMENT_ON (none 0, in1 3, in2 4, in3 1, in4 2), read
                // from the second set of radio buttons. In the file, in1 and in3 are told apart
                // only by these codes.
                content = "PERNAMENT_OFF;";

                if (radioButton_none_off.IsChecked == true)
                {
                    content += "0;";
                }
                if (radioButton_in1_off.IsChecked == true)
                {
                    content += "3;";
                }
                if (radioButton_in2_off.IsChecked == true)
                {
                    content += "4;";
                }
                if (radioButton_in3_off.IsChecked == true)
                {
                    content += "1;";
                }
                if (radioButton_in4_off.IsChecked == true)
                {
                    content += "2;";
                }

                fp.WriteLine(content);


                // Twenty slider values in output order 1 to 20. Convert.ToString on a double
                // formats with the current culture. A whole value such as 50.0 is written as "50",
                // while a fractional value is written with the culture's decimal separator, for
                // example "12,5" under a comma culture or "12.5" under a dot culture. The same
                // file can therefore differ between machines.
                content = "CONTROL;";

                content += Convert.ToString(slider_out_1.Value) + ";";
                content += Convert.ToString(slider_out_2.Value) + ";";
                content += Convert.ToString(slider_out_3.Value) + ";";
                content += Convert.ToString(slider_out_4.Value) + ";";
                content += Convert.ToString(slider_out_5.Value) + ";";
                content += Convert.ToString(slider_out_6.Value) + ";";
                content += Convert.ToString(slider_out_7.Value) + ";";
                content += Convert.ToString(slider_out_8.Value) + ";";
                content += Convert.ToString(slider_out_9.Value) + ";";
                content += Convert.ToString(slider_out_10.Value) + ";";
                content += Convert.ToString(slider_out_11.Value) + ";";
                content += Convert.ToString(slider_out_12.Value) + ";";
                content += Convert.ToString(slider_out_13.Value) + ";";
                content += Convert.ToString(slider_out_14.Value) + ";";
                content += Convert.ToString(slider_out_15.Value) + ";";
                content += Convert.ToString(slider_out_16.Value) + ";";
                content += Convert.ToString(slider_out_17.Value) + ";";
                content += Convert.ToString(slider_out_18.Value) + ";";
                content += Convert.ToString(slider_out_19.Value) + ";";
                content += Convert.ToString(slider_out_20.Value) + ";";
                fp.WriteLine(content);

                // The stair count is copied from its text box as typed, with no check that it is a
                // number. This is the last record in the file.
                content = "STAIRS;";
                content += TextBox_ilosc_schodow.Text + ";";
                fp.WriteLine(content);

                // Close flushes the writer's buffer and releases the file. Some of the lines
                // written above may not reach the disk until this call, and the file stays open to
                // this process until then.
                fp.Close();
            }
        }
    }
}
