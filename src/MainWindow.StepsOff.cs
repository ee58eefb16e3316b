/*
 * Links two groups of per-step "off" checkboxes to their step rows and to a shared set of output
 * sliders. The first group covers steps 1 to 20 and the second group covers steps 1 to 10.
 * Checking a box stores the step's time text in a matching temp field, shows "0,00", disables the
 * step's two text boxes, drives slider_out_N to 0 and checks the same-numbered box in the other
 * group. Unchecking reverses this: it writes the stored text back, re-enables the boxes, sets the
 * slider to 100 and unchecks the partner. Each handler toggles its partner, and WPF raises Checked
 * and Unchecked only when IsChecked actually changes, so one click produces at most one round trip
 * between the pair. The restore depends on an earlier Checked call, because it reads back the temp
 * field that call wrote.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;

namespace Stair_Lighting_Driver
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Switches step 1 of the first group off. This handler and its partner in the second group
        /// both write slider_out_1 and both set each other's IsChecked, so either box can start the
        /// sequence.
        /// </summary>
        private void checkBox_ani_1_off_1_Checked(object sender, RoutedEventArgs e)
        {
            // The guard skips the write when slider_out_1 already reads 0. That is the case when
            // this handler runs in response to checkBox_ani_2_off_1 being checked, because that
            // handler sets the slider before it checks this box. Steps 2 to 20 write their sliders
            // without a guard.
            if (slider_out_1.Value != 0) slider_out_1.Value = 0;
            // Stores the time text as a raw string, without parsing it, so Unchecked can put back
            // exactly what the user had typed.
            ani_1_time_1_temp = textBox_ani_1_time_1.Text;
            // This literal is what the time box shows for as long as the step stays off.
            textBox_ani_1_time_1.Text = "0,00";
            // Both the value box and the time box are locked, so the zeroed step cannot be edited
            // while it is off.
            textBox_ani_1_1.IsEnabled = false;
            textBox_ani_1_time_1.IsEnabled = false;
            // Mirrors the off state into step 1 of the second group. If that box's handler sets
            // this box back to true, IsChecked does not change, so Checked is not raised again and
            // the exchange ends there.
            checkBox_ani_2_off_1.IsChecked = true;
        }

        /// <summary>
        /// Turns step 1 of the first group back on. It undoes what the Checked handler did, except
        /// that the slider goes to a fixed level instead of its earlier one.
        /// </summary>
        private void checkBox_ani_1_off_1_Unchecked(object sender, RoutedEventArgs e)
        {
            // Writes back the text stored by the Checked handler. If no Checked call ran first,
            // whatever ani_1_time_1_temp holds at that moment is written instead.
            textBox_ani_1_time_1.Text = ani_1_time_1_temp;
            // The value box is re-enabled unconditionally, but the time box on the next line
            // depends on the animation type.
            textBox_ani_1_1.IsEnabled = true;
            // The time box is re-enabled only when comboBox_anime1_type is not at index 7 or 8. At
            // either of those indexes it stays disabled even though the step is on again.
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_1.IsEnabled = true;
            // The slider's earlier position is not stored. For example, 40 becomes 0 on Checked
            // and then 100 on Unchecked, not 40. The guard skips the write when the slider already
            // reads 100, as it does when checkBox_ani_2_off_1 started the uncheck.
            if (slider_out_1.Value != 100) slider_out_1.Value = 100;
            // Clears the partner box in the second group. The same change-only event rule stops
            // the round trip after one pass.
            checkBox_ani_2_off_1.IsChecked = false;
        }

        /// <summary>
        /// Switches step 2 of the first group off, in the same way as step 1. It writes
        /// slider_out_2 directly, because assigning a WPF slider the value it already holds raises
        /// no ValueChanged.
        /// </summary>
        private void checkBox_ani_1_off_2_Checked(object sender, RoutedEventArgs e)
        {
            // The stored text is restored by checkBox_ani_1_off_2_Unchecked.
            ani_1_time_2_temp = textBox_ani_1_time_2.Text;
            textBox_ani_1_time_2.Text = "0,00";
            textBox_ani_1_2.IsEnabled = false;
            textBox_ani_1_time_2.IsEnabled = false;
            // slider_out_2 is also driven by the second group's step 2 box, so either box of the
            // pair leaves it at 0.
            slider_out_2.Value = 0;
            // Keeps the second group's step 2 box in the same state as this one.
            checkBox_ani_2_off_2.IsChecked = true;
        }

        /// <summary>
        /// Turns step 2 of the first group back on and restores its time text.
        /// </summary>
        private void checkBox_ani_1_off_2_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_2.Text = ani_1_time_2_temp;
            textBox_ani_1_2.IsEnabled = true;
            // This uses the first group's combo box, so the second group's animation type has no
            // effect on this time box.
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_2.IsEnabled = true;
            // Fixed level of 100, whatever the slider read before the step was switched off.
            slider_out_2.Value = 100;
            // Unchecking the partner runs its restore, which also writes slider_out_2 to 100, so
            // the slider ends at 100 either way.
            checkBox_ani_2_off_2.IsChecked = false;
        }

        /// <summary>
        /// Switches step 3 of the first group off: it stores the time, shows zero, locks both
        /// boxes, sets slider_out_3 to 0 and checks its partner.
        /// </summary>
        private void checkBox_ani_1_off_3_Checked(object sender, RoutedEventArgs e)
        {
            // The Checked handler writes ani_1_time_3_temp and only the matching Unchecked handler
            // reads it.
            ani_1_time_3_temp = textBox_ani_1_time_3.Text;
            textBox_ani_1_time_3.Text = "0,00";
            textBox_ani_1_3.IsEnabled = false;
            textBox_ani_1_time_3.IsEnabled = false;
            slider_out_3.Value = 0;
            checkBox_ani_2_off_3.IsChecked = true;
        }

        /// <summary>
        /// Turns step 3 of the first group on again, with the same index 7 and 8 rule for the time
        /// box.
        /// </summary>
        private void checkBox_ani_1_off_3_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_3.Text = ani_1_time_3_temp;
            textBox_ani_1_3.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_3.IsEnabled = true;
            // Level 100 regardless of the earlier slider position.
            slider_out_3.Value = 100;
            checkBox_ani_2_off_3.IsChecked = false;
        }

        /// <summary>
        /// Switches step 4 of the first group off and links it to checkBox_ani_2_off_4.
        /// </summary>
        private void checkBox_ani_1_off_4_Checked(object sender, RoutedEventArgs e)
        {
            // Stores the time text for checkBox_ani_1_off_4_Unchecked.
            ani_1_time_4_temp = textBox_ani_1_time_4.Text;
            textBox_ani_1_time_4.Text = "0,00";
            textBox_ani_1_4.IsEnabled = false;
            textBox_ani_1_time_4.IsEnabled = false;
            slider_out_4.Value = 0;
            checkBox_ani_2_off_4.IsChecked = true;
        }

        /// <summary>
        /// Turns step 4 of the first group on and restores its stored time.
        /// </summary>
        private void checkBox_ani_1_off_4_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_4.Text = ani_1_time_4_temp;
            textBox_ani_1_4.IsEnabled = true;
            // The time box stays disabled while comboBox_anime1_type is at index 7 or 8.
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_4.IsEnabled = true;
            slider_out_4.Value = 100;
            checkBox_ani_2_off_4.IsChecked = false;
        }

        /// <summary>
        /// Switches step 5 of the first group off. slider_out_5 is shared with the second group's
        /// step 5 box.
        /// </summary>
        private void checkBox_ani_1_off_5_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_5_temp = textBox_ani_1_time_5.Text;
            textBox_ani_1_time_5.Text = "0,00";
            textBox_ani_1_5.IsEnabled = false;
            textBox_ani_1_time_5.IsEnabled = false;
            slider_out_5.Value = 0;
            checkBox_ani_2_off_5.IsChecked = true;
        }

        /// <summary>
        /// Turns step 5 of the first group on. The text comes from ani_1_time_5_temp.
        /// </summary>
        private void checkBox_ani_1_off_5_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_5.Text = ani_1_time_5_temp;
            textBox_ani_1_5.IsEnabled = true;
            // Same combo rule: only indexes other than 7 and 8 re-enable the time box.
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_5.IsEnabled = true;
            slider_out_5.Value = 100;
            checkBox_ani_2_off_5.IsChecked = false;
        }

        /// <summary>
        /// Switches step 6 of the first group off and checks checkBox_ani_2_off_6.
        /// </summary>
        private void checkBox_ani_1_off_6_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_6_temp = textBox_ani_1_time_6.Text;
            textBox_ani_1_time_6.Text = "0,00";
            textBox_ani_1_6.IsEnabled = false;
            textBox_ani_1_time_6.IsEnabled = false;
            slider_out_6.Value = 0;
            checkBox_ani_2_off_6.IsChecked = true;
        }

        /// <summary>
        /// Turns step 6 of the first group on. The slider returns to 100 and the partner box is
        /// unchecked.
        /// </summary>
        private void checkBox_ani_1_off_6_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_6.Text = ani_1_time_6_temp;
            textBox_ani_1_6.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_6.IsEnabled = true;
            slider_out_6.Value = 100;
            checkBox_ani_2_off_6.IsChecked = false;
        }

        /// <summary>
        /// Switches step 7 of the first group off: it stores the time text, shows "0,00", disables
        /// both boxes and sets the slider to zero.
        /// </summary>
        private void checkBox_ani_1_off_7_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_7_temp = textBox_ani_1_time_7.Text;
            textBox_ani_1_time_7.Text = "0,00";
            textBox_ani_1_7.IsEnabled = false;
            textBox_ani_1_time_7.IsEnabled = false;
            slider_out_7.Value = 0;
            checkBox_ani_2_off_7.IsChecked = true;
        }

        /// <summary>
        /// Turns step 7 of the first group on again.
        /// </summary>
        private void checkBox_ani_1_off_7_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_7.Text = ani_1_time_7_temp;
            textBox_ani_1_7.IsEnabled = true;
            // The time box is re-enabled unless comboBox_anime1_type is at index 7 or 8.
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_7.IsEnabled = true;
            slider_out_7.Value = 100;
            checkBox_ani_2_off_7.IsChecked = false;
        }

        /// <summary>
        /// Switches step 8 of the first group off and mirrors the state into checkBox_ani_2_off_8.
        /// </summary>
        private void checkBox_ani_1_off_8_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_8_temp = textBox_ani_1_time_8.Text;
            textBox_ani_1_time_8.Text = "0,00";
            textBox_ani_1_8.IsEnabled = false;
            textBox_ani_1_time_8.IsEnabled = false;
            slider_out_8.Value = 0;
            checkBox_ani_2_off_8.IsChecked = true;
        }

        /// <summary>
        /// Turns step 8 of the first group on and restores the text stored in ani_1_time_8_temp.
        /// </summary>
        private void checkBox_ani_1_off_8_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_8.Text = ani_1_time_8_temp;
            textBox_ani_1_8.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_8.IsEnabled = true;
            slider_out_8.Value = 100;
            checkBox_ani_2_off_8.IsChecked = false;
        }

        /// <summary>
        /// Switches step 9 of the first group off. The slider goes to 0 before the partner box is
        /// checked.
        /// </summary>
        private void checkBox_ani_1_off_9_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_9_temp = textBox_ani_1_time_9.Text;
            textBox_ani_1_time_9.Text = "0,00";
            textBox_ani_1_9.IsEnabled = false;
            textBox_ani_1_time_9.IsEnabled = false;
            slider_out_9.Value = 0;
            checkBox_ani_2_off_9.IsChecked = true;
        }

        /// <summary>
        /// Turns step 9 of the first group on. The slider goes to 100 before the partner box is
        /// unchecked.
        /// </summary>
        private void checkBox_ani_1_off_9_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_9.Text = ani_1_time_9_temp;
            textBox_ani_1_9.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_9.IsEnabled = true;
            slider_out_9.Value = 100;
            checkBox_ani_2_off_9.IsChecked = false;
        }

        /// <summary>
        /// Switches step 10 of the first group off. This is the last step that has a partner
        /// handler in the second group within this class part.
        /// </summary>
        private void checkBox_ani_1_off_10_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_10_temp = textBox_ani_1_time_10.Text;
            textBox_ani_1_time_10.Text = "0,00";
            textBox_ani_1_10.IsEnabled = false;
            textBox_ani_1_time_10.IsEnabled = false;
            slider_out_10.Value = 0;
            checkBox_ani_2_off_10.IsChecked = true;
        }

        /// <summary>
        /// Turns step 10 of the first group on and clears checkBox_ani_2_off_10.
        /// </summary>
        private void checkBox_ani_1_off_10_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_10.Text = ani_1_time_10_temp;
            textBox_ani_1_10.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_10.IsEnabled = true;
            slider_out_10.Value = 100;
            checkBox_ani_2_off_10.IsChecked = false;
        }

        /// <summary>
        /// Switches step 11 of the first group off. From here to step 20, the checkbox set at the
        /// end is checkBox_ani_2_off_N with the same number.
        /// </summary>
        private void checkBox_ani_1_off_11_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_11_temp = textBox_ani_1_time_11.Text;
            textBox_ani_1_time_11.Text = "0,00";
            textBox_ani_1_11.IsEnabled = false;
            textBox_ani_1_time_11.IsEnabled = false;
            slider_out_11.Value = 0;
            // Sets only the IsChecked of checkBox_ani_2_off_11.
            checkBox_ani_2_off_11.IsChecked = true;
        }

        /// <summary>
        /// Turns step 11 of the first group on and restores its stored time text.
        /// </summary>
        private void checkBox_ani_1_off_11_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_11.Text = ani_1_time_11_temp;
            textBox_ani_1_11.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_11.IsEnabled = true;
            slider_out_11.Value = 100;
            checkBox_ani_2_off_11.IsChecked = false;
        }

        /// <summary>
        /// Switches step 12 of the first group off, using the same sequence as the earlier steps.
        /// </summary>
        private void checkBox_ani_1_off_12_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_12_temp = textBox_ani_1_time_12.Text;
            textBox_ani_1_time_12.Text = "0,00";
            textBox_ani_1_12.IsEnabled = false;
            textBox_ani_1_time_12.IsEnabled = false;
            slider_out_12.Value = 0;
            checkBox_ani_2_off_12.IsChecked = true;
        }

        /// <summary>
        /// Turns step 12 of the first group on. The time box obeys the index 7 and 8 rule.
        /// </summary>
        private void checkBox_ani_1_off_12_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_12.Text = ani_1_time_12_temp;
            textBox_ani_1_12.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_12.IsEnabled = true;
            slider_out_12.Value = 100;
            checkBox_ani_2_off_12.IsChecked = false;
        }

        /// <summary>
        /// Switches step 13 of the first group off and stores its time in ani_1_time_13_temp.
        /// </summary>
        private void checkBox_ani_1_off_13_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_13_temp = textBox_ani_1_time_13.Text;
            textBox_ani_1_time_13.Text = "0,00";
            textBox_ani_1_13.IsEnabled = false;
            textBox_ani_1_time_13.IsEnabled = false;
            slider_out_13.Value = 0;
            checkBox_ani_2_off_13.IsChecked = true;
        }

        /// <summary>
        /// Turns step 13 of the first group on and sets slider_out_13 to 100.
        /// </summary>
        private void checkBox_ani_1_off_13_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_13.Text = ani_1_time_13_temp;
            textBox_ani_1_13.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_13.IsEnabled = true;
            slider_out_13.Value = 100;
            checkBox_ani_2_off_13.IsChecked = false;
        }

        /// <summary>
        /// Switches step 14 of the first group off and zeroes slider_out_14.
        /// </summary>
        private void checkBox_ani_1_off_14_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_14_temp = textBox_ani_1_time_14.Text;
            textBox_ani_1_time_14.Text = "0,00";
            textBox_ani_1_14.IsEnabled = false;
            textBox_ani_1_time_14.IsEnabled = false;
            slider_out_14.Value = 0;
            checkBox_ani_2_off_14.IsChecked = true;
        }

        /// <summary>
        /// Turns step 14 of the first group on again.
        /// </summary>
        private void checkBox_ani_1_off_14_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_14.Text = ani_1_time_14_temp;
            textBox_ani_1_14.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_14.IsEnabled = true;
            slider_out_14.Value = 100;
            checkBox_ani_2_off_14.IsChecked = false;
        }

        /// <summary>
        /// Switches step 15 of the first group off.
        /// </summary>
        private void checkBox_ani_1_off_15_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_15_temp = textBox_ani_1_time_15.Text;
            textBox_ani_1_time_15.Text = "0,00";
            textBox_ani_1_15.IsEnabled = false;
            textBox_ani_1_time_15.IsEnabled = false;
            slider_out_15.Value = 0;
            checkBox_ani_2_off_15.IsChecked = true;
        }

        /// <summary>
        /// Turns step 15 of the first group on. The stored text is written back verbatim.
        /// </summary>
        private void checkBox_ani_1_off_15_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_15.Text = ani_1_time_15_temp;
            textBox_ani_1_15.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_15.IsEnabled = true;
            slider_out_15.Value = 100;
            checkBox_ani_2_off_15.IsChecked = false;
        }

        /// <summary>
        /// Switches step 16 of the first group off.
        /// </summary>
        private void checkBox_ani_1_off_16_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_16_temp = textBox_ani_1_time_16.Text;
            textBox_ani_1_time_16.Text = "0,00";
            textBox_ani_1_16.IsEnabled = false;
            textBox_ani_1_time_16.IsEnabled = false;
            slider_out_16.Value = 0;
            checkBox_ani_2_off_16.IsChecked = true;
        }

        /// <summary>
        /// Turns step 16 of the first group on.
        /// </summary>
        private void checkBox_ani_1_off_16_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_16.Text = ani_1_time_16_temp;
            textBox_ani_1_16.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_16.IsEnabled = true;
            slider_out_16.Value = 100;
            checkBox_ani_2_off_16.IsChecked = false;
        }

        /// <summary>
        /// Switches step 17 of the first group off.
        /// </summary>
        private void checkBox_ani_1_off_17_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_17_temp = textBox_ani_1_time_17.Text;
            textBox_ani_1_time_17.Text = "0,00";
            textBox_ani_1_17.IsEnabled = false;
            textBox_ani_1_time_17.IsEnabled = false;
            slider_out_17.Value = 0;
            checkBox_ani_2_off_17.IsChecked = true;
        }

        /// <summary>
        /// Turns step 17 of the first group on.
        /// </summary>
        private void checkBox_ani_1_off_17_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_17.Text = ani_1_time_17_temp;
            textBox_ani_1_17.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_17.IsEnabled = true;
            slider_out_17.Value = 100;
            checkBox_ani_2_off_17.IsChecked = false;
        }

        /// <summary>
        /// Switches step 18 of the first group off.
        /// </summary>
        private void checkBox_ani_1_off_18_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_18_temp = textBox_ani_1_time_18.Text;
            textBox_ani_1_time_18.Text = "0,00";
            textBox_ani_1_18.IsEnabled = false;
            textBox_ani_1_time_18.IsEnabled = false;
            slider_out_18.Value = 0;
            checkBox_ani_2_off_18.IsChecked = true;
        }

        /// <summary>
        /// Turns step 18 of the first group on.
        /// </summary>
        private void checkBox_ani_1_off_18_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_18.Text = ani_1_time_18_temp;
            textBox_ani_1_18.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_18.IsEnabled = true;
            slider_out_18.Value = 100;
            checkBox_ani_2_off_18.IsChecked = false;
        }

        /// <summary>
        /// Switches step 19 of the first group off.
        /// </summary>
        private void checkBox_ani_1_off_19_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_19_temp = textBox_ani_1_time_19.Text;
            textBox_ani_1_time_19.Text = "0,00";
            textBox_ani_1_19.IsEnabled = false;
            textBox_ani_1_time_19.IsEnabled = false;
            slider_out_19.Value = 0;
            checkBox_ani_2_off_19.IsChecked = true;
        }

        /// <summary>
        /// Turns step 19 of the first group on.
        /// </summary>
        private void checkBox_ani_1_off_19_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_19.Text = ani_1_time_19_temp;
            textBox_ani_1_19.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_19.IsEnabled = true;
            slider_out_19.Value = 100;
            checkBox_ani_2_off_19.IsChecked = false;
        }

        /// <summary>
        /// Switches step 20, the last step of the first group, off.
        /// </summary>
        private void checkBox_ani_1_off_20_Checked(object sender, RoutedEventArgs e)
        {
            ani_1_time_20_temp = textBox_ani_1_time_20.Text;
            textBox_ani_1_time_20.Text = "0,00";
            textBox_ani_1_20.IsEnabled = false;
            textBox_ani_1_time_20.IsEnabled = false;
            slider_out_20.Value = 0;
            checkBox_ani_2_off_20.IsChecked = true;
        }

        /// <summary>
        /// Turns step 20 of the first group on.
        /// </summary>
        private void checkBox_ani_1_off_20_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_1_time_20.Text = ani_1_time_20_temp;
            textBox_ani_1_20.IsEnabled = true;
            if ((comboBox_anime1_type.SelectedIndex != 7) && (comboBox_anime1_type.SelectedIndex != 8)) textBox_ani_1_time_20.IsEnabled = true;
            slider_out_20.Value = 100;
            checkBox_ani_2_off_20.IsChecked = false;
        }

        /// <summary>
        /// Switches step 1 of the second group off. This mirrors checkBox_ani_1_off_1_Checked, but
        /// it stores into ani_2_time_1_temp and locks the second group's boxes.
        /// </summary>
        private void checkBox_ani_2_off_1_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_1_temp = textBox_ani_2_time_1.Text;
            textBox_ani_2_time_1.Text = "0,00";
            textBox_ani_2_1.IsEnabled = false;
            textBox_ani_2_time_1.IsEnabled = false;
            // Skips the write when slider_out_1 is already 0, as it is when checkBox_ani_1_off_1
            // started the sequence, because that handler zeroes the slider before it checks this
            // box.
            if (slider_out_1.Value != 0) slider_out_1.Value = 0;
            // When this handler runs in response to the first group's box, that box is already
            // true, so setting it again raises no second Checked.
            checkBox_ani_1_off_1.IsChecked = true;
        }

        /// <summary>
        /// Turns step 1 of the second group back on.
        /// </summary>
        private void checkBox_ani_2_off_1_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_1.Text = ani_2_time_1_temp;
            textBox_ani_2_1.IsEnabled = true;
            // The second group checks comboBox_anime2_type instead of the first group's combo,
            // with the same index 7 and 8 exclusion.
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_1.IsEnabled = true;
            // Guarded in the same way as the first group's step 1, so an already-100 slider is not
            // written again.
            if (slider_out_1.Value != 100) slider_out_1.Value = 100;
            checkBox_ani_1_off_1.IsChecked = false;
        }

        /// <summary>
        /// Switches step 2 of the second group off and links it back to checkBox_ani_1_off_2.
        /// </summary>
        private void checkBox_ani_2_off_2_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_2_temp = textBox_ani_2_time_2.Text;
            textBox_ani_2_time_2.Text = "0,00";
            textBox_ani_2_2.IsEnabled = false;
            textBox_ani_2_time_2.IsEnabled = false;
            // This is the slider the first group's step 2 box also zeroes.
            slider_out_2.Value = 0;
            checkBox_ani_1_off_2.IsChecked = true;
        }

        /// <summary>
        /// Turns step 2 of the second group on. The time box is enabled only if the second combo is
        /// not at index 7 or 8.
        /// </summary>
        private void checkBox_ani_2_off_2_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_2.Text = ani_2_time_2_temp;
            textBox_ani_2_2.IsEnabled = true;
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_2.IsEnabled = true;
            slider_out_2.Value = 100;
            checkBox_ani_1_off_2.IsChecked = false;
        }

        /// <summary>
        /// Switches step 3 of the second group off.
        /// </summary>
        private void checkBox_ani_2_off_3_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_3_temp = textBox_ani_2_time_3.Text;
            textBox_ani_2_time_3.Text = "0,00";
            textBox_ani_2_3.IsEnabled = false;
            textBox_ani_2_time_3.IsEnabled = false;
            slider_out_3.Value = 0;
            checkBox_ani_1_off_3.IsChecked = true;
        }

        /// <summary>
        /// Turns step 3 of the second group on and restores ani_2_time_3_temp.
        /// </summary>
        private void checkBox_ani_2_off_3_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_3.Text = ani_2_time_3_temp;
            textBox_ani_2_3.IsEnabled = true;
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_3.IsEnabled = true;
            slider_out_3.Value = 100;
            checkBox_ani_1_off_3.IsChecked = false;
        }

        /// <summary>
        /// Switches step 4 of the second group off.
        /// </summary>
        private void checkBox_ani_2_off_4_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_4_temp = textBox_ani_2_time_4.Text;
            textBox_ani_2_time_4.Text = "0,00";
            textBox_ani_2_4.IsEnabled = false;
            textBox_ani_2_time_4.IsEnabled = false;
            slider_out_4.Value = 0;
            checkBox_ani_1_off_4.IsChecked = true;
        }

        /// <summary>
        /// Turns step 4 of the second group on.
        /// </summary>
        private void checkBox_ani_2_off_4_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_4.Text = ani_2_time_4_temp;
            textBox_ani_2_4.IsEnabled = true;
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_4.IsEnabled = true;
            slider_out_4.Value = 100;
            checkBox_ani_1_off_4.IsChecked = false;
        }

        /// <summary>
        /// Switches step 5 of the second group off.
        /// </summary>
        private void checkBox_ani_2_off_5_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_5_temp = textBox_ani_2_time_5.Text;
            textBox_ani_2_time_5.Text = "0,00";
            textBox_ani_2_5.IsEnabled = false;
            textBox_ani_2_time_5.IsEnabled = false;
            slider_out_5.Value = 0;
            checkBox_ani_1_off_5.IsChecked = true;
        }

        /// <summary>
        /// Turns step 5 of the second group on.
        /// </summary>
        private void checkBox_ani_2_off_5_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_5.Text = ani_2_time_5_temp;
            textBox_ani_2_5.IsEnabled = true;
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_5.IsEnabled = true;
            slider_out_5.Value = 100;
            checkBox_ani_1_off_5.IsChecked = false;
        }

        /// <summary>
        /// Switches step 6 of the second group off.
        /// </summary>
        private void checkBox_ani_2_off_6_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_6_temp = textBox_ani_2_time_6.Text;
            textBox_ani_2_time_6.Text = "0,00";
            textBox_ani_2_6.IsEnabled = false;
            textBox_ani_2_time_6.IsEnabled = false;
            slider_out_6.Value = 0;
            checkBox_ani_1_off_6.IsChecked = true;
        }

        /// <summary>
        /// Turns step 6 of the second group on.
        /// </summary>
        private void checkBox_ani_2_off_6_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_6.Text = ani_2_time_6_temp;
            textBox_ani_2_6.IsEnabled = true;
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_6.IsEnabled = true;
            slider_out_6.Value = 100;
            checkBox_ani_1_off_6.IsChecked = false;
        }

        /// <summary>
        /// Switches step 7 of the second group off.
        /// </summary>
        private void checkBox_ani_2_off_7_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_7_temp = textBox_ani_2_time_7.Text;
            textBox_ani_2_time_7.Text = "0,00";
            textBox_ani_2_7.IsEnabled = false;
            textBox_ani_2_time_7.IsEnabled = false;
            slider_out_7.Value = 0;
            checkBox_ani_1_off_7.IsChecked = true;
        }

        /// <summary>
        /// Turns step 7 of the second group on.
        /// </summary>
        private void checkBox_ani_2_off_7_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_7.Text = ani_2_time_7_temp;
            textBox_ani_2_7.IsEnabled = true;
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_7.IsEnabled = true;
            slider_out_7.Value = 100;
            checkBox_ani_1_off_7.IsChecked = false;
        }

        /// <summary>
        /// Switches step 8 of the second group off.
        /// </summary>
        private void checkBox_ani_2_off_8_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_8_temp = textBox_ani_2_time_8.Text;
            textBox_ani_2_time_8.Text = "0,00";
            textBox_ani_2_8.IsEnabled = false;
            textBox_ani_2_time_8.IsEnabled = false;
            slider_out_8.Value = 0;
            checkBox_ani_1_off_8.IsChecked = true;
        }

        /// <summary>
        /// Turns step 8 of the second group on.
        /// </summary>
        private void checkBox_ani_2_off_8_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_8.Text = ani_2_time_8_temp;
            textBox_ani_2_8.IsEnabled = true;
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_8.IsEnabled = true;
            slider_out_8.Value = 100;
            checkBox_ani_1_off_8.IsChecked = false;
        }

        /// <summary>
        /// Switches step 9 of the second group off.
        /// </summary>
        private void checkBox_ani_2_off_9_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_9_temp = textBox_ani_2_time_9.Text;
            textBox_ani_2_time_9.Text = "0,00";
            textBox_ani_2_9.IsEnabled = false;
            textBox_ani_2_time_9.IsEnabled = false;
            slider_out_9.Value = 0;
            checkBox_ani_1_off_9.IsChecked = true;
        }

        /// <summary>
        /// Turns step 9 of the second group on.
        /// </summary>
        private void checkBox_ani_2_off_9_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_9.Text = ani_2_time_9_temp;
            textBox_ani_2_9.IsEnabled = true;
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_9.IsEnabled = true;
            slider_out_9.Value = 100;
            checkBox_ani_1_off_9.IsChecked = false;
        }

        /// <summary>
        /// Switches step 10, the last step of the second group, off, and checks
        /// checkBox_ani_1_off_10.
        /// </summary>
        private void checkBox_ani_2_off_10_Checked(object sender, RoutedEventArgs e)
        {
            ani_2_time_10_temp = textBox_ani_2_time_10.Text;
            textBox_ani_2_time_10.Text = "0,00";
            textBox_ani_2_10.IsEnabled = false;
            textBox_ani_2_time_10.IsEnabled = false;
            slider_out_10.Value = 0;
            checkBox_ani_1_off_10.IsChecked = true;
        }

        /// <summary>
        /// Turns step 10 of the second group on. It ends by unchecking checkBox_ani_1_off_10, whose
        /// restore also sets slider_out_10 to 100.
        /// </summary>
        private void checkBox_ani_2_off_10_Unchecked(object sender, RoutedEventArgs e)
        {
            textBox_ani_2_time_10.Text = ani_2_time_10_temp;
            textBox_ani_2_10.IsEnabled = true;
            if ((comboBox_anime2_type.SelectedIndex != 7) && (comboBox_anime2_type.SelectedIndex != 8)) textBox_ani_2_time_10.IsEnabled = true;
            slider_out_10.Value = 100;
            checkBox_ani_1_off_10.IsChecked = false;
        }
    }
}
