/*
 * Loads a semicolon-separated settings file, chosen by the user, into the window's controls. These
 * cover two 20-step animation groups, the permanent-on and permanent-off input choices, twenty
 * output sliders and a stairs count. One click handler opens a file dialog and reads the file line
 * by line. The first field of each line is a key that selects which controls the remaining fields
 * are written into. Controls are updated as each line is read and no other copy of the settings is
 * kept, so a later line with the same key overwrites an earlier one. Lines with unknown keys are
 * ignored, and any failure stops reading, reports the line reached and keeps whatever was already
 * applied.
 */
namespace Stair_Lighting_Driver {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.Win32;
    using System.IO;
    

    public partial class MainWindow : Window {

        /// <summary>
        /// Handles the read-file button click; sender and e are not used. The dialog, the file
        /// reading and every control update run synchronously inside this handler, so the window
        /// does not respond to input until the whole file has been processed or an error message
        /// has been dismissed.
        /// </summary>
        private void button_read_file_Click(object sender, RoutedEventArgs e)
        {
            // A new dialog object is created on every click, so the extension and filter below are
            // set again each time rather than carried in a field.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // With the dialog's default AddExtension behaviour, a name typed without an extension
            // gets this one appended, so typing config makes the dialog look for config.set.
            openFileDialog1 .DefaultExt = ".set";
            // The filter string is a display label and a pattern separated by a bar; with a single
            // entry only .set files are listed, though a full name with another extension can
            // still be typed and will be read the same way.
            openFileDialog1 .Filter = "Pliki konfiguracyjne(*.set)|*.set";

            // ShowDialog blocks until the dialog closes and returns a nullable bool: true when a
            // file was confirmed, false when the dialog was cancelled.
            Nullable<bool> result = openFileDialog1.ShowDialog();

            // Comparing the nullable result with true treats both false and null as no selection,
            // so cancelling leaves every control exactly as it was and nothing is read.
            if (result == true)
            {
                              
                // FileName holds the full path of the confirmed file, and that path is what the
                // reader opens below.
                string filename = openFileDialog1.FileName;
                // Counts lines read so far and is used only in the error message. It is
                // incremented before a line is parsed, so after an exception it equals the 1-based
                // number of the failing line, and it stays 0 when the failure happens before the
                // first line is read, such as the file being unreadable.
                int counter = 0;
                // Declared outside the try so the general catch can close it. It stays null until
                // the StreamReader constructor succeeds, which is why that catch checks for null
                // before closing.
                StreamReader file = null;
                // All reading and every control update share this one try block, so an exception
                // on any line stops the remaining lines but does not undo the changes already made
                // by earlier lines.
                try
                    {
                        string line;
                        // The StreamReader opens the file for reading with its default UTF-8
                        // decoding and byte-order-mark detection. It can throw here if the file
                        // has been removed, moved or locked since the dialog closed.
                        file = new StreamReader(filename);
                        // ReadLine returns null only at end of file; an empty line comes back as
                        // an empty string, and \n, \r\n and \r are all accepted as line ends, so
                        // files saved on different platforms read the same way.
                        while ((line = file.ReadLine()) != null)
                        {
                            // Incremented for every line, including empty lines and lines with
                            // unknown keys, so the count in the error message matches the line
                            // position in the file.
                            counter++;
                            // Split keeps empty fields and does no trimming: KEY;;x gives three
                            // elements with an empty middle one, a trailing semicolon adds an
                            // empty last element, and a line with no semicolon gives a single
                            // element holding the whole line. Spaces are kept, so a key written
                            // with a leading space will not match.
                            string[] split = line.Split(';');

                            // Each key is tested by its own if rather than else-if, so every line
                            // is compared against all keys, and only one can match because the
                            // keys are distinct literals. The comparison is ordinal and
                            // case-sensitive. This layout needs at least 21 fields: the key and
                            // then values for steps 1 to 20.
                            if (split[0] == "ANIME1-NAME")
                            {
                                // Values are copied as raw text with no validation. An empty field
                                // clears the box, and a field containing spaces keeps them.
                                textBox_ani_1_1.Text = split[1];
                                textBox_ani_1_2.Text = split[2];
                                textBox_ani_1_3.Text = split[3];
                                textBox_ani_1_4.Text = split[4];
                                textBox_ani_1_5.Text = split[5];
                                textBox_ani_1_6.Text = split[6];
                                textBox_ani_1_7.Text = split[7];
                                textBox_ani_1_8.Text = split[8];
                                textBox_ani_1_9.Text = split[9];
                                textBox_ani_1_10.Text = split[10];
                                textBox_ani_1_11.Text = split[11];
                                textBox_ani_1_12.Text = split[12];
                                textBox_ani_1_13.Text = split[13];
                                textBox_ani_1_14.Text = split[14];
                                textBox_ani_1_15.Text = split[15];
                                textBox_ani_1_16.Text = split[16];
                                textBox_ani_1_17.Text = split[17];
                                textBox_ani_1_18.Text = split[18];
                                textBox_ani_1_19.Text = split[19];
                                // Index 20 is the last field read, and anything after it on the
                                // line is ignored. With fewer fields, indexing throws
                                // IndexOutOfRangeException after the earlier boxes were already
                                // set: ANIME1-NAME;a;b fills boxes 1 and 2, then split[3] throws
                                // and the error reports that line.
                                textBox_ani_1_20.Text = split[20];
                            }

                            // Same 21-field layout as the name line. The times are stored as text
                            // and not parsed here, so a non-numeric time loads without any error
                            // and is left for whatever later reads these boxes.
                            if (split[0] == "ANIME1-TIME")
                            {
                                // Field n goes to time box n, so the order of values in the file
                                // fixes which step each time belongs to.
                                textBox_ani_1_time_1.Text = split[1];
                                textBox_ani_1_time_2.Text = split[2];
                                textBox_ani_1_time_3.Text = split[3];
                                textBox_ani_1_time_4.Text = split[4];
                                textBox_ani_1_time_5.Text = split[5];
                                textBox_ani_1_time_6.Text = split[6];
                                textBox_ani_1_time_7.Text = split[7];
                                textBox_ani_1_time_8.Text = split[8];
                                textBox_ani_1_time_9.Text = split[9];
                                textBox_ani_1_time_10.Text = split[10];
                                textBox_ani_1_time_11.Text = split[11];
                                textBox_ani_1_time_12.Text = split[12];
                                textBox_ani_1_time_13.Text = split[13];
                                textBox_ani_1_time_14.Text = split[14];
                                textBox_ani_1_time_15.Text = split[15];
                                textBox_ani_1_time_16.Text = split[16];
                                textBox_ani_1_time_17.Text = split[17];
                                textBox_ani_1_time_18.Text = split[18];
                                textBox_ani_1_time_19.Text = split[19];
                                textBox_ani_1_time_20.Text = split[20];
                            }

                            // Each of the 20 fields sets one checkbox, and only the exact string 1
                            // checks it. Any other value unchecks it, including 0, an empty field,
                            // true, or 1 with a space, so ANIME1-TYPE;1;0;x;... checks box 1 and
                            // unchecks boxes 2 and 3.
                            if (split[0] == "ANIME1-TYPE")
                            {
                                // Every branch assigns IsChecked explicitly, so a loaded line
                                // fully replaces the previous state of all 20 boxes instead of
                                // only turning some on.
                                if (split[1] == "1")
                                {
                                     checkBox_ani_1_anime_1.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_1.IsChecked = false;
                                }

                                // Same exact-match rule for field 2. A line that ends early throws
                                // at the first missing index, after the boxes before it have
                                // already changed.
                                if (split[2] == "1")
                                {
                                    checkBox_ani_1_anime_2.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_2.IsChecked = false;
                                }

                                if (split[3] == "1")
                                {
                                    checkBox_ani_1_anime_3.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_3.IsChecked = false;
                                }

                                if (split[4] == "1")
                                {
                                    checkBox_ani_1_anime_4.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_4.IsChecked = false;
                                }

                                if (split[5] == "1")
                                {
                                    checkBox_ani_1_anime_5.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_5.IsChecked = false;
                                }

                                if (split[6] == "1")
                                {
                                    checkBox_ani_1_anime_6.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_6.IsChecked = false;
                                }

                                if (split[7] == "1")
                                {
                                    checkBox_ani_1_anime_7.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_7.IsChecked = false;
                                }

                                if (split[8] == "1")
                                {
                                    checkBox_ani_1_anime_8.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_8.IsChecked = false;
                                }

                                if (split[9] == "1")
                                {
                                    checkBox_ani_1_anime_9.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_9.IsChecked = false;
                                }

                                if (split[10] == "1")
                                {
                                    checkBox_ani_1_anime_10.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_10.IsChecked = false;
                                }

                                if (split[11] == "1")
                                {
                                    checkBox_ani_1_anime_11.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_11.IsChecked = false;
                                }

                                if (split[12] == "1")
                                {
                                    checkBox_ani_1_anime_12.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_12.IsChecked = false;
                                }

                                if (split[13] == "1")
                                {
                                    checkBox_ani_1_anime_13.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_13.IsChecked = false;
                                }

                                if (split[14] == "1")
                                {
                                    checkBox_ani_1_anime_14.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_14.IsChecked = false;
                                }

                                if (split[15] == "1")
                                {
                                    checkBox_ani_1_anime_15.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_15.IsChecked = false;
                                }

                                if (split[16] == "1")
                                {
                                    checkBox_ani_1_anime_16.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_16.IsChecked = false;
                                }

                                if (split[17] == "1")
                                {
                                    checkBox_ani_1_anime_17.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_17.IsChecked = false;
                                }

                                if (split[18] == "1")
                                {
                                    checkBox_ani_1_anime_18.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_18.IsChecked = false;
                                }

                                if (split[19] == "1")
                                {
                                    checkBox_ani_1_anime_19.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_19.IsChecked = false;
                                }

                                if (split[20] == "1")
                                {
                                    checkBox_ani_1_anime_20.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_1_anime_20.IsChecked = false;
                                }

                                
                            }

                            // Uses the same rule as the type flags: exactly 1 checks the off
                            // checkbox for that step and anything else unchecks it, over fields 1
                            // to 20.
                            if (split[0] == "ANIME1-OFF")
                            {
                                    // The first off flag is read from field 1, not field 0,
                                    // because field 0 holds the key.
                                    if (split[1] == "1")
                                    {
                                        checkBox_ani_1_off_1.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_1.IsChecked = false;
                                    }

                                    if (split[2] == "1")
                                    {
                                        checkBox_ani_1_off_2.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_2.IsChecked = false;
                                    }

                                    if (split[3] == "1")
                                    {
                                        checkBox_ani_1_off_3.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_3.IsChecked = false;
                                    }

                                    if (split[4] == "1")
                                    {
                                        checkBox_ani_1_off_4.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_4.IsChecked = false;
                                    }

                                    if (split[5] == "1")
                                    {
                                        checkBox_ani_1_off_5.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_5.IsChecked = false;
                                    }

                                    if (split[6] == "1")
                                    {
                                        checkBox_ani_1_off_6.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_6.IsChecked = false;
                                    }

                                    if (split[7] == "1")
                                    {
                                        checkBox_ani_1_off_7.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_7.IsChecked = false;
                                    }

                                    if (split[8] == "1")
                                    {
                                        checkBox_ani_1_off_8.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_8.IsChecked = false;
                                    }

                                    if (split[9] == "1")
                                    {
                                        checkBox_ani_1_off_9.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_9.IsChecked = false;
                                    }

                                    if (split[10] == "1")
                                    {
                                        checkBox_ani_1_off_10.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_10.IsChecked = false;
                                    }

                                    if (split[11] == "1")
                                    {
                                        checkBox_ani_1_off_11.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_11.IsChecked = false;
                                    }

                                    if (split[12] == "1")
                                    {
                                        checkBox_ani_1_off_12.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_12.IsChecked = false;
                                    }

                                    if (split[13] == "1")
                                    {
                                        checkBox_ani_1_off_13.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_13.IsChecked = false;
                                    }

                                    if (split[14] == "1")
                                    {
                                        checkBox_ani_1_off_14.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_14.IsChecked = false;
                                    }

                                    if (split[15] == "1")
                                    {
                                        checkBox_ani_1_off_15.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_15.IsChecked = false;
                                    }

                                    if (split[16] == "1")
                                    {
                                        checkBox_ani_1_off_16.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_16.IsChecked = false;
                                    }

                                    if (split[17] == "1")
                                    {
                                        checkBox_ani_1_off_17.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_17.IsChecked = false;
                                    }

                                    if (split[18] == "1")
                                    {
                                        checkBox_ani_1_off_18.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_18.IsChecked = false;
                                    }

                                    if (split[19] == "1")
                                    {
                                        checkBox_ani_1_off_19.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_19.IsChecked = false;
                                    }

                                    if (split[20] == "1")
                                    {
                                        checkBox_ani_1_off_20.IsChecked = true;

                                    }
                                    else
                                    {
                                        checkBox_ani_1_off_20.IsChecked = false;
                                    }


                            }

                            // Only field 1 is read. The delay is copied as text without parsing,
                            // and a line holding only the key throws IndexOutOfRangeException.
                            if (split[0] == "ANIME1-DELAY")
                            {
                                // An empty field clears the delay box, because no default value is
                                // substituted.
                                textBox_ani_1_delay.Text = split[1];
                            }

                            // Codes 0 to 3 each select one of the four exit radio buttons. Any
                            // other value, including an empty field, matches no branch and leaves
                            // the current choice unchanged.
                            if (split[0] == "ANIME1-EXIT")
                            {
                                // Only the matching button is set to true, and this code never
                                // sets any button to false, so loading depends on the checked
                                // button replacing the previous one.
                                if (split[1] == "0")
                                {
                                    radioButton_exit_type_all_slow_ani_1.IsChecked = true;
                                }
                                // The four tests are independent ifs, but field 1 can equal only
                                // one of the literals, so at most one button is set for a line.
                                if (split[1] == "1")
                                {
                                    radioButton_exit_type_all_fast_ani_1.IsChecked = true;
                                }
                                if (split[1] == "2")
                                {
                                    radioButton_exit_type_sequence_normal_ani_1.IsChecked = true;
                                }
                                if (split[1] == "3")
                                {
                                    radioButton_exit_type_sequence_invert_ani_1.IsChecked = true;
                                }
                            }

                            // Maps code 1 to index 7, code 2 to index 8 and code 0 to index 0. Any
                            // other value leaves the current selection as it is.
                            if (split[0] == "ANIME1-SPECIAL")
                            {
                                // Setting SelectedIndex raises the combo box's selection-changed
                                // notification immediately, inside this loop, so any handler
                                // attached to it runs before the next line is read.
                                if (split[1] == "1")
                                {
                                    comboBox_anime1_type.SelectedIndex = 7;
                                   
                                }
                                if (split[1] == "2")
                                {
                                    comboBox_anime1_type.SelectedIndex = 8;
                                    
                                }
                                // Code 0 is tested after codes 1 and 2. The order does not matter
                                // because each test compares the same single field against a
                                // different literal.
                                if (split[1] == "0")
                                {
                                    comboBox_anime1_type.SelectedIndex = 0;

                                }
                            }


                            // Mirrors ANIME1-NAME for the second group: fields 1 to 20 are copied
                            // into the ani_2 step boxes in order, and the line needs 21 fields.
                            if (split[0] == "ANIME2-NAME")
                            {
                                // As in the first group, the text is assigned raw, so names with
                                // semicolons cannot be stored because the split would break them
                                // into extra fields.
                                textBox_ani_2_1.Text = split[1];
                                textBox_ani_2_2.Text = split[2];
                                textBox_ani_2_3.Text = split[3];
                                textBox_ani_2_4.Text = split[4];
                                textBox_ani_2_5.Text = split[5];
                                textBox_ani_2_6.Text = split[6];
                                textBox_ani_2_7.Text = split[7];
                                textBox_ani_2_8.Text = split[8];
                                textBox_ani_2_9.Text = split[9];
                                textBox_ani_2_10.Text = split[10];
                                textBox_ani_2_11.Text = split[11];
                                textBox_ani_2_12.Text = split[12];
                                textBox_ani_2_13.Text = split[13];
                                textBox_ani_2_14.Text = split[14];
                                textBox_ani_2_15.Text = split[15];
                                textBox_ani_2_16.Text = split[16];
                                textBox_ani_2_17.Text = split[17];
                                textBox_ani_2_18.Text = split[18];
                                textBox_ani_2_19.Text = split[19];
                                textBox_ani_2_20.Text = split[20];
                            }

                            // Mirrors ANIME1-TIME for the second group: 20 time values copied as
                            // unparsed text, one per step box.
                            if (split[0] == "ANIME2-TIME")
                            {
                                textBox_ani_2_time_1.Text = split[1];
                                textBox_ani_2_time_2.Text = split[2];
                                textBox_ani_2_time_3.Text = split[3];
                                textBox_ani_2_time_4.Text = split[4];
                                textBox_ani_2_time_5.Text = split[5];
                                textBox_ani_2_time_6.Text = split[6];
                                textBox_ani_2_time_7.Text = split[7];
                                textBox_ani_2_time_8.Text = split[8];
                                textBox_ani_2_time_9.Text = split[9];
                                textBox_ani_2_time_10.Text = split[10];
                                textBox_ani_2_time_11.Text = split[11];
                                textBox_ani_2_time_12.Text = split[12];
                                textBox_ani_2_time_13.Text = split[13];
                                textBox_ani_2_time_14.Text = split[14];
                                textBox_ani_2_time_15.Text = split[15];
                                textBox_ani_2_time_16.Text = split[16];
                                textBox_ani_2_time_17.Text = split[17];
                                textBox_ani_2_time_18.Text = split[18];
                                textBox_ani_2_time_19.Text = split[19];
                                textBox_ani_2_time_20.Text = split[20];
                            }

                            // Mirrors ANIME1-TYPE for the second group: only the exact string 1
                            // checks a box, and every other value unchecks it.
                            if (split[0] == "ANIME2-TYPE")
                            {
                                // Each of the 20 boxes is assigned in both branches, so this line
                                // completely replaces the second group's type flags.
                                if (split[1] == "1")
                                {
                                    checkBox_ani_2_anime_1.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_1.IsChecked = false;
                                }

                                if (split[2] == "1")
                                {
                                    checkBox_ani_2_anime_2.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_2.IsChecked = false;
                                }

                                if (split[3] == "1")
                                {
                                    checkBox_ani_2_anime_3.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_3.IsChecked = false;
                                }

                                if (split[4] == "1")
                                {
                                    checkBox_ani_2_anime_4.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_4.IsChecked = false;
                                }

                                if (split[5] == "1")
                                {
                                    checkBox_ani_2_anime_5.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_5.IsChecked = false;
                                }

                                if (split[6] == "1")
                                {
                                    checkBox_ani_2_anime_6.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_6.IsChecked = false;
                                }

                                if (split[7] == "1")
                                {
                                    checkBox_ani_2_anime_7.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_7.IsChecked = false;
                                }

                                if (split[8] == "1")
                                {
                                    checkBox_ani_2_anime_8.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_8.IsChecked = false;
                                }

                                if (split[9] == "1")
                                {
                                    checkBox_ani_2_anime_9.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_9.IsChecked = false;
                                }

                                if (split[10] == "1")
                                {
                                    checkBox_ani_2_anime_10.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_10.IsChecked = false;
                                }

                                if (split[11] == "1")
                                {
                                    checkBox_ani_2_anime_11.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_11.IsChecked = false;
                                }

                                if (split[12] == "1")
                                {
                                    checkBox_ani_2_anime_12.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_12.IsChecked = false;
                                }

                                if (split[13] == "1")
                                {
                                    checkBox_ani_2_anime_13.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_13.IsChecked = false;
                                }

                                if (split[14] == "1")
                                {
                                    checkBox_ani_2_anime_14.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_14.IsChecked = false;
                                }

                                if (split[15] == "1")
                                {
                                    checkBox_ani_2_anime_15.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_15.IsChecked = false;
                                }

                                if (split[16] == "1")
                                {
                                    checkBox_ani_2_anime_16.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_16.IsChecked = false;
                                }

                                if (split[17] == "1")
                                {
                                    checkBox_ani_2_anime_17.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_17.IsChecked = false;
                                }

                                if (split[18] == "1")
                                {
                                    checkBox_ani_2_anime_18.IsChecked = true;

                                }
                               else
                                {
                                    checkBox_ani_2_anime_18.IsChecked = false;
                                }

                                if (split[19] == "1")
                                {
                                    checkBox_ani_2_anime_19.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_19.IsChecked = false;
                                }

                                if (split[20] == "1")
                                {
                                    checkBox_ani_2_anime_20.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_anime_20.IsChecked = false;
                                }


                            }

                            // Mirrors ANIME1-OFF for the second group, with the same exact-match
                            // rule and the same 21-field requirement.
                            if (split[0] == "ANIME2-OFF")
                            {
                                // A short line throws at the first missing field, after the off
                                // boxes before it have already changed.
                                if (split[1] == "1")
                                {
                                    checkBox_ani_2_off_1.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_1.IsChecked = false;
                                }

                                if (split[2] == "1")
                                {
                                    checkBox_ani_2_off_2.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_2.IsChecked = false;
                                }

                                if (split[3] == "1")
                                {
                                    checkBox_ani_2_off_3.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_3.IsChecked = false;
                                }

                                if (split[4] == "1")
                                {
                                    checkBox_ani_2_off_4.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_4.IsChecked = false;
                                }

                                if (split[5] == "1")
                                {
                                    checkBox_ani_2_off_5.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_5.IsChecked = false;
                                }

                                if (split[6] == "1")
                                {
                                    checkBox_ani_2_off_6.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_6.IsChecked = false;
                                }

                                if (split[7] == "1")
                                {
                                    checkBox_ani_2_off_7.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_7.IsChecked = false;
                                }

                                if (split[8] == "1")
                                {
                                    checkBox_ani_2_off_8.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_8.IsChecked = false;
                                }

                                if (split[9] == "1")
                                {
                                    checkBox_ani_2_off_9.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_9.IsChecked = false;
                                }

                                if (split[10] == "1")
                                {
                                    checkBox_ani_2_off_10.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_10.IsChecked = false;
                                }

                                if (split[11] == "1")
                                {
                                    checkBox_ani_2_off_11.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_11.IsChecked = false;
                                }

                                if (split[12] == "1")
                                {
                                    checkBox_ani_2_off_12.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_12.IsChecked = false;
                                }

                                if (split[13] == "1")
                                {
                                    checkBox_ani_2_off_13.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_13.IsChecked = false;
                                }

                                if (split[14] == "1")
                                {
                                    checkBox_ani_2_off_14.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_14.IsChecked = false;
                                }

                                if (split[15] == "1")
                                {
                                    checkBox_ani_2_off_15.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_15.IsChecked = false;
                                }

                                if (split[16] == "1")
                                {
                                    checkBox_ani_2_off_16.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_16.IsChecked = false;
                                }

                                if (split[17] == "1")
                                {
                                    checkBox_ani_2_off_17.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_17.IsChecked = false;
                                }

                                if (split[18] == "1")
                                {
                                    checkBox_ani_2_off_18.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_18.IsChecked = false;
                                }

                                if (split[19] == "1")
                                {
                                    checkBox_ani_2_off_19.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_19.IsChecked = false;
                                }

                                if (split[20] == "1")
                                {
                                    checkBox_ani_2_off_20.IsChecked = true;

                                }
                                else
                                {
                                    checkBox_ani_2_off_20.IsChecked = false;
                                }


                            }

                            // Mirrors ANIME1-DELAY: only field 1 is read, and it is stored as text
                            // in the second group's delay box.
                            if (split[0] == "ANIME2-DELAY")
                            {
                                textBox_ani_2_delay.Text = split[1];
                            }

                            // Mirrors ANIME1-EXIT for the second group: codes 0 to 3 select a
                            // radio button, and unknown codes leave the choice as it is.
                            if (split[0] == "ANIME2-EXIT")
                            {
                                // Only true is assigned here, matching the first group's handling.
                                if (split[1] == "0")
                                {
                                    radioButton_exit_type_all_slow_ani_2.IsChecked = true;
                                }
                                if (split[1] == "1")
                                {
                                    radioButton_exit_type_all_fast_ani_2.IsChecked = true;
                                }
                                if (split[1] == "2")
                                {
                                    radioButton_exit_type_sequence_normal_ani_2.IsChecked = true;
                                }
                                if (split[1] == "3")
                                {
                                    radioButton_exit_type_sequence_invert_ani_2.IsChecked = true;
                                }
                            }

                            // Mirrors ANIME1-SPECIAL for the second group's combo box: code 1
                            // selects index 7, code 2 selects index 8 and code 0 selects index 0.
                            if (split[0] == "ANIME2-SPECIAL")
                            {
                                // Any other value matches no branch, so the second group's
                                // selection stays at whatever it was before this line.
                                if (split[1] == "1")
                                {
                                    comboBox_anime2_type.SelectedIndex = 7;

                                }
                                if (split[1] == "2")
                                {
                                    comboBox_anime2_type.SelectedIndex = 8;

                                }
                                if (split[1] == "0")
                                {
                                    comboBox_anime2_type.SelectedIndex = 0;

                                }
                            }

                            // The key is matched exactly as spelled. Codes map to buttons: 0 is
                            // none, 3 is in1, 4 is in2, 1 is in3 and 2 is in4, so PERNAMENT_ON;1
                            // checks radioButton_in3_on. Any code outside 0 to 4 changes nothing.
                            if (split[0] == "PERNAMENT_ON")
                            {
                                // The branches are ordered 0, 3, 4, 1, 2, which matches the button
                                // order rather than the numeric order of the codes. Only field 1
                                // is read.
                                if (split[1] == "0")
                                {
                                    radioButton_none_on.IsChecked = true;
                                }
                                // Code 3 selects the in1 button. Keep the file format and any
                                // writer of these codes in step with this mapping.
                                if (split[1] == "3")
                                {
                                    radioButton_in1_on.IsChecked = true;
                                }
                                if (split[1] == "4")
                                {
                                    radioButton_in2_on.IsChecked = true;
                                }
                                // Code 1 selects the in3 button, so the file code and the button
                                // number differ here as well.
                                if (split[1] == "1")
                                {
                                    radioButton_in3_on.IsChecked = true;
                                }
                                if (split[1] == "2")
                                {
                                    radioButton_in4_on.IsChecked = true;
                                }
                            }

                            // Uses the same code-to-button mapping as PERNAMENT_ON, applied to the
                            // off group: 0 is none, 3 is in1, 4 is in2, 1 is in3 and 2 is in4.
                            if (split[0] == "PERNAMENT_OFF")
                            {
                                // As with the on group, only true is assigned, and unknown codes
                                // leave the off choice unchanged.
                                if (split[1] == "0")
                                {
                                    radioButton_none_off.IsChecked = true;
                                }
                                if (split[1] == "3")
                                {
                                    radioButton_in1_off.IsChecked = true;
                                }
                                if (split[1] == "4")
                                {
                                    radioButton_in2_off.IsChecked = true;
                                }
                                if (split[1] == "1")
                                {
                                    radioButton_in3_off.IsChecked = true;
                                }
                                if (split[1] == "2")
                                {
                                    radioButton_in4_off.IsChecked = true;
                                }
                            }

                            // Each field is parsed with Convert.ToInt16 using the current culture.
                            // A non-numeric or empty field throws FormatException, 12.5 also
                            // throws, and values outside -32768 to 32767 throw OverflowException.
                            // Sliders before the bad field keep their new values.
                            if (split[0] == "CONTROL")
                            {
                                // The short is widened to the slider's double Value, and the
                                // slider keeps the value within its Minimum and Maximum, so a
                                // value above the maximum is clamped to it instead of failing.
                                // CONTROL;50;... sets slider 1 to 50 when 50 is in range.
                                slider_out_1.Value = Convert.ToInt16(split[1]);
                                slider_out_2.Value = Convert.ToInt16(split[2]);
                                slider_out_3.Value = Convert.ToInt16(split[3]);
                                slider_out_4.Value = Convert.ToInt16(split[4]);
                                slider_out_5.Value = Convert.ToInt16(split[5]);
                                slider_out_6.Value = Convert.ToInt16(split[6]);
                                slider_out_7.Value = Convert.ToInt16(split[7]);
                                slider_out_8.Value = Convert.ToInt16(split[8]);
                                slider_out_9.Value = Convert.ToInt16(split[9]);
                                slider_out_10.Value = Convert.ToInt16(split[10]);
                                slider_out_11.Value = Convert.ToInt16(split[11]);
                                slider_out_12.Value = Convert.ToInt16(split[12]);
                                slider_out_13.Value = Convert.ToInt16(split[13]);
                                slider_out_14.Value = Convert.ToInt16(split[14]);
                                slider_out_15.Value = Convert.ToInt16(split[15]);
                                slider_out_16.Value = Convert.ToInt16(split[16]);
                                slider_out_17.Value = Convert.ToInt16(split[17]);
                                slider_out_18.Value = Convert.ToInt16(split[18]);
                                slider_out_19.Value = Convert.ToInt16(split[19]);
                                // The twentieth output slider reads the last field used. Extra
                                // fields after it are ignored, and a line with fewer than 21
                                // fields throws here or earlier.
                                slider_out_20.Value = Convert.ToInt16(split[20]);
                            }
                            
                            //Ilość schodów
                            if (split[0] == "STAIRS")
                            {
                                // The value is copied as text with no numeric check or range
                                // limit, so an empty field simply clears the box.
                                TextBox_ilosc_schodow.Text = split[1];
                            }

                        }
                        // This is reached only when every line was processed without an exception.
                        // On that path this call is the only place the reader is closed.
                        file.Close();

                    }
                    catch (FileNotFoundException)
                    {
                        // FileNotFoundException can come only from the StreamReader constructor,
                        // so the reader is still null and there is nothing to close. The catch
                        // must come before the general Exception catch, because the compiler
                        // rejects a more specific catch placed after a general one.
                        MessageBox.Show("Brak pliku konfiguracyjnego", "Exclamation");
                    }
                    catch (Exception ex)
                    {
                        // Closes the reader when the failure happened while reading lines. It
                        // stays null when the constructor threw something other than
                        // file-not-found, such as a missing directory or denied access, and in
                        // that case counter is still 0.
                        if (file != null) file.Close();
                        MessageBox.Show("Błąd w pliku konfiguracyjnym (wiersz " + counter + "): " + ex.Message + "\nUstawienia mogły zostać wczytane tylko częściowo.", "Exclamation");
                    }

                

             }
        }
    }
}
