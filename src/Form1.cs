/*
 * Declares the native entry points and the per-window state behind the cab control panel. It holds
 * P/Invoke bindings into shell32, kernel32 and RailDriver64.dll, five SerialPort components,
 * several Windows Forms timers, and plain string, int, double, bool and list fields. Every field
 * is an instance member of the one form, so all its event handlers read and write the same values.
 * Windows Forms timers tick on the UI thread, while a SerialPort raises DataReceived on a worker
 * thread. RailDriver64.dll is loaded lazily on the first call to any of its imports, so a
 * SetDllDirectory call that points the loader at its folder has to come before that first call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace DalreRel
{
    public partial class Form1 : Form
    {
        #region MyRegion

        #region DLL

        /// <summary>
        /// Win32 defines the int result as greater than 32 on success and 32 or less on failure, so
        /// a caller has to check the number because no exception is thrown. nShowCmd takes an SW_
        /// show-window constant, and hwnd may be IntPtr.Zero when no owner window is needed.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern int ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        /// <summary>
        /// Adds one folder to the search path the Windows loader uses for later DLL loads,
        /// including the lazy load the runtime performs for DllImport. A second call replaces the
        /// folder set by the first rather than adding to it. With SetLastError true, the reason for
        /// a false return can be read through Marshal.GetLastWin32Error right after the call.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool SetDllDirectory(string lpPathName);

        /// <summary>
        /// Each RailDriver64.dll import is bound by name on its first call, not at startup. If the
        /// DLL can't be found, that call throws DllNotFoundException, and a missing export gives
        /// EntryPointNotFoundException. The bool parameter is marshalled by default as a four-byte
        /// Win32 BOOL, so the native side receives 0 or 1 in an int.
        /// </summary>
        [DllImport("RailDriver64.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern void SetRailDriverConnected(bool isConnected);

        /// <summary>
        /// The bool result comes back the same way: any nonzero four-byte value becomes true.
        /// CharSet.Ansi has no effect here or on the other numeric-only imports, because they pass
        /// no strings.
        /// </summary>
        [DllImport("RailDriver64.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool GetRailSimConnected();

        /// <summary>
        /// controlID crosses as a 32-bit int and value as a 32-bit float. A double computed on the
        /// managed side must be cast, which drops precision beyond about seven significant digits;
        /// for example, 0.123456789 arrives as roughly 0.1234568.
        /// </summary>
        [DllImport("RailDriver64.dll", CharSet = CharSet.Ansi, SetLastError = true)]

        private static extern void SetRailSimValue(int controlID, float value);

        /// <summary>
        /// The float result returns unchanged. The int type argument is forwarded exactly as given
        /// and only the native code interprets it, so each caller must pass the value the native
        /// side expects for the reading it wants.
        /// </summary>
        [DllImport("RailDriver64.dll", CharSet = CharSet.Ansi, SetLastError = true)]

        private static extern float GetRailSimValue(int controlID, int type);

        /// <summary>
        /// Takes no arguments, so its answer depends only on state inside the native library. Two
        /// calls in a row can return different values with nothing changed on the managed side.
        /// </summary>
        [DllImport("RailDriver64.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool GetRailSimLocoChanged();

        /// <summary>
        /// Same shape as the import above: no arguments and a four-byte BOOL result converted to a
        /// C# bool.
        /// </summary>
        [DllImport("RailDriver64.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool GetRailSimCombinedThrottleBrake();

        /// <summary>
        /// Returns a raw pointer rather than a string, so the runtime does no text conversion and
        /// frees nothing. A caller turns the pointer into text with a Marshal.PtrToString method,
        /// and for an IntPtr.Zero result those methods give null. As an internal member, it can be
        /// called from other types in the same assembly.
        /// </summary>
        [DllImport("RailDriver64.dll")]
        internal static extern IntPtr GetLocoName();

        /// <summary>
        /// This is the only import with an explicit calling convention, Cdecl, under which the
        /// caller cleans up the stack. A 64-bit process has a single calling convention, so the
        /// setting only changes anything in a 32-bit build. Like GetLocoName, it hands back a raw
        /// pointer that the caller must convert.
        /// </summary>
        [DllImport("RailDriver64.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr GetControllerList();

        /// <summary>
        /// Same signature and marshalling as GetRailSimValue, a 32-bit int id and type with a float
        /// result, but bound to a different export of the DLL.
        /// </summary>
        [DllImport("RailDriver64.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern float GetControllerValue(int controlID, int type);

        /// <summary>
        /// Same signature as SetRailSimValue: a 32-bit control id and a 32-bit float. The void
        /// return means the call reports nothing back to the managed side.
        /// </summary>
        [DllImport("RailDriver64.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern void SetControllerValue(int controlID, float value);


        #endregion

        /// <summary>
        /// Fully qualified because both System.Threading and System.Windows.Forms are imported and
        /// each defines a Timer, so the bare name would not compile. A Windows Forms timer raises
        /// Tick on the UI thread through the message loop. A Tick handler can therefore touch
        /// controls directly, but a slow handler delays every other UI event.
        /// </summary>
        System.Windows.Forms.Timer timer;

        int sprememba_GSRM_signala = 0;

        /// <summary>
        /// Ten separate doubles rather than an array, so each one is read and written by its own
        /// name and no loop can walk over them. All start at 0.0.
        /// </summary>
        double Dis_Send_1_Value = 0;
        double Dis_Send_2_Value = 0;
        double Dis_Send_3_Value = 0;
        double Dis_Send_4_Value = 0;
        double Dis_Send_5_Value = 0;
        double Dis_Send_6_Value = 0;
        double Dis_Send_7_Value = 0;
        double Dis_Send_8_Value = 0;
        double Dis_Send_9_Value = 0;
        double Dis_Send_10_Value = 0;


        /// <summary>
        /// An int rather than a bool, so it can hold values other than 0 and 1. Every check of it
        /// has to match the exact values that assignments store.
        /// </summary>
        int Change_Page_Display_Once = 0;


        /// <summary>
        /// Separate from Change_Page_Display_Once, so the two are set and reset independently of
        /// each other.
        /// </summary>
        int Change_Page_Side_Display_Once = 0;

        #region Dispalys

        /// <summary>
        /// Has no initializer, so unlike SerialDataIn it starts as null. A string method called on
        /// it before the first assignment throws NullReferenceException.
        /// </summary>
        string SerialDataIn_2;

        /// <summary>
        /// Starts null just like SerialDataIn_2. The fields share no storage, so text written to
        /// one never appears in the others.
        /// </summary>
        string SerialDataIn_3;
        string SerialDataIn_4;

        int Potrditev_Klica_iz_GSMR_ja = 0;


        #region Check_Com_Ports

        /// <summary>
        /// These three int fields start at 0 when the form is built and keep their values for the
        /// life of the form. A second pass through the same logic starts from whatever the first
        /// pass left, unless something sets them back to 0 first.
        /// </summary>
        int Preverjanje = 0;

        int Koliko_Com_Portov_je = 0;

        int Preverjen_Port = 0;

        /// <summary>
        /// Null until first assigned. The probed port's reply is gathered here on the UI thread:
        /// emptied when the port is opened, and each chunk that arrives is added to it.
        /// </summary>
        string SerialDataIn_COM_PORTS;

        #endregion


        #endregion

        #region Variables

        /// <summary>
        /// Starts as an empty string, so Length and string methods work from the start. Assigning a
        /// string field swaps the whole reference in one step, so a reader on another thread sees
        /// either the old string or the new one, never a mix.
        /// </summary>
        string SerialDataIn = "";

        // Analog In
        string Analog1 = "";
        /// <summary>
        /// Analog and digital readings are kept as text, so any numeric use needs a parse step.
        /// int.Parse throws FormatException on text that isn't a number, while int.TryParse returns
        /// false instead.
        /// </summary>
        string Analog2 = "";
        string Analog3 = "";
        string Analog4 = "";
        string Analog5 = "";

        // Digital In
        string Digital_1 = "";
        /// <summary>
        /// Thirty separate string fields rather than an array or list, so code that treats them
        /// alike has to repeat itself for each name; no index can select among them.
        /// </summary>
        string Digital_2 = "";
        string Digital_3 = "";
        string Digital_4 = "";
        string Digital_5 = "";
        string Digital_6 = "";
        string Digital_7 = "";
        string Digital_8 = "";
        string Digital_9 = "";
        string Digital_10 = "";

        string Digital_11 = "";
        string Digital_12 = "";
        string Digital_13 = "";
        string Digital_14 = "";
        string Digital_15 = "";
        string Digital_16 = "";
        string Digital_17 = "";
        string Digital_18 = "";
        string Digital_19 = "";
        string Digital_20 = "";

        string Digital_21 = "";
        string Digital_22 = "";
        string Digital_23 = "";
        string Digital_24 = "";
        string Digital_25 = "";
        string Digital_26 = "";
        string Digital_27 = "";
        string Digital_28 = "";
        string Digital_29 = "";
        string Digital_30 = "";

        // Digital Out
        int Ouput_1 = 0;
        /// <summary>
        /// Outputs are ints, unlike the string inputs above, and all twelve start at 0. Because
        /// they are distinct fields, any change to how one is handled must be repeated for each of
        /// the others.
        /// </summary>
        int Ouput_2 = 0;
        int Ouput_3 = 0;
        int Ouput_4 = 0;
        int Ouput_5 = 0;
        int Ouput_6 = 0;
        int Ouput_7 = 0;
        int Ouput_8 = 0;
        int Ouput_9 = 0;
        int Ouput_10 = 0;
        int Ouput_11 = 0;
        int Ouput_12 = 0;







        // Simulator Train Locators

        List<int> ids = new List<int>();
        /// <summary>
        /// These five lists are separate objects. Code that pairs an id with its description,
        /// minimum and maximum by position must add to and clear all of them together in the same
        /// order. Otherwise one index points at entries that belong to different controls.
        /// </summary>
        List<string> descriptions = new List<string>();
        List<float> mins = new List<float>();
        List<float> maxs_Val = new List<float>();
        List<float> mins_Val = new List<float>();

        /// <summary>
        /// Six string lists declared together. As with the lists above, they only line up by index
        /// if every add, remove and clear touches all six.
        /// </summary>
        List<string> Selected_control = new List<string>();
        List<string> Selected_control_It_Is_True = new List<string>();
        List<string> Selected_control_It_Is = new List<string>();
        List<string> Selected_control_Min = new List<string>();
        List<string> Selected_control_Max = new List<string>();
        List<string> Selected_control_Selected = new List<string>();
        int Povezano_z_Igro = 0;

        /// <summary>
        /// Povezano_Z_Lokomotive and Povezano_Z_Lokomotive_1 are two independent fields despite the
        /// shared stem, so setting one leaves the other unchanged. Both start at 0.
        /// </summary>
        int Povezano_Z_Lokomotive = 0;

        int Povezano_Z_Lokomotive_1 = 0;



        /// <summary>
        /// Vpisi_vse_rocice and Vpisi_vse_rocice_Dis are likewise independent ints that both start
        /// at 0.
        /// </summary>
        int Vpisi_vse_rocice = 0;
        int Vpisi_vse_rocice_Dis = 0;

        int Povezano_Z_Lokomotive_Dis = 0;


        /// <summary>
        /// With no initializer, both floats start at 0.0f. Their type matches what GetRailSimValue
        /// and GetControllerValue return, so storing those results needs no cast.
        /// </summary>
        float retval2;
        float retval3;

        #endregion


        #region Train_Display

        /// <summary>
        /// String is an alias for string, so this is the same type as the other text fields. With
        /// no initializer, it starts as null.
        /// </summary>
        String dobljena_Informacija;


        #region Packets

        /// <summary>
        /// Four int fields that start at 0. Being ints rather than bools, each can hold more than
        /// two states.
        /// </summary>
        int Klic_Dispecerja = 0;
        int Klic_Prometnika = 0;
        int Klic_Vlaka = 0;
        int Klic_Stop_V_sili = 0;

        /// <summary>
        /// Znuliraj_Samo_Enkrat_1 is linked to Znuliraj_Samo_Enkrat only by its name; each keeps
        /// its own value.
        /// </summary>
        int Znuliraj_Samo_Enkrat = 0;
        int Znuliraj_Samo_Enkrat_1 = 0;
        /// <summary>
        /// The only bool among these fields. It starts false and holds exactly two states, unlike
        /// the ints around it.
        /// </summary>
        bool Prikazi_Enkrat = false;
        #endregion

        #endregion

        #endregion

        #region IO_Part

        /// <summary>
        /// Two float lists kept apart from maxs_Val and mins_Val above. They stay aligned with each
        /// other, or with ids, by index only if every add and remove touches each list.
        /// </summary>
        List<float> maxs = new List<float>();
        List<float> currents = new List<float>();

        #endregion

        #region Controls

        /// <summary>
        /// The control fields use full System.Windows.Forms names because the using static of
        /// VisualStyleElement brings in its nested Button, TextBox and ComboBox classes, which
        /// would make the bare names ambiguous. Non-visual components such as timers and serial
        /// ports can be added to this container, so disposing the container disposes them too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inputsOutputsToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox_Inputs_Outputs;
        private System.Windows.Forms.Button Connect_Input_Outputs;
        private System.Windows.Forms.GroupBox groupBox_Connection;
        /// <summary>
        /// DataReceived on a SerialPort runs on a thread-pool thread, not the UI thread, so a
        /// handler that updates controls must go through Control.Invoke or BeginInvoke. Only one
        /// process can hold a COM port open at a time, and Open throws UnauthorizedAccessException
        /// when another process already has it.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort_IO;
        private System.Windows.Forms.GroupBox groupBox_Levers;
        private System.Windows.Forms.Label Lever_1_label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Lev_1_Max_button;
        private System.Windows.Forms.Button Lev_1_Min_button;
        private System.Windows.Forms.Button Lev_Save_Settings;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox Lev_5_Max_text;
        private System.Windows.Forms.TextBox Lev_5_Min_text;
        private System.Windows.Forms.Button Lev_5_Max_button;
        private System.Windows.Forms.Button Lev_5_Min_button;
        private System.Windows.Forms.Label Lever_5_label2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox Lev_4_Max_text;
        private System.Windows.Forms.TextBox Lev_4_Min_text;
        private System.Windows.Forms.Button Lev_4_Max_button;
        private System.Windows.Forms.Button Lev_4_Min_button;
        private System.Windows.Forms.Label Lever_4_label2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox Lev_3_Max_text;
        private System.Windows.Forms.TextBox Lev_3_Min_text;
        private System.Windows.Forms.Button Lev_3_Max_button;
        private System.Windows.Forms.Button Lev_3_Min_button;
        private System.Windows.Forms.Label Lever_3_label2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox Lev_2_Max_text;
        private System.Windows.Forms.TextBox Lev_2_Min_text;
        private System.Windows.Forms.Button Lev_2_Max_button;
        private System.Windows.Forms.Button Lev_2_Min_button;
        private System.Windows.Forms.Label Lever_2_label2;
        private System.Windows.Forms.TextBox Lev_1_Max_text;
        private System.Windows.Forms.TextBox Lev_1_Min_text;
        private System.Windows.Forms.Label Lever_Num_Analog_5;
        private System.Windows.Forms.Label Lever_Num_Analog_4;
        private System.Windows.Forms.Label Lever_Num_Analog_3;
        private System.Windows.Forms.Label Lever_Num_Analog_2;
        private System.Windows.Forms.Label Lever_Num_Analog_1;
        private System.Windows.Forms.GroupBox Digital_Inputs_Gropbox;
        /// <summary>
        /// RadioButtons with AutoCheck on, the default, are mutually exclusive within their parent
        /// container. Checking one of Input_1 to Input_30 clears any other checked one that shares
        /// the same parent.
        /// </summary>
        private System.Windows.Forms.RadioButton Input_1;
        private System.Windows.Forms.RadioButton Input_5;
        private System.Windows.Forms.RadioButton Input_4;
        private System.Windows.Forms.RadioButton Input_3;
        private System.Windows.Forms.RadioButton Input_2;
        private System.Windows.Forms.RadioButton Input_30;
        private System.Windows.Forms.RadioButton Input_29;
        private System.Windows.Forms.RadioButton Input_28;
        private System.Windows.Forms.RadioButton Input_27;
        private System.Windows.Forms.RadioButton Input_26;
        private System.Windows.Forms.RadioButton Input_25;
        private System.Windows.Forms.RadioButton Input_24;
        private System.Windows.Forms.RadioButton Input_23;
        private System.Windows.Forms.RadioButton Input_22;
        private System.Windows.Forms.RadioButton Input_21;
        private System.Windows.Forms.RadioButton Input_20;
        private System.Windows.Forms.RadioButton Input_19;
        private System.Windows.Forms.RadioButton Input_18;
        private System.Windows.Forms.RadioButton Input_17;
        private System.Windows.Forms.RadioButton Input_16;
        private System.Windows.Forms.RadioButton Input_15;
        private System.Windows.Forms.RadioButton Input_14;
        private System.Windows.Forms.RadioButton Input_13;
        private System.Windows.Forms.RadioButton Input_12;
        private System.Windows.Forms.RadioButton Input_11;
        private System.Windows.Forms.RadioButton Input_10;
        private System.Windows.Forms.RadioButton Input_9;
        private System.Windows.Forms.RadioButton Input_8;
        private System.Windows.Forms.RadioButton Input_7;
        private System.Windows.Forms.RadioButton Input_6;
        private System.Windows.Forms.GroupBox Digital_Outputs_Gropbox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button Output_Button_6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button Output_Button_5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button Output_Button_4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Output_Button_3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Output_Button_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Output_Button_1;
        /// <summary>
        /// A Windows Forms timer raises Tick only while Enabled is true, and its Interval is in
        /// milliseconds with a minimum of 1. Ticks that fall due while a handler is still running
        /// don't pile up, because Windows posts at most one pending WM_TIMER message.
        /// </summary>
        private System.Windows.Forms.Timer Timer_IO_Posiljanje;
        private System.Windows.Forms.ToolStripMenuItem trainSimulatorToolStripMenuItem;
        private System.Windows.Forms.Timer timer_Povezava_Train_Sim;
        private System.Windows.Forms.GroupBox groupBox_Lever_1;
        private System.Windows.Forms.ComboBox comboBox_Analog_1;
        private System.Windows.Forms.Label Label_Loco;
        private System.Windows.Forms.Label Label_Loco_Name;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_Select_Inputs;
        private System.Windows.Forms.CheckBox checkBox_In_1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label Min_In_1_Number;
        private System.Windows.Forms.TextBox In_Max_1_textBox;
        private System.Windows.Forms.Label Max_In_1_Number;
        private System.Windows.Forms.TextBox In_Min_1_textBox;
        private System.Windows.Forms.ComboBox comboBox_In_1;
        private System.Windows.Forms.GroupBox groupBox_Train_Simulator;
        private System.Windows.Forms.Button Button_Save_Dig_Inputs;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox_Selected_control_Selected;
        private System.Windows.Forms.ComboBox comboBox_Selected_control_Max;
        private System.Windows.Forms.ComboBox comboBox_Selected_control_Min;
        private System.Windows.Forms.ComboBox comboBox_Selected_control_It_Is;
        private System.Windows.Forms.ComboBox comboBox_Selected_control_It_Is_True;
        private System.Windows.Forms.ComboBox comboBox_Selected_control;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button Button_Save_Dig_Outputs;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label Min_Out_1_Number;
        private System.Windows.Forms.TextBox Out_Max_1_textBox;
        private System.Windows.Forms.Label Max_Out_1_Number;
        private System.Windows.Forms.TextBox Out_Min_1_textBox;
        private System.Windows.Forms.ComboBox comboBox_Output_1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox comboBox_Select_Ouput;
        private System.Windows.Forms.ComboBox comboBox_Selected_Out_Max;
        private System.Windows.Forms.ComboBox comboBox_Selected_Out_Min;
        private System.Windows.Forms.ComboBox comboBox_Selected_Out_Num;
        private System.Windows.Forms.ComboBox comboBox_Selected_Out;
        private System.Windows.Forms.ToolStripMenuItem trainSimulatorPathToolStripMenuItem;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user accepts a folder. SelectedPath is
        /// meaningful only after that result.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox comboBox_Select_Analog_Port;
        private System.Windows.Forms.ComboBox comboBox_Analog_Out_Num;
        private System.Windows.Forms.ComboBox comboBox_Analog_Out;
        private System.Windows.Forms.Button button_Analog_Save;
        private System.Windows.Forms.ComboBox comboBox_Analog_Max;
        private System.Windows.Forms.ComboBox comboBox_Analog_Min;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label Min_Ana_Number;
        private System.Windows.Forms.Label Max_Ana_Number;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Save_Setting_Loco;
        private System.Windows.Forms.Button Button_Clear_Dig_Inputs;
        private System.Windows.Forms.Button Connect_Middle_Display;
        /// <summary>
        /// serialPort2 through serialPort5 are separate SerialPort objects, each with its own
        /// PortName, baud rate and buffers. A setting changed on one does not carry over to
        /// another, and two of them cannot have the same COM name open at once.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort2;
        private System.Windows.Forms.Timer Timer_Middle_Display;
        private System.Windows.Forms.Label label_Stevilka_Vlaka;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button Connect_Brake_Displays;
        private System.IO.Ports.SerialPort serialPort3;
        private System.Windows.Forms.Label Language_Of_Display;
        private System.Windows.Forms.Label label_Display_Language;
        private System.Windows.Forms.Label Train_Number;
        private System.Windows.Forms.Label FC_CODE;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label Brightness_Lab;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Button Connect_GSMR;
        private System.IO.Ports.SerialPort serialPort4;
        private System.Windows.Forms.Button Start_GSMR;
        private System.Windows.Forms.Button button_Dispacher_Call;
        private System.Windows.Forms.TextBox Message_Dis_textBox;
        private System.Windows.Forms.Label Train_Driver;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Dispacher_Call_Text;
        private System.Windows.Forms.Button Button_Emergency_Stop;
        private System.Windows.Forms.Button Stop_Call_button;
        private System.Windows.Forms.TextBox Station_Master_Text;
        private System.Windows.Forms.Button Station_Master_button;
        private System.Windows.Forms.TextBox Train_Call_TextBox;
        private System.Windows.Forms.Button Train_Call_button;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Dispatcher_Num_textBox;
        private System.Windows.Forms.Button Reciving_Call_button;
        private System.Windows.Forms.TextBox Javi_Se_Kdo_textBox;
        private System.Windows.Forms.Label GSMR_Company_Label;
        private System.Windows.Forms.Label GSMR_FC_Label;
        private System.Windows.Forms.Label GSMR_TrainNumber_Label;
        private System.Windows.Forms.Label GSMR_netwrok_Label;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label Volume_GSMR;
        private System.Windows.Forms.Label Volumen_te_lab;
        /// <summary>
        /// A ComboBox holds its items as objects. When nothing is chosen, SelectedItem is null and
        /// SelectedIndex is -1, so code that reads a selection must handle that case.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Cheking;
        private System.Windows.Forms.Button Button_Preveri_Com_Porte;
        private System.Windows.Forms.Timer timer_Preveci_Com_Porte;
        private System.IO.Ports.SerialPort serialPort5;
        private System.Windows.Forms.ComboBox comboBox_All_Ports;
        private System.Windows.Forms.Label Label_Com_Port_Dis_Midd;
        private System.Windows.Forms.Label Label_Com_Port_Dis_Right;
        private System.Windows.Forms.Label Label_Com_Port_Main;
        private System.Windows.Forms.Label Label_Com_Port_GSMR;
        private System.Windows.Forms.GroupBox Change_Network_Box;
        private System.Windows.Forms.Button button_GSMR_Deactivated;
        private System.Windows.Forms.Button button_GSMR_Activated;
        private System.Windows.Forms.ComboBox comboBox_GSMR_Network;
        private System.Windows.Forms.Button button_3kv;
        private System.Windows.Forms.Button button_Sifa_on;
        private System.Windows.Forms.Button button_PZB_on;
        private System.Windows.Forms.Button button_ETCS_on;
        private System.Windows.Forms.Button button_15kV;
        private System.Windows.Forms.Button button_25kV;
        private System.Windows.Forms.Button button_Sifa_off;
        private System.Windows.Forms.Button button_PZB_off;
        private System.Windows.Forms.Button button_ETCS_off;
        private System.Windows.Forms.GroupBox groupBox_Driving;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox_Display_Info;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button_Connect_All;
        /// <summary>
        /// The only control field declared public, so other classes in the program can reach this
        /// label directly. Even so, a Windows Forms control may only be touched from the thread
        /// that created it.
        /// </summary>
        public System.Windows.Forms.Label label_Key_Locked;
        private System.Windows.Forms.CheckBox checkBox_Display_Right;
        private System.Windows.Forms.CheckBox checkBox_Display_Middle;
        private System.Windows.Forms.CheckBox checkBox_GSMR;
        private System.Windows.Forms.CheckBox checkBox_Inputs_Outputs;
        private System.Windows.Forms.CheckBox checkBox_Autoconnect;
        private System.Windows.Forms.Timer timer_GSMR;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button Output_Button_12;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button Output_Button_11;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button Output_Button_10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button Output_Button_9;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button Output_Button_8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button Output_Button_7;
        private System.Windows.Forms.ComboBox comboBox_Cheking_GSMR;
        private System.Windows.Forms.Timer timer_Con_With_Game;
        private System.Windows.Forms.GroupBox groupBox_Game_Info;
        private System.Windows.Forms.Label Label_Game_ON_OFF;
        private System.Windows.Forms.Label label_Loco_Connected;
        private System.Windows.Forms.Button button_Analog_Clear;
        private System.Windows.Forms.CheckBox checkBox_Max_Value_Digital_Outputs;
        private System.Windows.Forms.Button Button_Clear_Dig_Outputs;
        private System.Windows.Forms.GroupBox groupBox_Analog_outputs;
        private System.Windows.Forms.TextBox textBox_A_output_3;
        private System.Windows.Forms.Label label_A_Output_3;
        private System.Windows.Forms.TextBox textBox_A_output_5;
        private System.Windows.Forms.Label label_A_Output_5;
        private System.Windows.Forms.TextBox textBox_A_output_2;
        private System.Windows.Forms.Label label_A_Output_2;
        private System.Windows.Forms.TextBox textBox_A_output_4;
        private System.Windows.Forms.Label label_A_Output_4;
        private System.Windows.Forms.TextBox textBox_A_output_1;
        private System.Windows.Forms.Label label_A_Output_1;
        private System.Windows.Forms.GroupBox groupBox_Analog_Ouputs;
        private System.Windows.Forms.Button button_Analog_O_Clear;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label Min_Ana_O_Number;
        private System.Windows.Forms.Label Max_Ana_O_Number;
        private System.Windows.Forms.Button button_Analog_O_Save;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.ComboBox comboBox_Analog_O_Select;
        private System.Windows.Forms.ComboBox comboBox_Analog_O;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label Game_Time;
        private System.Windows.Forms.ComboBox comboBox_Inputs_outputs_COM;
        private System.Windows.Forms.Button button_Emergency_Call;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBox_Send_Messages;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Label Analog_Input_Control_State;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label Analog_Outputs_Control_State;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Label Digital_Inputs_Control_State;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Label Digital_Outputs_Control_State;
        private System.Windows.Forms.ToolStripMenuItem otherToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox_Other_Settings;
        private System.Windows.Forms.CheckBox checkBox_Table_Console;
        private System.Windows.Forms.ComboBox comboBox_GSMR_COM;
        private System.Windows.Forms.Label label_Error;
        private System.Windows.Forms.ComboBox comboBox_Cheking_Middle_Display;
        private System.Windows.Forms.ComboBox comboBox_Middle_Display_COM;
        private System.Windows.Forms.ComboBox comboBox_Cheking_Right_Display;
        private System.Windows.Forms.ComboBox comboBox_Right_Display_COM;
        private System.Windows.Forms.Timer Timer_Right_Display;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel_Outputs_Middle_Display;
        private System.Windows.Forms.GroupBox groupBox_Middle_Display;
        private System.Windows.Forms.Button button_Inputs_Middle_Display;
        private System.Windows.Forms.Button button_Outputs_Middle_Display;
        private System.Windows.Forms.Button button_Save_Middle_Display;
        private System.Windows.Forms.Button button_Remove_Middle_Display;
        private System.Windows.Forms.Button button_Add_Middle_Display;
        private System.Windows.Forms.Panel panel_Inputs_Middle_Display;
        private System.Windows.Forms.GroupBox groupBox_Outputs_Middle_Display;
        private System.Windows.Forms.GroupBox groupBox_Inputs_Middle_Display;
        private System.Windows.Forms.CheckBox checkBox_Invert_5;
        private System.Windows.Forms.CheckBox checkBox_Invert_4;
        private System.Windows.Forms.CheckBox checkBox_Invert_3;
        private System.Windows.Forms.CheckBox checkBox_Invert_2;
        private System.Windows.Forms.CheckBox checkBox_Invert_1;
        private System.Windows.Forms.TextBox textBox_Invert_Value_5;
        private System.Windows.Forms.TextBox textBox_Invert_Value_4;
        private System.Windows.Forms.TextBox textBox_Invert_Value_3;
        private System.Windows.Forms.TextBox textBox_Invert_Value_2;
        private System.Windows.Forms.TextBox textBox_Invert_Value_1;
        private System.Windows.Forms.CheckBox checkBox_Input_30;
        private System.Windows.Forms.CheckBox checkBox_Input_29;
        private System.Windows.Forms.CheckBox checkBox_Input_28;
        private System.Windows.Forms.CheckBox checkBox_Input_27;
        private System.Windows.Forms.CheckBox checkBox_Input_26;
        private System.Windows.Forms.CheckBox checkBox_Input_25;
        private System.Windows.Forms.CheckBox checkBox_Input_24;
        private System.Windows.Forms.CheckBox checkBox_Input_23;
        private System.Windows.Forms.CheckBox checkBox_Input_22;
        private System.Windows.Forms.CheckBox checkBox_Input_21;
        private System.Windows.Forms.CheckBox checkBox_Input_20;
        private System.Windows.Forms.CheckBox checkBox_Input_19;
        private System.Windows.Forms.CheckBox checkBox_Input_18;
        private System.Windows.Forms.CheckBox checkBox_Input_17;
        private System.Windows.Forms.CheckBox checkBox_Input_16;
        private System.Windows.Forms.CheckBox checkBox_Input_15;
        private System.Windows.Forms.CheckBox checkBox_Input_14;
        private System.Windows.Forms.CheckBox checkBox_Input_13;
        private System.Windows.Forms.CheckBox checkBox_Input_12;
        private System.Windows.Forms.CheckBox checkBox_Input_11;
        private System.Windows.Forms.CheckBox checkBox_Input_10;
        private System.Windows.Forms.CheckBox checkBox_Input_9;
        private System.Windows.Forms.CheckBox checkBox_Input_8;
        private System.Windows.Forms.CheckBox checkBox_Input_7;
        private System.Windows.Forms.CheckBox checkBox_Input_6;
        private System.Windows.Forms.CheckBox checkBox_Input_5;
        private System.Windows.Forms.CheckBox checkBox_Input_4;
        private System.Windows.Forms.CheckBox checkBox_Input_3;
        private System.Windows.Forms.CheckBox checkBox_Input_2;
        private System.Windows.Forms.CheckBox checkBox_Input_1;
        /// <summary>
        /// CheckedChanged fires both when the user clicks and when code sets Checked. A handler
        /// attached to it therefore also runs when saved settings are loaded into the box.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Start_Game;
        private System.Windows.Forms.CheckBox checkBox_Invert_Out_5;
        private System.Windows.Forms.CheckBox checkBox_Invert_Out_4;
        private System.Windows.Forms.CheckBox checkBox_Invert_Out_3;
        private System.Windows.Forms.CheckBox checkBox_Invert_Out_2;
        private System.Windows.Forms.CheckBox checkBox_Invert_Out_1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button_Load_Template;
        private System.Windows.Forms.Button button_Save_Template;
        private System.Windows.Forms.ToolStripMenuItem middleDisplayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightDisplayToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox_Side_Display;
        private System.Windows.Forms.Button button_Load_Template_Side_Display;
        private System.Windows.Forms.Button button_Save_Template_Side_Display;
        private System.Windows.Forms.Panel panel_Inputs_Side_Display;
        private System.Windows.Forms.GroupBox groupBox_Inputs_Side_Display;
        private System.Windows.Forms.Button button_Inputs_Side_Display;
        private System.Windows.Forms.Button button_Outputs_Side_Display;
        private System.Windows.Forms.Button button_Save_Side_Display;
        private System.Windows.Forms.Button button_Remove_Side_Display;
        private System.Windows.Forms.Button button_Add_Side_Display;
        private System.Windows.Forms.Panel panel_Outputs_Side_Display;
        private System.Windows.Forms.GroupBox groupBox_Outputs_Side_Display;
        private System.Windows.Forms.GroupBox groupBox_Outputs_Inputs;
        private System.Windows.Forms.Button button_Load_Template_IO;
        private System.Windows.Forms.Panel panel_Inputs_IO;
        private System.Windows.Forms.GroupBox groupBox_Inputs_IO;
        private System.Windows.Forms.Button button_Save_Template_IO;
        private System.Windows.Forms.Button button_Inputs_IO;
        private System.Windows.Forms.Button button_Outputs_IO;
        private System.Windows.Forms.Button button_Save_IO;
        private System.Windows.Forms.Button button_Remove_IO;
        private System.Windows.Forms.Button button_Add_IO;
        private System.Windows.Forms.Panel panel_Outputs_IO;
        /// <summary>
        /// Like every control field here, it has no initializer and stays null until assigned, so
        /// reading its members before that throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Outputs_IO;

        #endregion

    }


}
