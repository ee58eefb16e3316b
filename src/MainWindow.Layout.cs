/*
 * Builds the main window in code and fills the Animation 1 tab from a chosen animation type. Every
 * control is a field, and InitializeComponent sets its text, nests the controls into six tabs
 * above a log box, and attaches their event handlers. Stack, Row and Animation_steps are the small
 * builders it uses for this. While building the Animation 1 and 2 tabs it also stores the step
 * controls in the ani_1_* and ani_2_times arrays. When the user picks a type in
 * comboBox_anime1_type, Set_regim_settings_in_window_3 uses those arrays and the parallel Regim_*
 * tables, indexed by the combo index, to fill in step times, tick the step boxes, enable or
 * disable controls and set send_special_ani_1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO.Ports;
using System.IO.Compression;
                    
namespace Stair_Lighting_Driver
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region "Zdarzenia"

        /// <summary>
        /// Passes the raw SelectedIndex through, which is -1 when nothing is selected; that value
        /// is handled as a type that sets no times and leaves every control enabled.
        /// </summary>
        private void comboBox_anime1_type_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Set_regim_settings_in_window_3(comboBox_anime1_type.SelectedIndex);
        }

        // Kontrolki kroków animacji 1 (te same tablice, które dostaje Animation_steps)
        private TextBox[] ani_1_times;
        /// <summary>
        /// Set together with ani_1_times in InitializeComponent, as the arrays passed to
        /// Animation_steps, so element i of each array belongs to step i+1. They are null until
        /// InitializeComponent runs, so Set_regim_settings_in_window_3 must not run before it.
        /// </summary>
        private CheckBox[] ani_1_anime;
        private CheckBox[] ani_1_off;
        // Czasy kroków animacji 2, sprawdzane przed jej zapisem
        private TextBox[] ani_2_times;

        // Typy animacji, w kolejności indeksów comboBox_anime1_type i comboBox_anime2_type
        private static readonly string[] Typy_animacji = { "Ustawienia własne", "Statyczna 0,5", "Statyczna 1,0",
                                                           "Statyczna 0,5 odwrócona", "Statyczna 1,0 odwrócona",
                                                           "Biegnąca 0,5", "Biegnąca 1,0", "Mruganie", "Pauza",
                                                           "Szybki rewers", "Wolny rewers" };

        /// <summary>
        /// Each time table has exactly 20 entries, one per step, because
        /// Set_regim_settings_in_window_3 reads Regim_czasy[regim][i] for every i below
        /// ani_1_times.Length (20). A shorter table would throw IndexOutOfRangeException. Values
        /// use a comma as the decimal separator and are copied into the text boxes as they are.
        /// This one rises from 0,50 at step 1 to 10,00 at step 20 in 0,50 steps.
        /// </summary>
        private static readonly string[] Czasy_rosnace = { "0,50", "1,00", "1,50", "2,00", "2,50", "3,00", "3,50", "4,00", "4,50", "5,00",
                                                           "5,50", "6,00", "6,50", "7,00", "7,50", "8,00", "8,50", "9,00", "9,50", "10,00" };
        /// <summary>
        /// Mirror image of Czasy_rosnace: step 1 gets 10,00 and step 20 gets 0,50.
        /// </summary>
        private static readonly string[] Czasy_malejace = { "10,00", "9,50", "9,00", "8,50", "8,00", "7,50", "7,00", "6,50", "6,00", "5,50",
                                                            "5,00", "4,50", "4,00", "3,50", "3,00", "2,50", "2,00", "1,50", "1,00", "0,50" };
        /// <summary>
        /// V-shaped: times fall from 5,00 at step 1 to 0,50 at step 10, then rise back to 5,00 at
        /// step 20, so steps 10 and 11 both get 0,50.
        /// </summary>
        private static readonly string[] Czasy_biegnace = { "5,00", "4,50", "4,00", "3,50", "3,00", "2,50", "2,00", "1,50", "1,00", "0,50",
                                                            "0,50", "1,00", "1,50", "2,00", "2,50", "3,00", "3,50", "4,00", "4,50", "5,00" };
        /// <summary>
        /// Every step gets the same 1,00.
        /// </summary>
        private static readonly string[] Czasy_rewers = { "1,00", "1,00", "1,00", "1,00", "1,00", "1,00", "1,00", "1,00", "1,00", "1,00",
                                                          "1,00", "1,00", "1,00", "1,00", "1,00", "1,00", "1,00", "1,00", "1,00", "1,00" };

        // Czasy kroków dla typów, które je ustawiają (null: typ zostawia czasy)
        private static readonly string[][] Regim_czasy = { null, Czasy_rosnace, Czasy_rosnace, Czasy_malejace, Czasy_malejace,
                                                           Czasy_biegnace, Czasy_biegnace, null, null, Czasy_rewers, Czasy_rewers };
        // Zaznaczenie kroków dla tych typów
        private static readonly bool[] Regim_kroki = { false, false, true, false, true, false, true, false, false, false, true };

        // Ustawia okno animacji 1 (zakładka 3) dla wybranego typu, jak comboBox_anime2_type_SelectionChanged dla animacji 2
        private void Set_regim_settings_in_window_3(int regim)
        {
            // True only for an index inside the table whose entry is not null. That is types 1–6,
            // 9 and 10. Index -1 (no selection) and types 0, 7 and 8 keep the times the user
            // typed. For example, regim 3 selects Czasy_malejace, so step 1 receives "10,00" and,
            // because Regim_kroki[3] is false, its Animacja box is cleared.
            bool regim_z_czasami = regim >= 0 && regim < Regim_czasy.Length && Regim_czasy[regim] != null;
            // mruganie (7) i pauza (8) nie używają kroków ani czasów
            bool edycja = regim != 7 && regim != 8;

            // Walks the 20 steps. The three ani_1 arrays are indexed together, so they must stay
            // the same length.
            for (int i = 0; i < ani_1_times.Length; i++)
            {
                if (regim_z_czasami)
                {
                    // Overwrites both the time text and the Animacja tick for every step. Types 2,
                    // 4, 6 and 10 tick all steps, while types 1, 3, 5 and 9 clear them.
                    ani_1_times[i].Text = Regim_czasy[regim][i];
                    ani_1_anime[i].IsChecked = Regim_kroki[regim];
                }
                // For blinking and pause (7, 8), every Animacja box is cleared as well as
                // disabled, so no ticked step stays hidden behind a disabled control.
                if (!edycja) ani_1_anime[i].IsChecked = false;
                ani_1_anime[i].IsEnabled = edycja;
                // Disabling always applies. Re-enabling a time box happens only when its Wyłączony
                // box is explicitly unchecked (IsChecked == false). A ticked or indeterminate
                // Wyłączony box keeps the time box disabled. Example: step 5 marked off, switching
                // from type 7 to type 1 writes "2,50" into it but leaves it disabled.
                if (!edycja || ani_1_off[i].IsChecked == false) ani_1_times[i].IsEnabled = edycja;
            }
            // Only the two reverse types choose an exit mode: 9 selects "Wszystkie szybko" and 10
            // selects "Wszystkie wolno". Every other type leaves the exit radio buttons as they
            // were.
            if (regim == 9) radioButton_exit_type_all_fast_ani_1.IsChecked = true;
            if (regim == 10) radioButton_exit_type_all_slow_ani_1.IsChecked = true;

            // The exit-mode group is usable only when steps are editable, so types 7 and 8 lock
            // it. It is unlocked again as soon as any other type, or no selection, is chosen.
            groupBox_typ_animacji_1.IsEnabled = edycja;
            // metoda pracy wysyłana przy zapisie (SPEC1)
            if (regim == 7) send_special_ani_1 = 2;
            else if (regim == 8) send_special_ani_1 = 1;
            else send_special_ani_1 = 0;
        }

        #endregion 

        #region "Układ okna"

        /// <summary>
        /// Every control is created by its field initializer when the window is constructed, before
        /// InitializeComponent runs. InitializeComponent therefore only labels, arranges and wires
        /// ready objects. Commdata is docked at the bottom of the window, 100 units high, below the
        /// tabs.
        /// </summary>
        internal RichTextBox Commdata = new RichTextBox();
        internal TabControl tabControl1 = new TabControl();
        internal TabItem tabItem6 = new TabItem();
        internal GroupBox groupBox1 = new GroupBox();
        internal ListBox list_port_names = new ListBox();
        internal Button button_open_port = new Button();
        internal Button button_send_data = new Button();
        internal GroupBox groupBox11 = new GroupBox();
        internal Label label2 = new Label();
        internal GroupBox groupBox12 = new GroupBox();
        internal TextBox SerialData = new TextBox();
        internal System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
        internal TabItem tabItem4 = new TabItem();
        internal GroupBox groupBox3 = new GroupBox();
        internal RadioButton radioButton_in1_on = new RadioButton();
        internal RadioButton radioButton_in2_on = new RadioButton();
        internal RadioButton radioButton_in3_on = new RadioButton();
        internal RadioButton radioButton_none_on = new RadioButton();
        internal RadioButton radioButton_in4_on = new RadioButton();
        internal GroupBox groupBox4 = new GroupBox();
        internal RadioButton radioButton_in1_off = new RadioButton();
        internal RadioButton radioButton_in2_off = new RadioButton();
        internal RadioButton radioButton_in3_off = new RadioButton();
        internal RadioButton radioButton_none_off = new RadioButton();
        internal RadioButton radioButton_in4_off = new RadioButton();
        internal Button button_save_inputs_settings = new Button();

        /// <summary>
        /// Animation 1 tab: twenty time boxes, twenty textBox_ani_1_N boxes, twenty Animacja checks
        /// and twenty Wyłączony checks. Animation_steps lays them out as one row per step.
        /// </summary>
        internal TabItem tabItem1 = new TabItem();
        internal TextBox textBox_ani_1_time_1 = new TextBox();
        internal TextBox textBox_ani_1_1 = new TextBox();
        internal TextBox textBox_ani_1_time_2 = new TextBox();
        internal TextBox textBox_ani_1_2 = new TextBox();
        internal TextBox textBox_ani_1_time_3 = new TextBox();
        internal TextBox textBox_ani_1_3 = new TextBox();
        internal TextBox textBox_ani_1_time_4 = new TextBox();
        internal TextBox textBox_ani_1_4 = new TextBox();
        internal TextBox textBox_ani_1_time_5 = new TextBox();
        internal TextBox textBox_ani_1_5 = new TextBox();
        internal TextBox textBox_ani_1_time_6 = new TextBox();
        internal TextBox textBox_ani_1_6 = new TextBox();
        internal TextBox textBox_ani_1_time_7 = new TextBox();
        internal TextBox textBox_ani_1_7 = new TextBox();
        internal TextBox textBox_ani_1_time_8 = new TextBox();
        internal TextBox textBox_ani_1_8 = new TextBox();
        internal TextBox textBox_ani_1_time_9 = new TextBox();
        internal TextBox textBox_ani_1_9 = new TextBox();
        internal TextBox textBox_ani_1_time_10 = new TextBox();
        internal TextBox textBox_ani_1_10 = new TextBox();
        internal TextBox textBox_ani_1_time_11 = new TextBox();
        internal TextBox textBox_ani_1_11 = new TextBox();
        internal TextBox textBox_ani_1_time_12 = new TextBox();
        internal TextBox textBox_ani_1_12 = new TextBox();
        internal TextBox textBox_ani_1_time_13 = new TextBox();
        internal TextBox textBox_ani_1_13 = new TextBox();
        internal TextBox textBox_ani_1_time_14 = new TextBox();
        internal TextBox textBox_ani_1_14 = new TextBox();
        internal TextBox textBox_ani_1_time_15 = new TextBox();
        internal TextBox textBox_ani_1_15 = new TextBox();
        internal TextBox textBox_ani_1_time_16 = new TextBox();
        internal TextBox textBox_ani_1_16 = new TextBox();
        internal TextBox textBox_ani_1_time_17 = new TextBox();
        internal TextBox textBox_ani_1_17 = new TextBox();
        internal TextBox textBox_ani_1_time_18 = new TextBox();
        internal TextBox textBox_ani_1_18 = new TextBox();
        internal TextBox textBox_ani_1_time_19 = new TextBox();
        internal TextBox textBox_ani_1_19 = new TextBox();
        internal TextBox textBox_ani_1_time_20 = new TextBox();
        internal TextBox textBox_ani_1_20 = new TextBox();
        internal CheckBox checkBox_ani_1_anime_1 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_2 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_3 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_4 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_5 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_6 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_7 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_8 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_9 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_10 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_11 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_12 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_13 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_14 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_15 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_16 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_17 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_18 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_19 = new CheckBox();
        internal CheckBox checkBox_ani_1_anime_20 = new CheckBox();
        /// <summary>
        /// Holds the four exit-mode radio buttons. Set_regim_settings_in_window_3 both disables it
        /// and checks buttons inside it.
        /// </summary>
        internal GroupBox groupBox_typ_animacji_1 = new GroupBox();
        internal RadioButton radioButton_exit_type_all_fast_ani_1 = new RadioButton();
        internal RadioButton radioButton_exit_type_all_slow_ani_1 = new RadioButton();
        internal RadioButton radioButton_exit_type_sequence_normal_ani_1 = new RadioButton();
        internal RadioButton radioButton_exit_type_sequence_invert_ani_1 = new RadioButton();
        internal Button button_start_anim_1 = new Button();
        internal Button button_stop_anim_1 = new Button();
        internal GroupBox groupBox6 = new GroupBox();
        internal TextBox textBox_ani_1_delay = new TextBox();
        internal Button button_save_ani_1 = new Button();
        internal Label label7 = new Label();
        internal CheckBox checkBox_ani_1_off_1 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_2 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_3 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_4 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_5 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_6 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_7 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_8 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_9 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_10 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_11 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_12 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_13 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_14 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_15 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_16 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_17 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_18 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_19 = new CheckBox();
        internal CheckBox checkBox_ani_1_off_20 = new CheckBox();
        /// <summary>
        /// Filled from Typy_animacji in that array's order, so its SelectedIndex is exactly the
        /// regim index used by Regim_czasy and Regim_kroki. Reordering the names without reordering
        /// those tables would pick the wrong presets.
        /// </summary>
        internal ComboBox comboBox_anime1_type = new ComboBox();

        /// <summary>
        /// Animation 2 tab mirrors Animation 1 control for control. Only its time boxes are kept in
        /// an array (ani_2_times).
        /// </summary>
        internal TabItem tabItem2 = new TabItem();
        internal TextBox textBox_ani_2_time_1 = new TextBox();
        internal TextBox textBox_ani_2_1 = new TextBox();
        internal TextBox textBox_ani_2_time_2 = new TextBox();
        internal TextBox textBox_ani_2_2 = new TextBox();
        internal TextBox textBox_ani_2_time_3 = new TextBox();
        internal TextBox textBox_ani_2_3 = new TextBox();
        internal TextBox textBox_ani_2_time_4 = new TextBox();
        internal TextBox textBox_ani_2_4 = new TextBox();
        internal TextBox textBox_ani_2_time_5 = new TextBox();
        internal TextBox textBox_ani_2_5 = new TextBox();
        internal TextBox textBox_ani_2_time_6 = new TextBox();
        internal TextBox textBox_ani_2_6 = new TextBox();
        internal TextBox textBox_ani_2_time_7 = new TextBox();
        internal TextBox textBox_ani_2_7 = new TextBox();
        internal TextBox textBox_ani_2_time_8 = new TextBox();
        internal TextBox textBox_ani_2_8 = new TextBox();
        internal TextBox textBox_ani_2_time_9 = new TextBox();
        internal TextBox textBox_ani_2_9 = new TextBox();
        internal TextBox textBox_ani_2_time_10 = new TextBox();
        internal TextBox textBox_ani_2_10 = new TextBox();
        internal TextBox textBox_ani_2_time_11 = new TextBox();
        internal TextBox textBox_ani_2_11 = new TextBox();
        internal TextBox textBox_ani_2_time_12 = new TextBox();
        internal TextBox textBox_ani_2_12 = new TextBox();
        internal TextBox textBox_ani_2_time_13 = new TextBox();
        internal TextBox textBox_ani_2_13 = new TextBox();
        internal TextBox textBox_ani_2_time_14 = new TextBox();
        internal TextBox textBox_ani_2_14 = new TextBox();
        internal TextBox textBox_ani_2_time_15 = new TextBox();
        internal TextBox textBox_ani_2_15 = new TextBox();
        internal TextBox textBox_ani_2_time_16 = new TextBox();
        internal TextBox textBox_ani_2_16 = new TextBox();
        internal TextBox textBox_ani_2_time_17 = new TextBox();
        internal TextBox textBox_ani_2_17 = new TextBox();
        internal TextBox textBox_ani_2_time_18 = new TextBox();
        internal TextBox textBox_ani_2_18 = new TextBox();
        internal TextBox textBox_ani_2_time_19 = new TextBox();
        internal TextBox textBox_ani_2_19 = new TextBox();
        internal TextBox textBox_ani_2_time_20 = new TextBox();
        internal TextBox textBox_ani_2_20 = new TextBox();
        internal CheckBox checkBox_ani_2_anime_1 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_2 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_3 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_4 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_5 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_6 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_7 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_8 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_9 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_10 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_11 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_12 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_13 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_14 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_15 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_16 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_17 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_18 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_19 = new CheckBox();
        internal CheckBox checkBox_ani_2_anime_20 = new CheckBox();
        internal GroupBox groupBox_typ_animacji_2 = new GroupBox();
        internal RadioButton radioButton_exit_type_all_fast_ani_2 = new RadioButton();
        internal RadioButton radioButton_exit_type_all_slow_ani_2 = new RadioButton();
        internal RadioButton radioButton_exit_type_sequence_normal_ani_2 = new RadioButton();
        internal RadioButton radioButton_exit_type_sequence_invert_ani_2 = new RadioButton();
        internal Button button_start_ani_2 = new Button();
        internal Button button_stop_ani_2 = new Button();
        /// <summary>
        /// groupBox8 holds the Animation 2 lighting-time box, its save button and the "sekundy"
        /// label, like groupBox6 for Animation 1.
        /// </summary>
        internal GroupBox groupBox8 = new GroupBox();
        internal TextBox textBox_ani_2_delay = new TextBox();
        internal Button button_save_ani_2 = new Button();
        internal Label label7_Copy = new Label();
        internal CheckBox checkBox_ani_2_off_1 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_2 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_3 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_4 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_5 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_6 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_7 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_8 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_9 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_10 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_11 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_12 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_13 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_14 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_15 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_16 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_17 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_18 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_19 = new CheckBox();
        internal CheckBox checkBox_ani_2_off_20 = new CheckBox();
        /// <summary>
        /// Receives the same Typy_animacji items as comboBox_anime1_type, and its selection is
        /// handled by comboBox_anime2_type_SelectionChanged.
        /// </summary>
        internal ComboBox comboBox_anime2_type = new ComboBox();

        /// <summary>
        /// Outputs tab: twenty sliders, each with a name label and a value label.
        /// InitializeComponent pairs them by array position, so label5 names output 11 even though
        /// its number is lower than label20's.
        /// </summary>
        internal TabItem tabItem3 = new TabItem();
        internal Slider slider_out_1 = new Slider();
        internal Label label3 = new Label();
        internal Label label_wyp_con_1 = new Label();
        internal Slider slider_out_2 = new Slider();
        internal Label label4 = new Label();
        internal Label label_wyp_con_2 = new Label();
        internal Slider slider_out_3 = new Slider();
        internal Label label6 = new Label();
        internal Label label_wyp_con_3 = new Label();
        internal Slider slider_out_4 = new Slider();
        internal Label label8 = new Label();
        internal Label label_wyp_con_4 = new Label();
        internal Slider slider_out_5 = new Slider();
        internal Label label10 = new Label();
        internal Label label_wyp_con_5 = new Label();
        internal Slider slider_out_6 = new Slider();
        internal Label label12 = new Label();
        internal Label label_wyp_con_6 = new Label();
        internal Slider slider_out_7 = new Slider();
        internal Label label14 = new Label();
        internal Label label_wyp_con_7 = new Label();
        internal Slider slider_out_8 = new Slider();
        internal Label label16 = new Label();
        internal Label label_wyp_con_8 = new Label();
        internal Slider slider_out_9 = new Slider();
        internal Label label18 = new Label();
        internal Label label_wyp_con_9 = new Label();
        internal Slider slider_out_10 = new Slider();
        internal Label label20 = new Label();
        internal Label label_wyp_con_10 = new Label();
        /// <summary>
        /// Placed between the rows for outputs 10 and 11, not at the end of the list.
        /// </summary>
        internal Button button_save_out_1 = new Button();
        internal Slider slider_out_11 = new Slider();
        internal Label label5 = new Label();
        internal Label label_wyp_con_11 = new Label();
        internal Slider slider_out_12 = new Slider();
        internal Label label9 = new Label();
        internal Label label_wyp_con_12 = new Label();
        internal Slider slider_out_13 = new Slider();
        internal Label label13 = new Label();
        internal Label label_wyp_con_13 = new Label();
        internal Slider slider_out_14 = new Slider();
        internal Label label17 = new Label();
        internal Label label_wyp_con_14 = new Label();
        internal Slider slider_out_15 = new Slider();
        internal Label label21 = new Label();
        internal Label label_wyp_con_15 = new Label();
        internal Slider slider_out_16 = new Slider();
        internal Label label23 = new Label();
        internal Label label_wyp_con_16 = new Label();
        internal Slider slider_out_17 = new Slider();
        internal Label label25 = new Label();
        internal Label label_wyp_con_17 = new Label();
        internal Slider slider_out_18 = new Slider();
        internal Label label27 = new Label();
        internal Label label_wyp_con_18 = new Label();
        internal Slider slider_out_19 = new Slider();
        internal Label label29 = new Label();
        internal Label label_wyp_con_19 = new Label();
        internal Slider slider_out_20 = new Slider();
        internal Label label31 = new Label();
        internal Label label_wyp_con_20 = new Label();

        /// <summary>
        /// Settings tab: driver address list, reset, status, settings file buttons, stair count
        /// entry and an expander with manual controls.
        /// </summary>
        internal TabItem tabItem5 = new TabItem();
        internal GroupBox groupBox2 = new GroupBox();
        internal ListBox listBox_adres_driver = new ListBox();
        internal GroupBox groupBox10 = new GroupBox();
        internal Button button_set_reset = new Button();
        internal Label label1 = new Label();
        internal GroupBox groupBox10_Copy1 = new GroupBox();
        internal Label label_status = new Label();
        internal GroupBox groupBox10_Copy2 = new GroupBox();
        internal Button button_read_file = new Button();
        internal Button button_save_file = new Button();
        internal Label label1_Copy = new Label();
        internal TextBox TextBox_ilosc_schodow = new TextBox();
        internal Button button_save_stair = new Button();
        internal Expander expander1 = new Expander();
        internal Button button_fast_all_on = new Button();
        internal Button button_fast_all_off = new Button();
        internal Button button_exit_all = new Button();
        internal Button button_load = new Button();

        /// <summary>
        /// Makes InitializeComponent run only once. A second call returns at once, so handlers are
        /// not attached twice and no control is added to a second parent.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Builds the tabs in the order Połączenie, Wejścia, Animacja 1, Animacja 2, Wyjścia,
        /// Ustawienia. The step arrays are assigned inline as arguments to Animation_steps. Sliders
        /// are set to 0–100 in steps of 1. Commdata is added to the DockPanel before tabControl1,
        /// and as the last child tabControl1 fills the remaining space. Handlers are attached only
        /// after all items are added, and adding items does not change SelectedIndex, so filling
        /// the combo boxes triggers no preset.
        /// </summary>
        private void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            // Zakładka portu
            tabItem6.Header = "Połączenie";
            groupBox1.Header = "Port szeregowy";
            button_open_port.Content = "Otwórz";
            button_send_data.Content = "Odczytaj ze sterownika";
            groupBox11.Header = "Odpowiedź sterownika";
            groupBox12.Header = "Wysłana komenda";
            groupBox1.Content = Stack(list_port_names, button_open_port, button_send_data);
            groupBox11.Content = label2;
            groupBox12.Content = SerialData;
            tabItem6.Content = Stack(groupBox1, groupBox11, groupBox12, image1);

            // Zakładka wejść
            tabItem4.Header = "Wejścia";
            groupBox3.Header = "Wejście załączające";
            radioButton_in1_on.Content = "Wejście 1";
            radioButton_in2_on.Content = "Wejście 2";
            radioButton_in3_on.Content = "Wejście 3";
            radioButton_none_on.Content = "Brak";
            radioButton_in4_on.Content = "Wejście 4";
            groupBox4.Header = "Wejście wyłączające";
            radioButton_in1_off.Content = "Wejście 1";
            radioButton_in2_off.Content = "Wejście 2";
            radioButton_in3_off.Content = "Wejście 3";
            radioButton_none_off.Content = "Brak";
            radioButton_in4_off.Content = "Wejście 4";
            button_save_inputs_settings.Content = "Zapisz wejścia";
            groupBox3.Content = Stack(radioButton_in1_on, radioButton_in2_on, radioButton_in3_on, radioButton_none_on, radioButton_in4_on);
            groupBox4.Content = Stack(radioButton_in1_off, radioButton_in2_off, radioButton_in3_off, radioButton_none_off, radioButton_in4_off);
            tabItem4.Content = Stack(groupBox3, groupBox4, button_save_inputs_settings);

            // Animacja 1
            tabItem1.Header = "Animacja 1";
            groupBox_typ_animacji_1.Header = "Wyjście z animacji";
            radioButton_exit_type_all_slow_ani_1.Content = "Wszystkie wolno";
            radioButton_exit_type_all_fast_ani_1.Content = "Wszystkie szybko";
            radioButton_exit_type_sequence_normal_ani_1.Content = "Kolejno";
            radioButton_exit_type_sequence_invert_ani_1.Content = "Kolejno odwrotnie";
            button_start_anim_1.Content = "Start";
            button_stop_anim_1.Content = "Stop";
            groupBox6.Header = "Czas świecenia";
            button_save_ani_1.Content = "Zapisz animację 1";
            label7.Content = "sekundy";
            StackPanel steps_1 = Animation_steps(
                ani_1_times = new TextBox[] { textBox_ani_1_time_1, textBox_ani_1_time_2, textBox_ani_1_time_3, textBox_ani_1_time_4, textBox_ani_1_time_5,
                                textBox_ani_1_time_6, textBox_ani_1_time_7, textBox_ani_1_time_8, textBox_ani_1_time_9, textBox_ani_1_time_10,
                                textBox_ani_1_time_11, textBox_ani_1_time_12, textBox_ani_1_time_13, textBox_ani_1_time_14, textBox_ani_1_time_15,
                                textBox_ani_1_time_16, textBox_ani_1_time_17, textBox_ani_1_time_18, textBox_ani_1_time_19, textBox_ani_1_time_20 },
                new TextBox[] { textBox_ani_1_1, textBox_ani_1_2, textBox_ani_1_3, textBox_ani_1_4, textBox_ani_1_5,
                                textBox_ani_1_6, textBox_ani_1_7, textBox_ani_1_8, textBox_ani_1_9, textBox_ani_1_10,
                                textBox_ani_1_11, textBox_ani_1_12, textBox_ani_1_13, textBox_ani_1_14, textBox_ani_1_15,
                                textBox_ani_1_16, textBox_ani_1_17, textBox_ani_1_18, textBox_ani_1_19, textBox_ani_1_20 },
                ani_1_anime = new CheckBox[] { checkBox_ani_1_anime_1, checkBox_ani_1_anime_2, checkBox_ani_1_anime_3, checkBox_ani_1_anime_4, checkBox_ani_1_anime_5,
                                 checkBox_ani_1_anime_6, checkBox_ani_1_anime_7, checkBox_ani_1_anime_8, checkBox_ani_1_anime_9, checkBox_ani_1_anime_10,
                                 checkBox_ani_1_anime_11, checkBox_ani_1_anime_12, checkBox_ani_1_anime_13, checkBox_ani_1_anime_14, checkBox_ani_1_anime_15,
                                 checkBox_ani_1_anime_16, checkBox_ani_1_anime_17, checkBox_ani_1_anime_18, checkBox_ani_1_anime_19, checkBox_ani_1_anime_20 },
                ani_1_off = new CheckBox[] { checkBox_ani_1_off_1, checkBox_ani_1_off_2, checkBox_ani_1_off_3, checkBox_ani_1_off_4, checkBox_ani_1_off_5,
                                 checkBox_ani_1_off_6, checkBox_ani_1_off_7, checkBox_ani_1_off_8, checkBox_ani_1_off_9, checkBox_ani_1_off_10,
                                 checkBox_ani_1_off_11, checkBox_ani_1_off_12, checkBox_ani_1_off_13, checkBox_ani_1_off_14, checkBox_ani_1_off_15,
                                 checkBox_ani_1_off_16, checkBox_ani_1_off_17, checkBox_ani_1_off_18, checkBox_ani_1_off_19, checkBox_ani_1_off_20 });
            groupBox_typ_animacji_1.Content = Stack(radioButton_exit_type_all_fast_ani_1, radioButton_exit_type_all_slow_ani_1,
                                                    radioButton_exit_type_sequence_normal_ani_1, radioButton_exit_type_sequence_invert_ani_1);
            groupBox6.Content = Stack(textBox_ani_1_delay, button_save_ani_1, label7);
            ScrollViewer scroll_1 = new ScrollViewer();
            scroll_1.Content = Stack(steps_1, groupBox_typ_animacji_1, Row(button_start_anim_1, button_stop_anim_1), groupBox6, comboBox_anime1_type);
            tabItem1.Content = scroll_1;

            // Animacja 2
            tabItem2.Header = "Animacja 2";
            groupBox_typ_animacji_2.Header = "Wyjście z animacji";
            radioButton_exit_type_all_slow_ani_2.Content = "Wszystkie wolno";
            radioButton_exit_type_all_fast_ani_2.Content = "Wszystkie szybko";
            radioButton_exit_type_sequence_normal_ani_2.Content = "Kolejno";
            radioButton_exit_type_sequence_invert_ani_2.Content = "Kolejno odwrotnie";
            button_start_ani_2.Content = "Start";
            button_stop_ani_2.Content = "Stop";
            groupBox8.Header = "Czas świecenia";
            button_save_ani_2.Content = "Zapisz animację 2";
            label7_Copy.Content = "sekundy";
            StackPanel steps_2 = Animation_steps(
                ani_2_times = new TextBox[] { textBox_ani_2_time_1, textBox_ani_2_time_2, textBox_ani_2_time_3, textBox_ani_2_time_4, textBox_ani_2_time_5,
                                textBox_ani_2_time_6, textBox_ani_2_time_7, textBox_ani_2_time_8, textBox_ani_2_time_9, textBox_ani_2_time_10,
                                textBox_ani_2_time_11, textBox_ani_2_time_12, textBox_ani_2_time_13, textBox_ani_2_time_14, textBox_ani_2_time_15,
                                textBox_ani_2_time_16, textBox_ani_2_time_17, textBox_ani_2_time_18, textBox_ani_2_time_19, textBox_ani_2_time_20 },
                new TextBox[] { textBox_ani_2_1, textBox_ani_2_2, textBox_ani_2_3, textBox_ani_2_4, textBox_ani_2_5,
                                textBox_ani_2_6, textBox_ani_2_7, textBox_ani_2_8, textBox_ani_2_9, textBox_ani_2_10,
                                textBox_ani_2_11, textBox_ani_2_12, textBox_ani_2_13, textBox_ani_2_14, textBox_ani_2_15,
                                textBox_ani_2_16, textBox_ani_2_17, textBox_ani_2_18, textBox_ani_2_19, textBox_ani_2_20 },
                new CheckBox[] { checkBox_ani_2_anime_1, checkBox_ani_2_anime_2, checkBox_ani_2_anime_3, checkBox_ani_2_anime_4, checkBox_ani_2_anime_5,
                                 checkBox_ani_2_anime_6, checkBox_ani_2_anime_7, checkBox_ani_2_anime_8, checkBox_ani_2_anime_9, checkBox_ani_2_anime_10,
                                 checkBox_ani_2_anime_11, checkBox_ani_2_anime_12, checkBox_ani_2_anime_13, checkBox_ani_2_anime_14, checkBox_ani_2_anime_15,
                                 checkBox_ani_2_anime_16, checkBox_ani_2_anime_17, checkBox_ani_2_anime_18, checkBox_ani_2_anime_19, checkBox_ani_2_anime_20 },
                new CheckBox[] { checkBox_ani_2_off_1, checkBox_ani_2_off_2, checkBox_ani_2_off_3, checkBox_ani_2_off_4, checkBox_ani_2_off_5,
                                 checkBox_ani_2_off_6, checkBox_ani_2_off_7, checkBox_ani_2_off_8, checkBox_ani_2_off_9, checkBox_ani_2_off_10,
                                 checkBox_ani_2_off_11, checkBox_ani_2_off_12, checkBox_ani_2_off_13, checkBox_ani_2_off_14, checkBox_ani_2_off_15,
                                 checkBox_ani_2_off_16, checkBox_ani_2_off_17, checkBox_ani_2_off_18, checkBox_ani_2_off_19, checkBox_ani_2_off_20 });
            groupBox_typ_animacji_2.Content = Stack(radioButton_exit_type_all_fast_ani_2, radioButton_exit_type_all_slow_ani_2,
                                                    radioButton_exit_type_sequence_normal_ani_2, radioButton_exit_type_sequence_invert_ani_2);
            groupBox8.Content = Stack(textBox_ani_2_delay, button_save_ani_2, label7_Copy);
            ScrollViewer scroll_2 = new ScrollViewer();
            scroll_2.Content = Stack(steps_2, groupBox_typ_animacji_2, Row(button_start_ani_2, button_stop_ani_2), groupBox8, comboBox_anime2_type);
            tabItem2.Content = scroll_2;
            foreach (string typ in Typy_animacji)
            {
                comboBox_anime1_type.Items.Add(typ);
                comboBox_anime2_type.Items.Add(typ);
            }

            // Wyjścia
            tabItem3.Header = "Wyjścia";
            button_save_out_1.Content = "Zapisz wyjścia";
            Slider[] sliders = { slider_out_1, slider_out_2, slider_out_3, slider_out_4, slider_out_5,
                                 slider_out_6, slider_out_7, slider_out_8, slider_out_9, slider_out_10,
                                 slider_out_11, slider_out_12, slider_out_13, slider_out_14, slider_out_15,
                                 slider_out_16, slider_out_17, slider_out_18, slider_out_19, slider_out_20 };
            Label[] names = { label3, label4, label6, label8, label10, label12, label14, label16, label18, label20,
                              label5, label9, label13, label17, label21, label23, label25, label27, label29, label31 };
            Label[] values = { label_wyp_con_1, label_wyp_con_2, label_wyp_con_3, label_wyp_con_4, label_wyp_con_5,
                               label_wyp_con_6, label_wyp_con_7, label_wyp_con_8, label_wyp_con_9, label_wyp_con_10,
                               label_wyp_con_11, label_wyp_con_12, label_wyp_con_13, label_wyp_con_14, label_wyp_con_15,
                               label_wyp_con_16, label_wyp_con_17, label_wyp_con_18, label_wyp_con_19, label_wyp_con_20 };
            StackPanel outputs = new StackPanel();
            for (int i = 0; i < sliders.Length; i++)
            {
                sliders[i].Width = 200;
                sliders[i].Maximum = 100;
                sliders[i].TickFrequency = 1;
                sliders[i].IsSnapToTickEnabled = true;
                names[i].Content = "Wyjście " + (i + 1);
                outputs.Children.Add(Row(names[i], sliders[i], values[i]));
                if (i == 9) outputs.Children.Add(button_save_out_1);
            }
            ScrollViewer scroll_3 = new ScrollViewer();
            scroll_3.Content = outputs;
            tabItem3.Content = scroll_3;

            // Ustawienia
            tabItem5.Header = "Ustawienia";
            groupBox2.Header = "Adres sterownika";
            groupBox10.Header = "Reset";
            button_set_reset.Content = "Resetuj sterownik";
            label1.Content = "Kasuje wszystkie ustawienia sterownika";
            groupBox10_Copy1.Header = "Stan sterownika";
            groupBox10_Copy2.Header = "Plik ustawień";
            button_read_file.Content = "Wczytaj z pliku";
            button_save_file.Content = "Zapisz do pliku";
            label1_Copy.Content = "Liczba stopni (1-20)";
            button_save_stair.Content = "Zapisz liczbę stopni";
            expander1.Header = "Sterowanie ręczne";
            button_fast_all_on.Content = "Włącz wszystkie";
            button_fast_all_off.Content = "Wyłącz wszystkie";
            button_exit_all.Content = "Zamknij program";
            button_load.Content = "Odczytaj parametry";
            groupBox2.Content = listBox_adres_driver;
            groupBox10.Content = Stack(button_set_reset, label1);
            groupBox10_Copy1.Content = label_status;
            groupBox10_Copy2.Content = Stack(button_read_file, button_save_file);
            expander1.Content = Stack(button_fast_all_on, button_fast_all_off, button_exit_all, button_load);
            tabItem5.Content = Stack(groupBox2, groupBox10, groupBox10_Copy1, groupBox10_Copy2, label1_Copy, TextBox_ilosc_schodow, button_save_stair, expander1);

            tabControl1.Items.Add(tabItem6);
            tabControl1.Items.Add(tabItem4);
            tabControl1.Items.Add(tabItem1);
            tabControl1.Items.Add(tabItem2);
            tabControl1.Items.Add(tabItem3);
            tabControl1.Items.Add(tabItem5);

            DockPanel root = new DockPanel();
            Commdata.Height = 100;
            DockPanel.SetDock(Commdata, Dock.Bottom);
            root.Children.Add(Commdata);
            root.Children.Add(tabControl1);
            Content = root;

            // Zdarzenia
            Loaded += Window_Loaded;
            button_open_port.Click += button1_Click;
            button_send_data.Click += button_send_data_Click;
            image1.ImageFailed += image1_ImageFailed;
            radioButton_in1_on.Checked += radioButton_in1_on_Checked_1;
            radioButton_in2_on.Checked += radioButton_in2_on_Checked;
            radioButton_in3_on.Checked += radioButton_in3_on_Checked;
            radioButton_none_on.Checked += radioButton_none_on_Checked;
            radioButton_in4_on.Checked += radioButton_in4_on_Checked;
            radioButton_in1_off.Click += radioButton_in1_off_Click;
            radioButton_in1_off.Checked += radioButton_in1_off_Checked;
            radioButton_in2_off.Checked += radioButton_in2_off_Checked;
            radioButton_in3_off.Checked += radioButton_in3_off_Checked;
            radioButton_none_off.Checked += radioButton_none_off_Checked;
            radioButton_in4_off.Checked += radioButton_in4_off_Checked;
            button_save_inputs_settings.Click += button_save_inputs_settings_Click;

            textBox_ani_1_time_1.TextChanged += textBox_ani_1_time_1_TextChanged;
            textBox_ani_1_1.TextChanged += textBox_ani_1_1_TextChanged;
            textBox_ani_1_time_2.TextChanged += textBox_ani_1_time_2_TextChanged;
            textBox_ani_1_2.TextChanged += textBox_ani_1_2_TextChanged;
            textBox_ani_1_time_3.TextChanged += textBox_ani_1_time_3_TextChanged;
            textBox_ani_1_3.TextChanged += textBox_ani_1_3_TextChanged;
            textBox_ani_1_time_4.TextChanged += textBox_ani_1_time_4_TextChanged;
            textBox_ani_1_4.TextChanged += textBox_ani_1_4_TextChanged;
            textBox_ani_1_time_5.TextChanged += textBox_ani_1_time_5_TextChanged;
            textBox_ani_1_5.TextChanged += textBox_ani_1_5_TextChanged;
            textBox_ani_1_time_6.TextChanged += textBox_ani_1_time_6_TextChanged;
            textBox_ani_1_6.TextChanged += textBox_ani_1_6_TextChanged;
            textBox_ani_1_time_7.TextChanged += textBox_ani_1_time_7_TextChanged;
            textBox_ani_1_7.TextChanged += textBox_ani_1_7_TextChanged;
            textBox_ani_1_time_8.TextChanged += textBox_ani_1_time_8_TextChanged;
            textBox_ani_1_8.TextChanged += textBox_ani_1_8_TextChanged;
            textBox_ani_1_time_9.TextChanged += textBox_ani_1_time_9_TextChanged;
            textBox_ani_1_9.TextChanged += textBox_ani_1_9_TextChanged;
            textBox_ani_1_time_10.TextChanged += textBox_ani_1_time_10_TextChanged;
            textBox_ani_1_10.TextChanged += textBox_ani_1_10_TextChanged;
            textBox_ani_1_time_11.TextChanged += textBox_ani_1_time_11_TextChanged;
            textBox_ani_1_11.TextChanged += textBox_ani_1_11_TextChanged;
            textBox_ani_1_time_12.TextChanged += textBox_ani_1_time_12_TextChanged;
            textBox_ani_1_12.TextChanged += textBox_ani_1_12_TextChanged;
            textBox_ani_1_time_13.TextChanged += textBox_ani_1_time_13_TextChanged;
            textBox_ani_1_13.TextChanged += textBox_ani_1_13_TextChanged;
            textBox_ani_1_time_14.TextChanged += textBox_ani_1_time_14_TextChanged;
            textBox_ani_1_14.TextChanged += textBox_ani_1_14_TextChanged;
            textBox_ani_1_time_15.TextChanged += textBox_ani_1_time_15_TextChanged;
            textBox_ani_1_15.TextChanged += textBox_ani_1_15_TextChanged;
            textBox_ani_1_time_16.TextChanged += textBox_ani_1_time_16_TextChanged;
            textBox_ani_1_16.TextChanged += textBox_ani_1_16_TextChanged;
            textBox_ani_1_time_17.TextChanged += textBox_ani_1_time_17_TextChanged;
            textBox_ani_1_17.TextChanged += textBox_ani_1_17_TextChanged;
            textBox_ani_1_time_18.TextChanged += textBox_ani_1_time_18_TextChanged;
            textBox_ani_1_18.TextChanged += textBox_ani_1_18_TextChanged;
            textBox_ani_1_time_19.TextChanged += textBox_ani_1_time_19_TextChanged;
            textBox_ani_1_19.TextChanged += textBox_ani_1_19_TextChanged;
            textBox_ani_1_time_20.TextChanged += textBox_ani_1_time_20_TextChanged;
            textBox_ani_1_20.TextChanged += textBox_ani_1_20_TextChanged;
            button_start_anim_1.Click += button1_Click_1;
            button_stop_anim_1.Click += button_stop_anim_1_Click;
            button_save_ani_1.Click += button_save_ani_1_Click;
            checkBox_ani_1_off_1.Checked += checkBox_ani_1_off_1_Checked;
            checkBox_ani_1_off_1.Unchecked += checkBox_ani_1_off_1_Unchecked;
            checkBox_ani_1_off_2.Checked += checkBox_ani_1_off_2_Checked;
            checkBox_ani_1_off_2.Unchecked += checkBox_ani_1_off_2_Unchecked;
            checkBox_ani_1_off_3.Checked += checkBox_ani_1_off_3_Checked;
            checkBox_ani_1_off_3.Unchecked += checkBox_ani_1_off_3_Unchecked;
            checkBox_ani_1_off_4.Checked += checkBox_ani_1_off_4_Checked;
            checkBox_ani_1_off_4.Unchecked += checkBox_ani_1_off_4_Unchecked;
            checkBox_ani_1_off_5.Checked += checkBox_ani_1_off_5_Checked;
            checkBox_ani_1_off_5.Unchecked += checkBox_ani_1_off_5_Unchecked;
            checkBox_ani_1_off_6.Checked += checkBox_ani_1_off_6_Checked;
            checkBox_ani_1_off_6.Unchecked += checkBox_ani_1_off_6_Unchecked;
            checkBox_ani_1_off_7.Checked += checkBox_ani_1_off_7_Checked;
            checkBox_ani_1_off_7.Unchecked += checkBox_ani_1_off_7_Unchecked;
            checkBox_ani_1_off_8.Checked += checkBox_ani_1_off_8_Checked;
            checkBox_ani_1_off_8.Unchecked += checkBox_ani_1_off_8_Unchecked;
            checkBox_ani_1_off_9.Checked += checkBox_ani_1_off_9_Checked;
            checkBox_ani_1_off_9.Unchecked += checkBox_ani_1_off_9_Unchecked;
            checkBox_ani_1_off_10.Checked += checkBox_ani_1_off_10_Checked;
            checkBox_ani_1_off_10.Unchecked += checkBox_ani_1_off_10_Unchecked;
            checkBox_ani_1_off_11.Checked += checkBox_ani_1_off_11_Checked;
            checkBox_ani_1_off_11.Unchecked += checkBox_ani_1_off_11_Unchecked;
            checkBox_ani_1_off_12.Checked += checkBox_ani_1_off_12_Checked;
            checkBox_ani_1_off_12.Unchecked += checkBox_ani_1_off_12_Unchecked;
            checkBox_ani_1_off_13.Checked += checkBox_ani_1_off_13_Checked;
            checkBox_ani_1_off_13.Unchecked += checkBox_ani_1_off_13_Unchecked;
            checkBox_ani_1_off_14.Checked += checkBox_ani_1_off_14_Checked;
            checkBox_ani_1_off_14.Unchecked += checkBox_ani_1_off_14_Unchecked;
            checkBox_ani_1_off_15.Checked += checkBox_ani_1_off_15_Checked;
            checkBox_ani_1_off_15.Unchecked += checkBox_ani_1_off_15_Unchecked;
            checkBox_ani_1_off_16.Checked += checkBox_ani_1_off_16_Checked;
            checkBox_ani_1_off_16.Unchecked += checkBox_ani_1_off_16_Unchecked;
            checkBox_ani_1_off_17.Checked += checkBox_ani_1_off_17_Checked;
            checkBox_ani_1_off_17.Unchecked += checkBox_ani_1_off_17_Unchecked;
            checkBox_ani_1_off_18.Checked += checkBox_ani_1_off_18_Checked;
            checkBox_ani_1_off_18.Unchecked += checkBox_ani_1_off_18_Unchecked;
            checkBox_ani_1_off_19.Checked += checkBox_ani_1_off_19_Checked;
            checkBox_ani_1_off_19.Unchecked += checkBox_ani_1_off_19_Unchecked;
            checkBox_ani_1_off_20.Checked += checkBox_ani_1_off_20_Checked;
            checkBox_ani_1_off_20.Unchecked += checkBox_ani_1_off_20_Unchecked;
            comboBox_anime1_type.SelectionChanged += comboBox_anime1_type_SelectionChanged;

            textBox_ani_2_time_1.TextChanged += textBox_ani_2_time_1_TextChanged;
            textBox_ani_2_1.TextChanged += textBox_ani_2_1_TextChanged;
            textBox_ani_2_time_2.TextChanged += textBox_ani_2_time_2_TextChanged;
            textBox_ani_2_2.TextChanged += textBox_ani_2_2_TextChanged;
            textBox_ani_2_time_3.TextChanged += textBox_ani_2_time_3_TextChanged;
            textBox_ani_2_3.TextChanged += textBox_ani_2_3_TextChanged;
            textBox_ani_2_time_4.TextChanged += textBox_ani_2_time_4_TextChanged;
            textBox_ani_2_4.TextChanged += textBox_ani_2_4_TextChanged;
            textBox_ani_2_time_5.TextChanged += textBox_ani_2_time_5_TextChanged;
            textBox_ani_2_5.TextChanged += textBox_ani_2_5_TextChanged;
            textBox_ani_2_time_6.TextChanged += textBox_ani_2_time_6_TextChanged;
            textBox_ani_2_6.TextChanged += textBox_ani_2_6_TextChanged;
            textBox_ani_2_time_7.TextChanged += textBox_ani_2_time_7_TextChanged;
            textBox_ani_2_7.TextChanged += textBox_ani_2_7_TextChanged;
            textBox_ani_2_time_8.TextChanged += textBox_ani_2_time_8_TextChanged;
            textBox_ani_2_8.TextChanged += textBox_ani_2_8_TextChanged;
            textBox_ani_2_time_9.TextChanged += textBox_ani_2_time_9_TextChanged;
            textBox_ani_2_9.TextChanged += textBox_ani_2_9_TextChanged;
            textBox_ani_2_time_10.TextChanged += textBox_ani_2_time_10_TextChanged;
            textBox_ani_2_10.TextChanged += textBox_ani_2_10_TextChanged;
            textBox_ani_2_time_11.TextChanged += textBox_ani_2_time_11_TextChanged;
            textBox_ani_2_11.TextChanged += textBox_ani_2_11_TextChanged;
            textBox_ani_2_time_12.TextChanged += textBox_ani_2_time_12_TextChanged;
            textBox_ani_2_12.TextChanged += textBox_ani_2_12_TextChanged;
            textBox_ani_2_time_13.TextChanged += textBox_ani_2_time_13_TextChanged;
            textBox_ani_2_13.TextChanged += textBox_ani_2_13_TextChanged;
            textBox_ani_2_time_14.TextChanged += textBox_ani_2_time_14_TextChanged;
            textBox_ani_2_14.TextChanged += textBox_ani_2_14_TextChanged;
            textBox_ani_2_time_15.TextChanged += textBox_ani_2_time_15_TextChanged;
            textBox_ani_2_15.TextChanged += textBox_ani_2_15_TextChanged;
            textBox_ani_2_time_16.TextChanged += textBox_ani_2_time_16_TextChanged;
            textBox_ani_2_16.TextChanged += textBox_ani_2_16_TextChanged;
            textBox_ani_2_time_17.TextChanged += textBox_ani_2_time_17_TextChanged;
            textBox_ani_2_17.TextChanged += textBox_ani_2_17_TextChanged;
            textBox_ani_2_time_18.TextChanged += textBox_ani_2_time_18_TextChanged;
            textBox_ani_2_18.TextChanged += textBox_ani_2_18_TextChanged;
            textBox_ani_2_time_19.TextChanged += textBox_ani_2_time_19_TextChanged;
            textBox_ani_2_19.TextChanged += textBox_ani_2_19_TextChanged;
            textBox_ani_2_time_20.TextChanged += textBox_ani_2_time_20_TextChanged;
            textBox_ani_2_20.TextChanged += textBox_ani_2_20_TextChanged;
            button_start_ani_2.Click += button_start_ani_2_Click;
            button_stop_ani_2.Click += button_stop_ani_2_Click;
            button_save_ani_2.Click += button_save_ani_2_Click;
            checkBox_ani_2_off_1.Checked += checkBox_ani_2_off_1_Checked;
            checkBox_ani_2_off_1.Unchecked += checkBox_ani_2_off_1_Unchecked;
            checkBox_ani_2_off_2.Checked += checkBox_ani_2_off_2_Checked;
            checkBox_ani_2_off_2.Unchecked += checkBox_ani_2_off_2_Unchecked;
            checkBox_ani_2_off_3.Checked += checkBox_ani_2_off_3_Checked;
            checkBox_ani_2_off_3.Unchecked += checkBox_ani_2_off_3_Unchecked;
            checkBox_ani_2_off_4.Checked += checkBox_ani_2_off_4_Checked;
            checkBox_ani_2_off_4.Unchecked += checkBox_ani_2_off_4_Unchecked;
            checkBox_ani_2_off_5.Checked += checkBox_ani_2_off_5_Checked;
            checkBox_ani_2_off_5.Unchecked += checkBox_ani_2_off_5_Unchecked;
            checkBox_ani_2_off_6.Checked += checkBox_ani_2_off_6_Checked;
            checkBox_ani_2_off_6.Unchecked += checkBox_ani_2_off_6_Unchecked;
            checkBox_ani_2_off_7.Checked += checkBox_ani_2_off_7_Checked;
            checkBox_ani_2_off_7.Unchecked += checkBox_ani_2_off_7_Unchecked;
            checkBox_ani_2_off_8.Checked += checkBox_ani_2_off_8_Checked;
            checkBox_ani_2_off_8.Unchecked += checkBox_ani_2_off_8_Unchecked;
            checkBox_ani_2_off_9.Checked += checkBox_ani_2_off_9_Checked;
            checkBox_ani_2_off_9.Unchecked += checkBox_ani_2_off_9_Unchecked;
            checkBox_ani_2_off_10.Checked += checkBox_ani_2_off_10_Checked;
            checkBox_ani_2_off_10.Unchecked += checkBox_ani_2_off_10_Unchecked;
            checkBox_ani_2_off_11.Checked += checkBox_ani_2_off_11_Checked;
            checkBox_ani_2_off_11.Unchecked += checkBox_ani_2_off_11_Unchecked;
            checkBox_ani_2_off_12.Checked += checkBox_ani_2_off_12_Checked;
            checkBox_ani_2_off_12.Unchecked += checkBox_ani_2_off_12_Unchecked;
            checkBox_ani_2_off_13.Checked += checkBox_ani_2_off_13_Checked;
            checkBox_ani_2_off_13.Unchecked += checkBox_ani_2_off_13_Unchecked;
            checkBox_ani_2_off_14.Checked += checkBox_ani_2_off_14_Checked;
            checkBox_ani_2_off_14.Unchecked += checkBox_ani_2_off_14_Unchecked;
            checkBox_ani_2_off_15.Checked += checkBox_ani_2_off_15_Checked;
            checkBox_ani_2_off_15.Unchecked += checkBox_ani_2_off_15_Unchecked;
            checkBox_ani_2_off_16.Checked += checkBox_ani_2_off_16_Checked;
            checkBox_ani_2_off_16.Unchecked += checkBox_ani_2_off_16_Unchecked;
            checkBox_ani_2_off_17.Checked += checkBox_ani_2_off_17_Checked;
            checkBox_ani_2_off_17.Unchecked += checkBox_ani_2_off_17_Unchecked;
            checkBox_ani_2_off_18.Checked += checkBox_ani_2_off_18_Checked;
            checkBox_ani_2_off_18.Unchecked += checkBox_ani_2_off_18_Unchecked;
            checkBox_ani_2_off_19.Checked += checkBox_ani_2_off_19_Checked;
            checkBox_ani_2_off_19.Unchecked += checkBox_ani_2_off_19_Unchecked;
            checkBox_ani_2_off_20.Checked += checkBox_ani_2_off_20_Checked;
            checkBox_ani_2_off_20.Unchecked += checkBox_ani_2_off_20_Unchecked;
            comboBox_anime2_type.SelectionChanged += comboBox_anime2_type_SelectionChanged;

            slider_out_1.ValueChanged += slider1_ValueChanged;
            slider_out_2.ValueChanged += slider_out_2_ValueChanged;
            slider_out_3.ValueChanged += slider_out_3_ValueChanged;
            slider_out_4.ValueChanged += slider_out_4_ValueChanged;
            slider_out_5.ValueChanged += slider_out_5_ValueChanged;
            slider_out_6.ValueChanged += slider_out_6_ValueChanged;
            slider_out_7.ValueChanged += slider_out_7_ValueChanged;
            slider_out_8.ValueChanged += slider_out_8_ValueChanged;
            slider_out_9.ValueChanged += slider_out_9_ValueChanged;
            slider_out_10.ValueChanged += slider_out_10_ValueChanged;
            button_save_out_1.Click += button_save_out_1_Click;
            slider_out_11.ValueChanged += slider_out_11_ValueChanged;
            slider_out_12.ValueChanged += slider_out_12_ValueChanged;
            slider_out_13.ValueChanged += slider_out_13_ValueChanged;
            slider_out_14.ValueChanged += slider_out_14_ValueChanged;
            slider_out_15.ValueChanged += slider_out_15_ValueChanged;
            slider_out_16.ValueChanged += slider_out_16_ValueChanged;
            slider_out_17.ValueChanged += slider_out_17_ValueChanged;
            slider_out_18.ValueChanged += slider_out_18_ValueChanged;
            slider_out_19.ValueChanged += slider_out_19_ValueChanged;
            slider_out_20.ValueChanged += slider_out_20_ValueChanged;

            button_set_reset.Click += button_set_reset_Click;
            button_read_file.Click += button_read_file_Click;
            button_save_file.Click += button_save_file_Click;
            TextBox_ilosc_schodow.TextChanged += TextBox_ilosc_schodow_TextChanged;
            button_save_stair.Click += button_save_stair_Click;
            button_fast_all_on.Click += button_fast_all_on_Click;
            button_fast_all_off.Click += button_fast_all_off_Click;
            button_exit_all.Click += button_exit_all_Click;
            button_load.Click += button_load_Click;
        }

        /// <summary>
        /// Builds one horizontal row per step: time box, second box, Animacja check and Wyłączony
        /// check. The loop runs over times.Length, so the other three arrays must be at least that
        /// long. Each control is placed here, so none of them may be added elsewhere.
        /// </summary>
        private static StackPanel Animation_steps(TextBox[] times, TextBox[] colors, CheckBox[] anime, CheckBox[] off)
        {
            StackPanel steps = new StackPanel();
            for (int i = 0; i < times.Length; i++)
            {
                // Tags the two text boxes of each step with its zero-based position; step 1 gets
                // Tag 0 and step 20 gets Tag 19.
                times[i].Tag = i;
                colors[i].Tag = i;
                times[i].Width = 50;
                colors[i].Width = 50;
                anime[i].Content = "Animacja";
                off[i].Content = "Wyłączony";
                // Each row is a Row of the four controls, stacked vertically in the returned
                // panel.
                steps.Children.Add(Row(times[i], colors[i], anime[i], off[i]));
            }
            return steps;
        }

        /// <summary>
        /// Adds the children in argument order to a vertical StackPanel, the WPF default
        /// orientation. WPF lets an element have only one parent, so passing a control already
        /// placed elsewhere throws InvalidOperationException.
        /// </summary>
        private static StackPanel Stack(params UIElement[] children)
        {
            StackPanel panel = new StackPanel();
            foreach (UIElement child in children)
            {
                panel.Children.Add(child);
            }
            return panel;
        }

        /// <summary>
        /// Same as Stack but laid out left to right, so Row(a, b) puts a to the left of b.
        /// </summary>
        private static StackPanel Row(params UIElement[] children)
        {
            StackPanel panel = Stack(children);
            panel.Orientation = Orientation.Horizontal;
            return panel;
        }

        #endregion
    }
}
