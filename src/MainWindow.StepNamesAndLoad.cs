/*
 * Keeps twenty pairs of text boxes showing the same text, and sends a read command to a serial
 * device built from the entry chosen in listBox_adres_driver. Each pair is textBox_ani_1_N and
 * textBox_ani_2_N, with N from 1 to 20. Each box of a pair copies its text into its partner when
 * it changes, so the text typed last in either box ends up in both. Copy errors are swallowed, so
 * a failed copy leaves a pair unequal and shows no message. The load button clears the output
 * documents and label2, builds the command into SerialData and passes it to SerialCmdSend, then
 * clears the output documents a second time.
 */
namespace Stair_Lighting_Driver {
using System.Windows;
using System.Windows.Controls;
using System.IO.Ports;
using Stair_Lighting_Driver;
using System.Windows.Controls.Primitives; 
using System;
using System.IO.IsolatedStorage;
        

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {

        #region CommonFunctions
        /// <summary>
        /// Copies 1_1 into its partner 2_1. With textBox_ani_2_1_TextChanged this makes a two-way
        /// link, and every later pair repeats this shape with only the index changed.
        /// </summary>
        private void textBox_ani_1_1_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // The empty catch drops any exception from the copy, such as a NullReferenceException
            // if textBox_ani_2_1 is still null, so that edit is simply not mirrored.
            try
            {
                // If 2_1's TextChanged runs its handler, that handler assigns this same string
                // back to 1_1, so both boxes end up holding one text.
                this.textBox_ani_2_1.Text = this.textBox_ani_1_1.Text;
            }
            catch { }
            
        }
        /// <summary>
        /// This is the reverse direction of pair 1: an edit in 2_1 is copied into 1_1, so the user
        /// can type into either box.
        /// </summary>
        private void textBox_ani_2_1_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_1.Text = this.textBox_ani_2_1.Text;
            }
            catch { }

        }
        /// <summary>
        /// Pair 2 follows the same rule as pair 1, copying 1_2 into 2_2.
        /// </summary>
        private void textBox_ani_1_2_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_2.Text = this.textBox_ani_1_2.Text;
            }
            catch { }

        }

        /// <summary>
        /// Copies 2_2 back into 1_2. After the round trip, both boxes hold whatever was last typed
        /// in either of them.
        /// </summary>
        private void textBox_ani_2_2_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_2.Text = this.textBox_ani_2_2.Text;
            }
            catch { }

        }
        /// <summary>
        /// Pair 3, first box to second. An edit here overwrites whatever 2_3 held, so the later of
        /// two edits wins.
        /// </summary>
        private void textBox_ani_1_3_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_3.Text = this.textBox_ani_1_3.Text;
            }
            catch { }

        }
        private void textBox_ani_2_3_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_3.Text = this.textBox_ani_2_3.Text;
            }
            catch { }

        }
        private void textBox_ani_1_4_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_4.Text = this.textBox_ani_1_4.Text;
            }
            catch { }

        }
        private void textBox_ani_2_4_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_4.Text = this.textBox_ani_2_4.Text;
            }
            catch { }

        }
        private void textBox_ani_1_5_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_5.Text = this.textBox_ani_1_5.Text;
            }
            catch { }

        }
        private void textBox_ani_2_5_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_5.Text = this.textBox_ani_2_5.Text;
            }
            catch { }

        }
        private void textBox_ani_1_6_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_6.Text = this.textBox_ani_1_6.Text;
            }
            catch { }

        }
        private void textBox_ani_2_6_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_6.Text = this.textBox_ani_2_6.Text;
            }
            catch { }

        }
        private void textBox_ani_1_7_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_7.Text = this.textBox_ani_1_7.Text;
            }
            catch { }

        }
        private void textBox_ani_2_7_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_7.Text = this.textBox_ani_2_7.Text;
            }
            catch { }

        }
        private void textBox_ani_1_8_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_8.Text = this.textBox_ani_1_8.Text;
            }
            catch { }

        }
        private void textBox_ani_2_8_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_8.Text = this.textBox_ani_2_8.Text;
            }
            catch { }

        }
        private void textBox_ani_1_9_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_9.Text = this.textBox_ani_1_9.Text;
            }
            catch { }

        }
        private void textBox_ani_2_9_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_9.Text = this.textBox_ani_2_9.Text;
            }
            catch { }

        }
        /// <summary>
        /// Each index N links only 1_N with 2_N and never copies across indices, so pair 10 never
        /// affects pair 9 or pair 11.
        /// </summary>
        private void textBox_ani_1_10_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_10.Text = this.textBox_ani_1_10.Text;
            }
            catch { }

        }
        private void textBox_ani_2_10_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_10.Text = this.textBox_ani_2_10.Text;
            }
            catch { }

        }
        private void textBox_ani_1_11_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_11.Text = this.textBox_ani_1_11.Text;
            }
            catch { }

        }
        private void textBox_ani_2_11_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_11.Text = this.textBox_ani_2_11.Text;
            }
            catch { }

        }
        private void textBox_ani_1_12_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_12.Text = this.textBox_ani_1_12.Text;
            }
            catch { }

        }
        private void textBox_ani_2_12_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_12.Text = this.textBox_ani_2_12.Text;
            }
            catch { }

        }
        private void textBox_ani_1_13_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_13.Text = this.textBox_ani_1_13.Text;
            }
            catch { }

        }
        private void textBox_ani_2_13_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_13.Text = this.textBox_ani_2_13.Text;
            }
            catch { }


        }
        private void textBox_ani_1_14_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_14.Text = this.textBox_ani_1_14.Text;
            }
            catch { }


        }
        private void textBox_ani_2_14_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_14.Text = this.textBox_ani_2_14.Text;
            }
            catch { }


        }
        private void textBox_ani_1_15_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_15.Text = this.textBox_ani_1_15.Text;
            }
            catch { }


        }
        private void textBox_ani_2_15_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_15.Text = this.textBox_ani_2_15.Text;
            }
            catch { }


        }
        private void textBox_ani_1_16_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_16.Text = this.textBox_ani_1_16.Text;
            }
            catch { }


        }
        private void textBox_ani_2_16_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_16.Text = this.textBox_ani_2_16.Text;
            }
            catch { }


        }
        private void textBox_ani_1_17_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_17.Text = this.textBox_ani_1_17.Text;
            }
            catch { }


        }
        private void textBox_ani_2_17_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_17.Text = this.textBox_ani_2_17.Text;
            }
            catch { }


        }
        private void textBox_ani_1_18_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_18.Text = this.textBox_ani_1_18.Text;
            }
            catch { }


        }
        private void textBox_ani_2_18_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_18.Text = this.textBox_ani_2_18.Text;
            }
            catch { }


        }
        private void textBox_ani_1_19_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_19.Text = this.textBox_ani_1_19.Text;
            }
            catch { }


        }
        private void textBox_ani_2_19_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_1_19.Text = this.textBox_ani_2_19.Text;
            }
            catch { }


        }
        /// <summary>
        /// Pair 20 is the last link. A box numbered 21 or higher would need its own two handlers
        /// written in the same form.
        /// </summary>
        private void textBox_ani_1_20_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                this.textBox_ani_2_20.Text = this.textBox_ani_1_20.Text;
            }
            catch { }


        }
        private void textBox_ani_2_20_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                // This is the final reverse copy, 2_20 into 1_20. As in every other handler, the
                // catch below swallows any exception.
                this.textBox_ani_1_20.Text = this.textBox_ani_2_20.Text;
            }
            catch { }


        }

        #endregion



        #region MCUPage_Config
        /// <summary>
        /// Sends a read command for the chosen entry in listBox_adres_driver and clears the output
        /// documents before and after sending. The command text is also left in SerialData.
        /// </summary>
        private void button_load_Click(object sender, RoutedEventArgs e)
        {
            // With no selection the command would be built from a null item, so the first entry is
            // selected as a default before the command is built.
            if (listBox_adres_driver.SelectedItem == null)
            {
                listBox_adres_driver.SelectedIndex = 0;
            }
            // Empties para, mcFlowDoc and Commdata before sending, so output from earlier requests
            // is removed.
            para.Inlines.Clear();
            mcFlowDoc.Blocks.Clear();
            Commdata.Document.Blocks.Clear();            
            // After the blocks are cleared, selecting everything and replacing the selection with
            // an empty string removes any text Commdata still holds.
            Commdata.SelectAll();
            Commdata.Selection.Text = "";

            // Clears label2 so it shows nothing left over from an earlier load.
            label2.Content = "";


            // The command is "!", then the selected item's string form, then "READ*". For example,
            // an item whose string form is "3" gives "!3READ*".
            SerialData.Text ="!"+System.Convert.ToString(listBox_adres_driver.SelectedItem) + "READ*";
            // The command is read back from SerialData.Text rather than from the expression above,
            // so what is sent is exactly what that box shows.
            SerialCmdSend(SerialData.Text);



            #region richtextboxparameters

            // The same clearing runs again after SerialCmdSend returns, so anything written into
            // mcFlowDoc or Commdata during the send is discarded too. para is not cleared this
            // second time.
            mcFlowDoc.Blocks.Clear();
            Commdata.Document.Blocks.Clear();
           
            // Repeats the select-all and empty-selection step, leaving Commdata with no text when
            // the handler ends.
            Commdata.SelectAll();
            Commdata.Selection.Text = "";

            #endregion



        }
        #endregion




    }
}
