/*
 * Applies a preset to the 20 rows of the second animation's settings whenever its type combo box
 * changes. For types 1 to 6, 9 and 10 it writes fixed time strings into the 20 time boxes and sets
 * or clears all 20 anime check boxes, and types 9 and 10 also select an exit radio button. Every
 * type except 7 then re-enables the check boxes, the method group box and each time box whose off
 * box is unchecked, and sets send_special_ani_2 to 0. Types 7 and 8 then clear and lock those
 * controls and set send_special_ani_2 to 2 or 1. The blocks are separate ifs run top to bottom, so
 * a later block overrides an earlier one, and send_special_ani_2 is the field the handler leaves
 * set.
 */
using System.Timers;
using System.Windows;
using System.Windows.Controls;

namespace Stair_Lighting_Driver
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
                /// <summary>
                /// Runs on every selection change of comboBox_anime2_type, ignores sender and e,
                /// and reads only SelectedIndex. Each block compares the index against a fixed
                /// value, and the blocks form a chain of independent if statements, not else-if, so
                /// one index can pass more than one block: index 8 passes both the enable block and
                /// the pause block. Index 0, -1 and any index above 10 match no preset and reach
                /// only the enable block, so the text and check states stay as they were.
                /// </summary>
                private void comboBox_anime2_type_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            /////////
            /// статические 0,5
            /////////
            if (comboBox_anime2_type.SelectedIndex == 1)
            {
                // время
                textBox_ani_2_time_1.Text = "0,50";
                // Static 0,5 preset: step N gets N × 0.5, written with a comma decimal separator
                // and two decimals. Step 1 is 0,50, step 10 is 5,00 and step 20 is 10,00, so each
                // step is 0,50 higher than the one before.
                textBox_ani_2_time_2.Text = "1,00";
                textBox_ani_2_time_3.Text = "1,50";
                textBox_ani_2_time_4.Text = "2,00";
                textBox_ani_2_time_5.Text = "2,50";
                textBox_ani_2_time_6.Text = "3,00";
                textBox_ani_2_time_7.Text = "3,50";
                textBox_ani_2_time_8.Text = "4,00";
                textBox_ani_2_time_9.Text = "4,50";
                textBox_ani_2_time_10.Text = "5,00";
                textBox_ani_2_time_11.Text = "5,50";
                textBox_ani_2_time_12.Text = "6,00";
                textBox_ani_2_time_13.Text = "6,50";
                textBox_ani_2_time_14.Text = "7,00";
                textBox_ani_2_time_15.Text = "7,50";
                textBox_ani_2_time_16.Text = "8,00";
                textBox_ani_2_time_17.Text = "8,50";
                textBox_ani_2_time_18.Text = "9,00";
                textBox_ani_2_time_19.Text = "9,50";
                // Step 20 ends the ramp at 10,00, the largest value that any preset in this
                // handler writes.
                textBox_ani_2_time_20.Text = "10,00";
                // галочки
                checkBox_ani_2_anime_1.IsChecked = false;
                // Index 1 clears all 20 anime check boxes. Its twin, index 2, writes the same
                // times but sets the boxes instead, and that is the only difference between the
                // two blocks.
                checkBox_ani_2_anime_2.IsChecked = false;
                checkBox_ani_2_anime_3.IsChecked = false;
                checkBox_ani_2_anime_4.IsChecked = false;
                checkBox_ani_2_anime_5.IsChecked = false;
                checkBox_ani_2_anime_6.IsChecked = false;
                checkBox_ani_2_anime_7.IsChecked = false;
                checkBox_ani_2_anime_8.IsChecked = false;
                checkBox_ani_2_anime_9.IsChecked = false;
                checkBox_ani_2_anime_10.IsChecked = false;
                checkBox_ani_2_anime_11.IsChecked = false;
                checkBox_ani_2_anime_12.IsChecked = false;
                checkBox_ani_2_anime_13.IsChecked = false;
                checkBox_ani_2_anime_14.IsChecked = false;
                checkBox_ani_2_anime_15.IsChecked = false;
                checkBox_ani_2_anime_16.IsChecked = false;
                checkBox_ani_2_anime_17.IsChecked = false;
                checkBox_ani_2_anime_18.IsChecked = false;
                checkBox_ani_2_anime_19.IsChecked = false;
                // IsChecked is assigned false rather than null, so each box ends unchecked rather
                // than indeterminate.
                checkBox_ani_2_anime_20.IsChecked = false;
            }
            /////////
            // статические 1,0
            /////////
            if (comboBox_anime2_type.SelectedIndex == 2)
            {
                // время
                textBox_ani_2_time_1.Text = "0,50";
                // Index 2 repeats the index 1 times exactly, so a change to this ramp has to be
                // made in both blocks to keep the pair aligned.
                textBox_ani_2_time_2.Text = "1,00";
                textBox_ani_2_time_3.Text = "1,50";
                textBox_ani_2_time_4.Text = "2,00";
                textBox_ani_2_time_5.Text = "2,50";
                textBox_ani_2_time_6.Text = "3,00";
                textBox_ani_2_time_7.Text = "3,50";
                textBox_ani_2_time_8.Text = "4,00";
                textBox_ani_2_time_9.Text = "4,50";
                textBox_ani_2_time_10.Text = "5,00";
                textBox_ani_2_time_11.Text = "5,50";
                textBox_ani_2_time_12.Text = "6,00";
                textBox_ani_2_time_13.Text = "6,50";
                textBox_ani_2_time_14.Text = "7,00";
                textBox_ani_2_time_15.Text = "7,50";
                textBox_ani_2_time_16.Text = "8,00";
                textBox_ani_2_time_17.Text = "8,50";
                textBox_ani_2_time_18.Text = "9,00";
                textBox_ani_2_time_19.Text = "9,50";
                textBox_ani_2_time_20.Text = "10,00";
                // галочки
                checkBox_ani_2_anime_1.IsChecked = true;
                // All 20 boxes are set to true. The enable block below only re-enables these boxes
                // and never changes their checked state, so they stay checked and editable after
                // the switch.
                checkBox_ani_2_anime_2.IsChecked = true;
                checkBox_ani_2_anime_3.IsChecked = true;
                checkBox_ani_2_anime_4.IsChecked = true;
                checkBox_ani_2_anime_5.IsChecked = true;
                checkBox_ani_2_anime_6.IsChecked = true;
                checkBox_ani_2_anime_7.IsChecked = true;
                checkBox_ani_2_anime_8.IsChecked = true;
                checkBox_ani_2_anime_9.IsChecked = true;
                checkBox_ani_2_anime_10.IsChecked = true;
                checkBox_ani_2_anime_11.IsChecked = true;
                checkBox_ani_2_anime_12.IsChecked = true;
                checkBox_ani_2_anime_13.IsChecked = true;
                checkBox_ani_2_anime_14.IsChecked = true;
                checkBox_ani_2_anime_15.IsChecked = true;
                checkBox_ani_2_anime_16.IsChecked = true;
                checkBox_ani_2_anime_17.IsChecked = true;
                checkBox_ani_2_anime_18.IsChecked = true;
                checkBox_ani_2_anime_19.IsChecked = true;
                checkBox_ani_2_anime_20.IsChecked = true;
            }
            /////////
            ///  статические 0,5 реверсивный
            /////////
            if (comboBox_anime2_type.SelectedIndex == 3)
            {
                // время
                textBox_ani_2_time_1.Text = "10,00";
                // Reverse static preset: the index 1 ramp mirrored, with step N getting (21 − N) ×
                // 0.5. For example, step 1 is 10,00, step 2 is 9,50 and step 20 is 0,50, so the
                // largest value sits on the first step.
                textBox_ani_2_time_2.Text = "9,50";
                textBox_ani_2_time_3.Text = "9,00";
                textBox_ani_2_time_4.Text = "8,50";
                textBox_ani_2_time_5.Text = "8,00";
                textBox_ani_2_time_6.Text = "7,50";
                textBox_ani_2_time_7.Text = "7,00";
                textBox_ani_2_time_8.Text = "6,50";
                textBox_ani_2_time_9.Text = "6,00";
                textBox_ani_2_time_10.Text = "5,50";
                textBox_ani_2_time_11.Text = "5,00";
                textBox_ani_2_time_12.Text = "4,50";
                textBox_ani_2_time_13.Text = "4,00";
                textBox_ani_2_time_14.Text = "3,50";
                textBox_ani_2_time_15.Text = "3,00";
                textBox_ani_2_time_16.Text = "2,50";
                textBox_ani_2_time_17.Text = "2,00";
                textBox_ani_2_time_18.Text = "1,50";
                textBox_ani_2_time_19.Text = "1,00";
                textBox_ani_2_time_20.Text = "0,50";
                // галочки
                checkBox_ani_2_anime_1.IsChecked = false;
                // As with index 1, the checks are cleared; indices 3 and 4 differ only in this
                // check state.
                checkBox_ani_2_anime_2.IsChecked = false;
                checkBox_ani_2_anime_3.IsChecked = false;
                checkBox_ani_2_anime_4.IsChecked = false;
                checkBox_ani_2_anime_5.IsChecked = false;
                checkBox_ani_2_anime_6.IsChecked = false;
                checkBox_ani_2_anime_7.IsChecked = false;
                checkBox_ani_2_anime_8.IsChecked = false;
                checkBox_ani_2_anime_9.IsChecked = false;
                checkBox_ani_2_anime_10.IsChecked = false;
                checkBox_ani_2_anime_11.IsChecked = false;
                checkBox_ani_2_anime_12.IsChecked = false;
                checkBox_ani_2_anime_13.IsChecked = false;
                checkBox_ani_2_anime_14.IsChecked = false;
                checkBox_ani_2_anime_15.IsChecked = false;
                checkBox_ani_2_anime_16.IsChecked = false;
                checkBox_ani_2_anime_17.IsChecked = false;
                checkBox_ani_2_anime_18.IsChecked = false;
                checkBox_ani_2_anime_19.IsChecked = false;
                checkBox_ani_2_anime_20.IsChecked = false;
            }
            /////////
            /// статические 1,0 реверсивный
            /////////
            if (comboBox_anime2_type.SelectedIndex == 4)
            {
                // время
                textBox_ani_2_time_1.Text = "10,00";
                // Index 4 writes the same descending ramp as index 3, so the two blocks must be
                // edited together.
                textBox_ani_2_time_2.Text = "9,50";
                textBox_ani_2_time_3.Text = "9,00";
                textBox_ani_2_time_4.Text = "8,50";
                textBox_ani_2_time_5.Text = "8,00";
                textBox_ani_2_time_6.Text = "7,50";
                textBox_ani_2_time_7.Text = "7,00";
                textBox_ani_2_time_8.Text = "6,50";
                textBox_ani_2_time_9.Text = "6,00";
                textBox_ani_2_time_10.Text = "5,50";
                textBox_ani_2_time_11.Text = "5,00";
                textBox_ani_2_time_12.Text = "4,50";
                textBox_ani_2_time_13.Text = "4,00";
                textBox_ani_2_time_14.Text = "3,50";
                textBox_ani_2_time_15.Text = "3,00";
                textBox_ani_2_time_16.Text = "2,50";
                textBox_ani_2_time_17.Text = "2,00";
                textBox_ani_2_time_18.Text = "1,50";
                textBox_ani_2_time_19.Text = "1,00";
                textBox_ani_2_time_20.Text = "0,50";
                // галочки
                checkBox_ani_2_anime_1.IsChecked = true;
                // All checks are set, matching index 2 for the forward ramp.
                checkBox_ani_2_anime_2.IsChecked = true;
                checkBox_ani_2_anime_3.IsChecked = true;
                checkBox_ani_2_anime_4.IsChecked = true;
                checkBox_ani_2_anime_5.IsChecked = true;
                checkBox_ani_2_anime_6.IsChecked = true;
                checkBox_ani_2_anime_7.IsChecked = true;
                checkBox_ani_2_anime_8.IsChecked = true;
                checkBox_ani_2_anime_9.IsChecked = true;
                checkBox_ani_2_anime_10.IsChecked = true;
                checkBox_ani_2_anime_11.IsChecked = true;
                checkBox_ani_2_anime_12.IsChecked = true;
                checkBox_ani_2_anime_13.IsChecked = true;
                checkBox_ani_2_anime_14.IsChecked = true;
                checkBox_ani_2_anime_15.IsChecked = true;
                checkBox_ani_2_anime_16.IsChecked = true;
                checkBox_ani_2_anime_17.IsChecked = true;
                checkBox_ani_2_anime_18.IsChecked = true;
                checkBox_ani_2_anime_19.IsChecked = true;
                checkBox_ani_2_anime_20.IsChecked = true;
            }
            /////////
            ///  маркиза 0,5
            /////////
            if (comboBox_anime2_type.SelectedIndex == 5)
            {
                // время
                textBox_ani_2_time_1.Text = "5,00";
                // Marquee preset: the times fall from both ends toward the middle. For steps 1 to
                // 10 the value is (11 − N) × 0.5, so step 1 is 5,00 and step 10 is 0,50. For steps
                // 11 to 20 it is (N − 10) × 0.5, so step 11 is 0,50 and step 20 is 5,00.
                textBox_ani_2_time_2.Text = "4,50";
                textBox_ani_2_time_3.Text = "4,00";
                textBox_ani_2_time_4.Text = "3,50";
                textBox_ani_2_time_5.Text = "3,00";
                textBox_ani_2_time_6.Text = "2,50";
                textBox_ani_2_time_7.Text = "2,00";
                textBox_ani_2_time_8.Text = "1,50";
                textBox_ani_2_time_9.Text = "1,00";
                // Steps 10 and 11 both get 0,50, so the two middle steps share the smallest value
                // and the sequence is symmetric: step N and step 21 − N hold the same text, for
                // example steps 9 and 12 both hold 1,00.
                textBox_ani_2_time_10.Text = "0,50";
                textBox_ani_2_time_11.Text = "0,50";
                textBox_ani_2_time_12.Text = "1,00";
                textBox_ani_2_time_13.Text = "1,50";
                textBox_ani_2_time_14.Text = "2,00";
                textBox_ani_2_time_15.Text = "2,50";
                textBox_ani_2_time_16.Text = "3,00";
                textBox_ani_2_time_17.Text = "3,50";
                textBox_ani_2_time_18.Text = "4,00";
                textBox_ani_2_time_19.Text = "4,50";
                textBox_ani_2_time_20.Text = "5,00";
                // галочки
                checkBox_ani_2_anime_1.IsChecked = false;
                // Index 5 clears all checks, following the pattern of indices 1 to 4 where odd
                // indices clear and even indices set.
                checkBox_ani_2_anime_2.IsChecked = false;
                checkBox_ani_2_anime_3.IsChecked = false;
                checkBox_ani_2_anime_4.IsChecked = false;
                checkBox_ani_2_anime_5.IsChecked = false;
                checkBox_ani_2_anime_6.IsChecked = false;
                checkBox_ani_2_anime_7.IsChecked = false;
                checkBox_ani_2_anime_8.IsChecked = false;
                checkBox_ani_2_anime_9.IsChecked = false;
                checkBox_ani_2_anime_10.IsChecked = false;
                checkBox_ani_2_anime_11.IsChecked = false;
                checkBox_ani_2_anime_12.IsChecked = false;
                checkBox_ani_2_anime_13.IsChecked = false;
                checkBox_ani_2_anime_14.IsChecked = false;
                checkBox_ani_2_anime_15.IsChecked = false;
                checkBox_ani_2_anime_16.IsChecked = false;
                checkBox_ani_2_anime_17.IsChecked = false;
                checkBox_ani_2_anime_18.IsChecked = false;
                checkBox_ani_2_anime_19.IsChecked = false;
                checkBox_ani_2_anime_20.IsChecked = false;
            }
            /////////
            /// маркиза 1,0
            /////////
            if (comboBox_anime2_type.SelectedIndex == 6)
            {
                // время
                textBox_ani_2_time_1.Text = "5,00";
                // Index 6 copies the index 5 times unchanged, so the marquee ramp lives in two
                // places.
                textBox_ani_2_time_2.Text = "4,50";
                textBox_ani_2_time_3.Text = "4,00";
                textBox_ani_2_time_4.Text = "3,50";
                textBox_ani_2_time_5.Text = "3,00";
                textBox_ani_2_time_6.Text = "2,50";
                textBox_ani_2_time_7.Text = "2,00";
                textBox_ani_2_time_8.Text = "1,50";
                textBox_ani_2_time_9.Text = "1,00";
                textBox_ani_2_time_10.Text = "0,50";
                textBox_ani_2_time_11.Text = "0,50";
                textBox_ani_2_time_12.Text = "1,00";
                textBox_ani_2_time_13.Text = "1,50";
                textBox_ani_2_time_14.Text = "2,00";
                textBox_ani_2_time_15.Text = "2,50";
                textBox_ani_2_time_16.Text = "3,00";
                textBox_ani_2_time_17.Text = "3,50";
                textBox_ani_2_time_18.Text = "4,00";
                textBox_ani_2_time_19.Text = "4,50";
                textBox_ani_2_time_20.Text = "5,00";
                // галочки
                checkBox_ani_2_anime_1.IsChecked = true;
                // All checks are set for index 6, the only difference from index 5.
                checkBox_ani_2_anime_2.IsChecked = true;
                checkBox_ani_2_anime_3.IsChecked = true;
                checkBox_ani_2_anime_4.IsChecked = true;
                checkBox_ani_2_anime_5.IsChecked = true;
                checkBox_ani_2_anime_6.IsChecked = true;
                checkBox_ani_2_anime_7.IsChecked = true;
                checkBox_ani_2_anime_8.IsChecked = true;
                checkBox_ani_2_anime_9.IsChecked = true;
                checkBox_ani_2_anime_10.IsChecked = true;
                checkBox_ani_2_anime_11.IsChecked = true;
                checkBox_ani_2_anime_12.IsChecked = true;
                checkBox_ani_2_anime_13.IsChecked = true;
                checkBox_ani_2_anime_14.IsChecked = true;
                checkBox_ani_2_anime_15.IsChecked = true;
                checkBox_ani_2_anime_16.IsChecked = true;
                checkBox_ani_2_anime_17.IsChecked = true;
                checkBox_ani_2_anime_18.IsChecked = true;
                checkBox_ani_2_anime_19.IsChecked = true;
                checkBox_ani_2_anime_20.IsChecked = true;
            }
            /////////
            /// реверсы быстрые и медленные
            /////////
            if (comboBox_anime2_type.SelectedIndex == 9)
            {
                // зкладка выход после анимации
                radioButton_exit_type_all_fast_ani_2.IsChecked = true;
                // время
                textBox_ani_2_time_1.Text = "1,00";
                // Index 9 has first selected radioButton_exit_type_all_fast_ani_2 and now writes
                // 1,00 into all 20 time boxes. The values form no ramp here: every step holds the
                // same text.
                textBox_ani_2_time_2.Text = "1,00";
                textBox_ani_2_time_3.Text = "1,00";
                textBox_ani_2_time_4.Text = "1,00";
                textBox_ani_2_time_5.Text = "1,00";
                textBox_ani_2_time_6.Text = "1,00";
                textBox_ani_2_time_7.Text = "1,00";
                textBox_ani_2_time_8.Text = "1,00";
                textBox_ani_2_time_9.Text = "1,00";
                textBox_ani_2_time_10.Text = "1,00";
                textBox_ani_2_time_11.Text = "1,00";
                textBox_ani_2_time_12.Text = "1,00";
                textBox_ani_2_time_13.Text = "1,00";
                textBox_ani_2_time_14.Text = "1,00";
                textBox_ani_2_time_15.Text = "1,00";
                textBox_ani_2_time_16.Text = "1,00";
                textBox_ani_2_time_17.Text = "1,00";
                textBox_ani_2_time_18.Text = "1,00";
                textBox_ani_2_time_19.Text = "1,00";
                textBox_ani_2_time_20.Text = "1,00";
                // галочки
                checkBox_ani_2_anime_1.IsChecked = false;
                // Index 9 clears every check while index 10 sets them; apart from which radio
                // button is chosen, that is the only difference between the two.
                checkBox_ani_2_anime_2.IsChecked = false;
                checkBox_ani_2_anime_3.IsChecked = false;
                checkBox_ani_2_anime_4.IsChecked = false;
                checkBox_ani_2_anime_5.IsChecked = false;
                checkBox_ani_2_anime_6.IsChecked = false;
                checkBox_ani_2_anime_7.IsChecked = false;
                checkBox_ani_2_anime_8.IsChecked = false;
                checkBox_ani_2_anime_9.IsChecked = false;
                checkBox_ani_2_anime_10.IsChecked = false;
                checkBox_ani_2_anime_11.IsChecked = false;
                checkBox_ani_2_anime_12.IsChecked = false;
                checkBox_ani_2_anime_13.IsChecked = false;
                checkBox_ani_2_anime_14.IsChecked = false;
                checkBox_ani_2_anime_15.IsChecked = false;
                checkBox_ani_2_anime_16.IsChecked = false;
                checkBox_ani_2_anime_17.IsChecked = false;
                checkBox_ani_2_anime_18.IsChecked = false;
                checkBox_ani_2_anime_19.IsChecked = false;
                checkBox_ani_2_anime_20.IsChecked = false;
            }
            // Index 10 pairs with index 9 but selects radioButton_exit_type_all_slow_ani_2 instead
            // of the fast one. Indices 7 and 8 have no preset in this chain and are handled after
            // the enable block.
            if (comboBox_anime2_type.SelectedIndex == 10)
            {
                // зкладка выход после анимации
                radioButton_exit_type_all_slow_ani_2.IsChecked = true;
                // время
                textBox_ani_2_time_1.Text = "1,00";
                // As in index 9, every step gets the same 1,00.
                textBox_ani_2_time_2.Text = "1,00";
                textBox_ani_2_time_3.Text = "1,00";
                textBox_ani_2_time_4.Text = "1,00";
                textBox_ani_2_time_5.Text = "1,00";
                textBox_ani_2_time_6.Text = "1,00";
                textBox_ani_2_time_7.Text = "1,00";
                textBox_ani_2_time_8.Text = "1,00";
                textBox_ani_2_time_9.Text = "1,00";
                textBox_ani_2_time_10.Text = "1,00";
                textBox_ani_2_time_11.Text = "1,00";
                textBox_ani_2_time_12.Text = "1,00";
                textBox_ani_2_time_13.Text = "1,00";
                textBox_ani_2_time_14.Text = "1,00";
                textBox_ani_2_time_15.Text = "1,00";
                textBox_ani_2_time_16.Text = "1,00";
                textBox_ani_2_time_17.Text = "1,00";
                textBox_ani_2_time_18.Text = "1,00";
                textBox_ani_2_time_19.Text = "1,00";
                textBox_ani_2_time_20.Text = "1,00";
                // галочки
                checkBox_ani_2_anime_1.IsChecked = true;
                // All 20 checks are set for index 10.
                checkBox_ani_2_anime_2.IsChecked = true;
                checkBox_ani_2_anime_3.IsChecked = true;
                checkBox_ani_2_anime_4.IsChecked = true;
                checkBox_ani_2_anime_5.IsChecked = true;
                checkBox_ani_2_anime_6.IsChecked = true;
                checkBox_ani_2_anime_7.IsChecked = true;
                checkBox_ani_2_anime_8.IsChecked = true;
                checkBox_ani_2_anime_9.IsChecked = true;
                checkBox_ani_2_anime_10.IsChecked = true;
                checkBox_ani_2_anime_11.IsChecked = true;
                checkBox_ani_2_anime_12.IsChecked = true;
                checkBox_ani_2_anime_13.IsChecked = true;
                checkBox_ani_2_anime_14.IsChecked = true;
                checkBox_ani_2_anime_15.IsChecked = true;
                checkBox_ani_2_anime_16.IsChecked = true;
                checkBox_ani_2_anime_17.IsChecked = true;
                checkBox_ani_2_anime_18.IsChecked = true;
                checkBox_ani_2_anime_19.IsChecked = true;
                checkBox_ani_2_anime_20.IsChecked = true;
            }
            /////////
            /// все типы, кроме мигания: элементы включены
            /////////
            if (comboBox_anime2_type.SelectedIndex <= 6 || comboBox_anime2_type.SelectedIndex > 7)
            {
                // галочки
                checkBox_ani_2_anime_1.IsEnabled = true;
                // The condition SelectedIndex <= 6 || SelectedIndex > 7 holds for every index
                // except 7, including 0, -1 and 8. Re-enabling here undoes the locking left by an
                // earlier choice of 7 or 8, since no other line in this handler turns these
                // controls back on.
                checkBox_ani_2_anime_2.IsEnabled = true;
                checkBox_ani_2_anime_3.IsEnabled = true;
                checkBox_ani_2_anime_4.IsEnabled = true;
                checkBox_ani_2_anime_5.IsEnabled = true;
                checkBox_ani_2_anime_6.IsEnabled = true;
                checkBox_ani_2_anime_7.IsEnabled = true;
                checkBox_ani_2_anime_8.IsEnabled = true;
                checkBox_ani_2_anime_9.IsEnabled = true;
                checkBox_ani_2_anime_10.IsEnabled = true;
                checkBox_ani_2_anime_11.IsEnabled = true;
                checkBox_ani_2_anime_12.IsEnabled = true;
                checkBox_ani_2_anime_13.IsEnabled = true;
                checkBox_ani_2_anime_14.IsEnabled = true;
                checkBox_ani_2_anime_15.IsEnabled = true;
                checkBox_ani_2_anime_16.IsEnabled = true;
                checkBox_ani_2_anime_17.IsEnabled = true;
                checkBox_ani_2_anime_18.IsEnabled = true;
                checkBox_ani_2_anime_19.IsEnabled = true;
                // All 20 anime check boxes become editable again, while their checked state is
                // left as the preset blocks above set it or as it was before.
                checkBox_ani_2_anime_20.IsEnabled = true;

                //метод вкл
                groupBox_typ_animacji_2.IsEnabled = true;
                // время
                if (checkBox_ani_2_off_1.IsChecked == false) textBox_ani_2_time_1.IsEnabled = true;
                // Each time box is enabled only when its checkBox_ani_2_off_N is exactly false.
                // When that box is checked or null, the time box is left alone and keeps its
                // previous IsEnabled. After a switch away from 7 or 8, such a row stays disabled:
                // with off_3 checked, for example, textBox_ani_2_time_3 stays locked while the
                // rows with unchecked off boxes turn on.
                if (checkBox_ani_2_off_2.IsChecked == false) textBox_ani_2_time_2.IsEnabled = true;
                if (checkBox_ani_2_off_3.IsChecked == false) textBox_ani_2_time_3.IsEnabled = true;
                if (checkBox_ani_2_off_4.IsChecked == false) textBox_ani_2_time_4.IsEnabled = true;
                if (checkBox_ani_2_off_5.IsChecked == false) textBox_ani_2_time_5.IsEnabled = true;
                if (checkBox_ani_2_off_6.IsChecked == false) textBox_ani_2_time_6.IsEnabled = true;
                if (checkBox_ani_2_off_7.IsChecked == false) textBox_ani_2_time_7.IsEnabled = true;
                if (checkBox_ani_2_off_8.IsChecked == false) textBox_ani_2_time_8.IsEnabled = true;
                if (checkBox_ani_2_off_9.IsChecked == false) textBox_ani_2_time_9.IsEnabled = true;
                if (checkBox_ani_2_off_10.IsChecked == false) textBox_ani_2_time_10.IsEnabled = true;
                if (checkBox_ani_2_off_11.IsChecked == false) textBox_ani_2_time_11.IsEnabled = true;
                if (checkBox_ani_2_off_12.IsChecked == false) textBox_ani_2_time_12.IsEnabled = true;
                if (checkBox_ani_2_off_13.IsChecked == false) textBox_ani_2_time_13.IsEnabled = true;
                if (checkBox_ani_2_off_14.IsChecked == false) textBox_ani_2_time_14.IsEnabled = true;
                if (checkBox_ani_2_off_15.IsChecked == false) textBox_ani_2_time_15.IsEnabled = true;
                if (checkBox_ani_2_off_16.IsChecked == false) textBox_ani_2_time_16.IsEnabled = true;
                if (checkBox_ani_2_off_17.IsChecked == false) textBox_ani_2_time_17.IsEnabled = true;
                if (checkBox_ani_2_off_18.IsChecked == false) textBox_ani_2_time_18.IsEnabled = true;
                if (checkBox_ani_2_off_19.IsChecked == false) textBox_ani_2_time_19.IsEnabled = true;
                // This block never disables a time box. The reset of send_special_ani_2 to 0 that
                // follows is the final value for every index other than 7 and 8; for 8 the value
                // is overwritten further down in the same call.
                if (checkBox_ani_2_off_20.IsChecked == false) textBox_ani_2_time_20.IsEnabled = true;
                // метод работы в кнопку при старте
                send_special_ani_2 = 0;
            }
            /////////
            /// мигнуть для анимации 2
            /////////
            if (comboBox_anime2_type.SelectedIndex == 7)
            {
                // галочки
                checkBox_ani_2_anime_1.IsChecked = false;
                // Index 7 clears all checks before disabling them, so the boxes end unchecked and
                // locked rather than keeping a tick from the previous preset. The time texts are
                // not rewritten and keep the previous preset's values while disabled.
                checkBox_ani_2_anime_2.IsChecked = false;
                checkBox_ani_2_anime_3.IsChecked = false;
                checkBox_ani_2_anime_4.IsChecked = false;
                checkBox_ani_2_anime_5.IsChecked = false;
                checkBox_ani_2_anime_6.IsChecked = false;
                checkBox_ani_2_anime_7.IsChecked = false;
                checkBox_ani_2_anime_8.IsChecked = false;
                checkBox_ani_2_anime_9.IsChecked = false;
                checkBox_ani_2_anime_10.IsChecked = false;
                checkBox_ani_2_anime_11.IsChecked = false;
                checkBox_ani_2_anime_12.IsChecked = false;
                checkBox_ani_2_anime_13.IsChecked = false;
                checkBox_ani_2_anime_14.IsChecked = false;
                checkBox_ani_2_anime_15.IsChecked = false;
                checkBox_ani_2_anime_16.IsChecked = false;
                checkBox_ani_2_anime_17.IsChecked = false;
                checkBox_ani_2_anime_18.IsChecked = false;
                checkBox_ani_2_anime_19.IsChecked = false;
                checkBox_ani_2_anime_20.IsChecked = false;
                // Index 7 skips the enable block above, so nothing later in this call reverses
                // these IsEnabled = false settings.
                checkBox_ani_2_anime_1.IsEnabled = false;
                checkBox_ani_2_anime_2.IsEnabled = false;
                checkBox_ani_2_anime_3.IsEnabled = false;
                checkBox_ani_2_anime_4.IsEnabled = false;
                checkBox_ani_2_anime_5.IsEnabled = false;
                checkBox_ani_2_anime_6.IsEnabled = false;
                checkBox_ani_2_anime_7.IsEnabled = false;
                checkBox_ani_2_anime_8.IsEnabled = false;
                checkBox_ani_2_anime_9.IsEnabled = false;
                checkBox_ani_2_anime_10.IsEnabled = false;
                checkBox_ani_2_anime_11.IsEnabled = false;
                checkBox_ani_2_anime_12.IsEnabled = false;
                checkBox_ani_2_anime_13.IsEnabled = false;
                checkBox_ani_2_anime_14.IsEnabled = false;
                checkBox_ani_2_anime_15.IsEnabled = false;
                checkBox_ani_2_anime_16.IsEnabled = false;
                checkBox_ani_2_anime_17.IsEnabled = false;
                checkBox_ani_2_anime_18.IsEnabled = false;
                checkBox_ani_2_anime_19.IsEnabled = false;
                // The method group box that follows is locked together with the rows; the enable
                // block turns it on for every other index.
                checkBox_ani_2_anime_20.IsEnabled = false;
                //метод выкл
                groupBox_typ_animacji_2.IsEnabled = false;
                // время
                textBox_ani_2_time_1.IsEnabled = false;
                // All 20 time boxes are disabled regardless of their off boxes, unlike the enable
                // block, which checks those boxes.
                textBox_ani_2_time_2.IsEnabled = false;
                textBox_ani_2_time_3.IsEnabled = false;
                textBox_ani_2_time_4.IsEnabled = false;
                textBox_ani_2_time_5.IsEnabled = false;
                textBox_ani_2_time_6.IsEnabled = false;
                textBox_ani_2_time_7.IsEnabled = false;
                textBox_ani_2_time_8.IsEnabled = false;
                textBox_ani_2_time_9.IsEnabled = false;
                textBox_ani_2_time_10.IsEnabled = false;
                textBox_ani_2_time_11.IsEnabled = false;
                textBox_ani_2_time_12.IsEnabled = false;
                textBox_ani_2_time_13.IsEnabled = false;
                textBox_ani_2_time_14.IsEnabled = false;
                textBox_ani_2_time_15.IsEnabled = false;
                textBox_ani_2_time_16.IsEnabled = false;
                textBox_ani_2_time_17.IsEnabled = false;
                textBox_ani_2_time_18.IsEnabled = false;
                textBox_ani_2_time_19.IsEnabled = false;
                // After this block send_special_ani_2 is 2. Index 7 never reaches the reset to 0
                // above, so 2 is the value the call leaves.
                textBox_ani_2_time_20.IsEnabled = false;
                // метод работы в кнопку при старте
                send_special_ani_2 = 2;
            }
            /////////
            /// паузза для анимации 2
            /////////
            if (comboBox_anime2_type.SelectedIndex == 8)
            {
                // галочки
                checkBox_ani_2_anime_1.IsChecked = false;
                // Index 8 runs after the enable block has already turned everything on and set
                // send_special_ani_2 to 0. This block therefore has to stay below that one so that
                // its clearing, its locking and the final value 1 take effect. Moved above it,
                // index 8 would end with enabled controls and a value of 0.
                checkBox_ani_2_anime_2.IsChecked = false;
                checkBox_ani_2_anime_3.IsChecked = false;
                checkBox_ani_2_anime_4.IsChecked = false;
                checkBox_ani_2_anime_5.IsChecked = false;
                checkBox_ani_2_anime_6.IsChecked = false;
                checkBox_ani_2_anime_7.IsChecked = false;
                checkBox_ani_2_anime_8.IsChecked = false;
                checkBox_ani_2_anime_9.IsChecked = false;
                checkBox_ani_2_anime_10.IsChecked = false;
                checkBox_ani_2_anime_11.IsChecked = false;
                checkBox_ani_2_anime_12.IsChecked = false;
                checkBox_ani_2_anime_13.IsChecked = false;
                checkBox_ani_2_anime_14.IsChecked = false;
                checkBox_ani_2_anime_15.IsChecked = false;
                checkBox_ani_2_anime_16.IsChecked = false;
                checkBox_ani_2_anime_17.IsChecked = false;
                checkBox_ani_2_anime_18.IsChecked = false;
                checkBox_ani_2_anime_19.IsChecked = false;
                checkBox_ani_2_anime_20.IsChecked = false;
                // The check boxes are cleared before they are disabled, the same order as in the
                // index 7 block, so both blocks leave them unchecked and locked.
                checkBox_ani_2_anime_1.IsEnabled = false;
                checkBox_ani_2_anime_2.IsEnabled = false;
                checkBox_ani_2_anime_3.IsEnabled = false;
                checkBox_ani_2_anime_4.IsEnabled = false;
                checkBox_ani_2_anime_5.IsEnabled = false;
                checkBox_ani_2_anime_6.IsEnabled = false;
                checkBox_ani_2_anime_7.IsEnabled = false;
                checkBox_ani_2_anime_8.IsEnabled = false;
                checkBox_ani_2_anime_9.IsEnabled = false;
                checkBox_ani_2_anime_10.IsEnabled = false;
                checkBox_ani_2_anime_11.IsEnabled = false;
                checkBox_ani_2_anime_12.IsEnabled = false;
                checkBox_ani_2_anime_13.IsEnabled = false;
                checkBox_ani_2_anime_14.IsEnabled = false;
                checkBox_ani_2_anime_15.IsEnabled = false;
                checkBox_ani_2_anime_16.IsEnabled = false;
                checkBox_ani_2_anime_17.IsEnabled = false;
                checkBox_ani_2_anime_18.IsEnabled = false;
                checkBox_ani_2_anime_19.IsEnabled = false;
                checkBox_ani_2_anime_20.IsEnabled = false;
                //метод выкл
                groupBox_typ_animacji_2.IsEnabled = false;
                // время
                textBox_ani_2_time_1.IsEnabled = false;
                // The time boxes are disabled unconditionally, overriding the ones the enable
                // block turned on a moment earlier for rows whose off box is unchecked.
                textBox_ani_2_time_2.IsEnabled = false;
                textBox_ani_2_time_3.IsEnabled = false;
                textBox_ani_2_time_4.IsEnabled = false;
                textBox_ani_2_time_5.IsEnabled = false;
                textBox_ani_2_time_6.IsEnabled = false;
                textBox_ani_2_time_7.IsEnabled = false;
                textBox_ani_2_time_8.IsEnabled = false;
                textBox_ani_2_time_9.IsEnabled = false;
                textBox_ani_2_time_10.IsEnabled = false;
                textBox_ani_2_time_11.IsEnabled = false;
                textBox_ani_2_time_12.IsEnabled = false;
                textBox_ani_2_time_13.IsEnabled = false;
                textBox_ani_2_time_14.IsEnabled = false;
                textBox_ani_2_time_15.IsEnabled = false;
                textBox_ani_2_time_16.IsEnabled = false;
                textBox_ani_2_time_17.IsEnabled = false;
                textBox_ani_2_time_18.IsEnabled = false;
                textBox_ani_2_time_19.IsEnabled = false;
                // send_special_ani_2 ends as 1 for index 8, replacing the 0 written earlier in
                // this call. As with index 7, the time texts keep the values of the previous
                // preset.
                textBox_ani_2_time_20.IsEnabled = false;
                // метод работы в кнопку при старте
                send_special_ani_2 = 1;
            }
        }
    }
}
