namespace DalreRel
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trainSimulatorPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputsOutputsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.middleDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trainSimulatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trainSimulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_Driving = new System.Windows.Forms.GroupBox();
            this.groupBox_Train_Simulator = new System.Windows.Forms.GroupBox();
            this.groupBox_Outputs_Inputs = new System.Windows.Forms.GroupBox();
            this.groupBox_Middle_Display = new System.Windows.Forms.GroupBox();
            this.groupBox_Side_Display = new System.Windows.Forms.GroupBox();
            this.groupBox_Other_Settings = new System.Windows.Forms.GroupBox();
            this.groupBox_Inputs_Outputs = new System.Windows.Forms.GroupBox();
            this.Digital_Inputs_Gropbox = new System.Windows.Forms.GroupBox();
            this.Input_1 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_1 = new System.Windows.Forms.CheckBox();
            this.Input_2 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_2 = new System.Windows.Forms.CheckBox();
            this.Input_3 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_3 = new System.Windows.Forms.CheckBox();
            this.Input_4 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_4 = new System.Windows.Forms.CheckBox();
            this.Input_5 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_5 = new System.Windows.Forms.CheckBox();
            this.Input_6 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_6 = new System.Windows.Forms.CheckBox();
            this.Input_7 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_7 = new System.Windows.Forms.CheckBox();
            this.Input_8 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_8 = new System.Windows.Forms.CheckBox();
            this.Input_9 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_9 = new System.Windows.Forms.CheckBox();
            this.Input_10 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_10 = new System.Windows.Forms.CheckBox();
            this.Input_11 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_11 = new System.Windows.Forms.CheckBox();
            this.Input_12 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_12 = new System.Windows.Forms.CheckBox();
            this.Input_13 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_13 = new System.Windows.Forms.CheckBox();
            this.Input_14 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_14 = new System.Windows.Forms.CheckBox();
            this.Input_15 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_15 = new System.Windows.Forms.CheckBox();
            this.Input_16 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_16 = new System.Windows.Forms.CheckBox();
            this.Input_17 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_17 = new System.Windows.Forms.CheckBox();
            this.Input_18 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_18 = new System.Windows.Forms.CheckBox();
            this.Input_19 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_19 = new System.Windows.Forms.CheckBox();
            this.Input_20 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_20 = new System.Windows.Forms.CheckBox();
            this.Input_21 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_21 = new System.Windows.Forms.CheckBox();
            this.Input_22 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_22 = new System.Windows.Forms.CheckBox();
            this.Input_23 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_23 = new System.Windows.Forms.CheckBox();
            this.Input_24 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_24 = new System.Windows.Forms.CheckBox();
            this.Input_25 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_25 = new System.Windows.Forms.CheckBox();
            this.Input_26 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_26 = new System.Windows.Forms.CheckBox();
            this.Input_27 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_27 = new System.Windows.Forms.CheckBox();
            this.Input_28 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_28 = new System.Windows.Forms.CheckBox();
            this.Input_29 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_29 = new System.Windows.Forms.CheckBox();
            this.Input_30 = new System.Windows.Forms.RadioButton();
            this.checkBox_Input_30 = new System.Windows.Forms.CheckBox();
            this.groupBox_Levers = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Lever_1_label2 = new System.Windows.Forms.Label();
            this.Lever_Num_Analog_1 = new System.Windows.Forms.Label();
            this.Lev_1_Min_text = new System.Windows.Forms.TextBox();
            this.Lev_1_Min_button = new System.Windows.Forms.Button();
            this.Lev_1_Max_text = new System.Windows.Forms.TextBox();
            this.Lev_1_Max_button = new System.Windows.Forms.Button();
            this.checkBox_Invert_1 = new System.Windows.Forms.CheckBox();
            this.textBox_Invert_Value_1 = new System.Windows.Forms.TextBox();
            this.checkBox_Invert_Out_1 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Lever_2_label2 = new System.Windows.Forms.Label();
            this.Lever_Num_Analog_2 = new System.Windows.Forms.Label();
            this.Lev_2_Min_text = new System.Windows.Forms.TextBox();
            this.Lev_2_Min_button = new System.Windows.Forms.Button();
            this.Lev_2_Max_text = new System.Windows.Forms.TextBox();
            this.Lev_2_Max_button = new System.Windows.Forms.Button();
            this.checkBox_Invert_2 = new System.Windows.Forms.CheckBox();
            this.textBox_Invert_Value_2 = new System.Windows.Forms.TextBox();
            this.checkBox_Invert_Out_2 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Lever_3_label2 = new System.Windows.Forms.Label();
            this.Lever_Num_Analog_3 = new System.Windows.Forms.Label();
            this.Lev_3_Min_text = new System.Windows.Forms.TextBox();
            this.Lev_3_Min_button = new System.Windows.Forms.Button();
            this.Lev_3_Max_text = new System.Windows.Forms.TextBox();
            this.Lev_3_Max_button = new System.Windows.Forms.Button();
            this.checkBox_Invert_3 = new System.Windows.Forms.CheckBox();
            this.textBox_Invert_Value_3 = new System.Windows.Forms.TextBox();
            this.checkBox_Invert_Out_3 = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Lever_4_label2 = new System.Windows.Forms.Label();
            this.Lever_Num_Analog_4 = new System.Windows.Forms.Label();
            this.Lev_4_Min_text = new System.Windows.Forms.TextBox();
            this.Lev_4_Min_button = new System.Windows.Forms.Button();
            this.Lev_4_Max_text = new System.Windows.Forms.TextBox();
            this.Lev_4_Max_button = new System.Windows.Forms.Button();
            this.checkBox_Invert_4 = new System.Windows.Forms.CheckBox();
            this.textBox_Invert_Value_4 = new System.Windows.Forms.TextBox();
            this.checkBox_Invert_Out_4 = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Lever_5_label2 = new System.Windows.Forms.Label();
            this.Lever_Num_Analog_5 = new System.Windows.Forms.Label();
            this.Lev_5_Min_text = new System.Windows.Forms.TextBox();
            this.Lev_5_Min_button = new System.Windows.Forms.Button();
            this.Lev_5_Max_text = new System.Windows.Forms.TextBox();
            this.Lev_5_Max_button = new System.Windows.Forms.Button();
            this.checkBox_Invert_5 = new System.Windows.Forms.CheckBox();
            this.textBox_Invert_Value_5 = new System.Windows.Forms.TextBox();
            this.checkBox_Invert_Out_5 = new System.Windows.Forms.CheckBox();
            this.Lev_Save_Settings = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.button_Dispacher_Call = new System.Windows.Forms.Button();
            this.Dispacher_Call_Text = new System.Windows.Forms.TextBox();
            this.Station_Master_button = new System.Windows.Forms.Button();
            this.Station_Master_Text = new System.Windows.Forms.TextBox();
            this.Train_Call_button = new System.Windows.Forms.Button();
            this.Train_Call_TextBox = new System.Windows.Forms.TextBox();
            this.Button_Emergency_Stop = new System.Windows.Forms.Button();
            this.Stop_Call_button = new System.Windows.Forms.Button();
            this.Start_GSMR = new System.Windows.Forms.Button();
            this.Reciving_Call_button = new System.Windows.Forms.Button();
            this.Javi_Se_Kdo_textBox = new System.Windows.Forms.TextBox();
            this.button_Emergency_Call = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.GSMR_netwrok_Label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.GSMR_TrainNumber_Label = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.GSMR_FC_Label = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.GSMR_Company_Label = new System.Windows.Forms.Label();
            this.Volumen_te_lab = new System.Windows.Forms.Label();
            this.Volume_GSMR = new System.Windows.Forms.Label();
            this.Change_Network_Box = new System.Windows.Forms.GroupBox();
            this.comboBox_GSMR_Network = new System.Windows.Forms.ComboBox();
            this.button_GSMR_Activated = new System.Windows.Forms.Button();
            this.button_GSMR_Deactivated = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Dispatcher_Num_textBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_Send_Messages = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Message_Dis_textBox = new System.Windows.Forms.TextBox();
            this.groupBox_Game_Info = new System.Windows.Forms.GroupBox();
            this.Label_Game_ON_OFF = new System.Windows.Forms.Label();
            this.label_Key_Locked = new System.Windows.Forms.Label();
            this.label_Loco_Connected = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Game_Time = new System.Windows.Forms.Label();
            this.Digital_Outputs_Gropbox = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Output_Button_1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Output_Button_2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.Output_Button_3 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.Output_Button_4 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.Output_Button_5 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Output_Button_6 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.Output_Button_7 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.Output_Button_8 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.Output_Button_9 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.Output_Button_10 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.Output_Button_11 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.Output_Button_12 = new System.Windows.Forms.Button();
            this.groupBox_Analog_outputs = new System.Windows.Forms.GroupBox();
            this.label_A_Output_1 = new System.Windows.Forms.Label();
            this.textBox_A_output_1 = new System.Windows.Forms.TextBox();
            this.label_A_Output_2 = new System.Windows.Forms.Label();
            this.textBox_A_output_2 = new System.Windows.Forms.TextBox();
            this.label_A_Output_3 = new System.Windows.Forms.Label();
            this.textBox_A_output_3 = new System.Windows.Forms.TextBox();
            this.label_A_Output_4 = new System.Windows.Forms.Label();
            this.textBox_A_output_4 = new System.Windows.Forms.TextBox();
            this.label_A_Output_5 = new System.Windows.Forms.Label();
            this.textBox_A_output_5 = new System.Windows.Forms.TextBox();
            this.groupBox_Display_Info = new System.Windows.Forms.GroupBox();
            this.label_Stevilka_Vlaka = new System.Windows.Forms.Label();
            this.Train_Number = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.FC_CODE = new System.Windows.Forms.Label();
            this.label_Display_Language = new System.Windows.Forms.Label();
            this.Language_Of_Display = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Brightness_Lab = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Train_Driver = new System.Windows.Forms.Label();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.button_3kv = new System.Windows.Forms.Button();
            this.button_15kV = new System.Windows.Forms.Button();
            this.button_25kV = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.button_Sifa_on = new System.Windows.Forms.Button();
            this.button_Sifa_off = new System.Windows.Forms.Button();
            this.button_PZB_on = new System.Windows.Forms.Button();
            this.button_PZB_off = new System.Windows.Forms.Button();
            this.button_ETCS_on = new System.Windows.Forms.Button();
            this.button_ETCS_off = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.Label_Loco = new System.Windows.Forms.Label();
            this.Label_Loco_Name = new System.Windows.Forms.Label();
            this.Save_Setting_Loco = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBox_Select_Inputs = new System.Windows.Forms.ComboBox();
            this.Button_Save_Dig_Inputs = new System.Windows.Forms.Button();
            this.Button_Clear_Dig_Inputs = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_In_1 = new System.Windows.Forms.ComboBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.Digital_Inputs_Control_State = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.comboBox_Select_Ouput = new System.Windows.Forms.ComboBox();
            this.Button_Save_Dig_Outputs = new System.Windows.Forms.Button();
            this.Button_Clear_Dig_Outputs = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.comboBox_Output_1 = new System.Windows.Forms.ComboBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.Digital_Outputs_Control_State = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.comboBox_Select_Analog_Port = new System.Windows.Forms.ComboBox();
            this.button_Analog_Save = new System.Windows.Forms.Button();
            this.button_Analog_Clear = new System.Windows.Forms.Button();
            this.groupBox_Lever_1 = new System.Windows.Forms.GroupBox();
            this.comboBox_Analog_1 = new System.Windows.Forms.ComboBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.Analog_Input_Control_State = new System.Windows.Forms.Label();
            this.groupBox_Analog_Ouputs = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.comboBox_Analog_O_Select = new System.Windows.Forms.ComboBox();
            this.button_Analog_O_Save = new System.Windows.Forms.Button();
            this.button_Analog_O_Clear = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.comboBox_Analog_O = new System.Windows.Forms.ComboBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.Analog_Outputs_Control_State = new System.Windows.Forms.Label();
            this.checkBox_In_1 = new System.Windows.Forms.CheckBox();
            this.Min_In_1_Number = new System.Windows.Forms.Label();
            this.In_Min_1_textBox = new System.Windows.Forms.TextBox();
            this.Max_In_1_Number = new System.Windows.Forms.Label();
            this.In_Max_1_textBox = new System.Windows.Forms.TextBox();
            this.checkBox_Max_Value_Digital_Outputs = new System.Windows.Forms.CheckBox();
            this.Min_Out_1_Number = new System.Windows.Forms.Label();
            this.Out_Min_1_textBox = new System.Windows.Forms.TextBox();
            this.Max_Out_1_Number = new System.Windows.Forms.Label();
            this.Out_Max_1_textBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Min_Ana_Number = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Max_Ana_Number = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.Min_Ana_O_Number = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.Max_Ana_O_Number = new System.Windows.Forms.Label();
            this.comboBox_Selected_control = new System.Windows.Forms.ComboBox();
            this.comboBox_Selected_control_It_Is_True = new System.Windows.Forms.ComboBox();
            this.comboBox_Selected_control_It_Is = new System.Windows.Forms.ComboBox();
            this.comboBox_Selected_control_Min = new System.Windows.Forms.ComboBox();
            this.comboBox_Selected_control_Max = new System.Windows.Forms.ComboBox();
            this.comboBox_Selected_control_Selected = new System.Windows.Forms.ComboBox();
            this.comboBox_Selected_Out = new System.Windows.Forms.ComboBox();
            this.comboBox_Selected_Out_Num = new System.Windows.Forms.ComboBox();
            this.comboBox_Selected_Out_Min = new System.Windows.Forms.ComboBox();
            this.comboBox_Selected_Out_Max = new System.Windows.Forms.ComboBox();
            this.comboBox_Analog_Out = new System.Windows.Forms.ComboBox();
            this.comboBox_Analog_Out_Num = new System.Windows.Forms.ComboBox();
            this.comboBox_Analog_Min = new System.Windows.Forms.ComboBox();
            this.comboBox_Analog_Max = new System.Windows.Forms.ComboBox();
            this.button_Add_IO = new System.Windows.Forms.Button();
            this.button_Remove_IO = new System.Windows.Forms.Button();
            this.button_Save_IO = new System.Windows.Forms.Button();
            this.button_Save_Template_IO = new System.Windows.Forms.Button();
            this.button_Load_Template_IO = new System.Windows.Forms.Button();
            this.button_Outputs_IO = new System.Windows.Forms.Button();
            this.button_Inputs_IO = new System.Windows.Forms.Button();
            this.panel_Outputs_IO = new System.Windows.Forms.Panel();
            this.groupBox_Outputs_IO = new System.Windows.Forms.GroupBox();
            this.panel_Inputs_IO = new System.Windows.Forms.Panel();
            this.groupBox_Inputs_IO = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.button_Add_Middle_Display = new System.Windows.Forms.Button();
            this.button_Remove_Middle_Display = new System.Windows.Forms.Button();
            this.button_Save_Middle_Display = new System.Windows.Forms.Button();
            this.button_Save_Template = new System.Windows.Forms.Button();
            this.button_Load_Template = new System.Windows.Forms.Button();
            this.button_Outputs_Middle_Display = new System.Windows.Forms.Button();
            this.button_Inputs_Middle_Display = new System.Windows.Forms.Button();
            this.panel_Outputs_Middle_Display = new System.Windows.Forms.Panel();
            this.groupBox_Outputs_Middle_Display = new System.Windows.Forms.GroupBox();
            this.panel_Inputs_Middle_Display = new System.Windows.Forms.Panel();
            this.groupBox_Inputs_Middle_Display = new System.Windows.Forms.GroupBox();
            this.button_Add_Side_Display = new System.Windows.Forms.Button();
            this.button_Remove_Side_Display = new System.Windows.Forms.Button();
            this.button_Save_Side_Display = new System.Windows.Forms.Button();
            this.button_Save_Template_Side_Display = new System.Windows.Forms.Button();
            this.button_Load_Template_Side_Display = new System.Windows.Forms.Button();
            this.button_Outputs_Side_Display = new System.Windows.Forms.Button();
            this.button_Inputs_Side_Display = new System.Windows.Forms.Button();
            this.panel_Outputs_Side_Display = new System.Windows.Forms.Panel();
            this.groupBox_Outputs_Side_Display = new System.Windows.Forms.GroupBox();
            this.panel_Inputs_Side_Display = new System.Windows.Forms.Panel();
            this.groupBox_Inputs_Side_Display = new System.Windows.Forms.GroupBox();
            this.checkBox_Inputs_Outputs = new System.Windows.Forms.CheckBox();
            this.checkBox_GSMR = new System.Windows.Forms.CheckBox();
            this.checkBox_Display_Middle = new System.Windows.Forms.CheckBox();
            this.checkBox_Display_Right = new System.Windows.Forms.CheckBox();
            this.groupBox_Connection = new System.Windows.Forms.GroupBox();
            this.comboBox_Inputs_outputs_COM = new System.Windows.Forms.ComboBox();
            this.Connect_Input_Outputs = new System.Windows.Forms.Button();
            this.Label_Com_Port_Main = new System.Windows.Forms.Label();
            this.comboBox_Cheking = new System.Windows.Forms.ComboBox();
            this.comboBox_GSMR_COM = new System.Windows.Forms.ComboBox();
            this.Connect_GSMR = new System.Windows.Forms.Button();
            this.Label_Com_Port_GSMR = new System.Windows.Forms.Label();
            this.comboBox_Cheking_GSMR = new System.Windows.Forms.ComboBox();
            this.comboBox_Middle_Display_COM = new System.Windows.Forms.ComboBox();
            this.Connect_Middle_Display = new System.Windows.Forms.Button();
            this.Label_Com_Port_Dis_Midd = new System.Windows.Forms.Label();
            this.comboBox_Cheking_Middle_Display = new System.Windows.Forms.ComboBox();
            this.comboBox_Right_Display_COM = new System.Windows.Forms.ComboBox();
            this.Connect_Brake_Displays = new System.Windows.Forms.Button();
            this.Label_Com_Port_Dis_Right = new System.Windows.Forms.Label();
            this.comboBox_Cheking_Right_Display = new System.Windows.Forms.ComboBox();
            this.comboBox_All_Ports = new System.Windows.Forms.ComboBox();
            this.Button_Preveri_Com_Porte = new System.Windows.Forms.Button();
            this.label_Error = new System.Windows.Forms.Label();
            this.checkBox_Autoconnect = new System.Windows.Forms.CheckBox();
            this.checkBox_Start_Game = new System.Windows.Forms.CheckBox();
            this.checkBox_Table_Console = new System.Windows.Forms.CheckBox();
            this.button_Connect_All = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.serialPort_IO = new System.IO.Ports.SerialPort(this.components);
            this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
            this.serialPort3 = new System.IO.Ports.SerialPort(this.components);
            this.serialPort4 = new System.IO.Ports.SerialPort(this.components);
            this.serialPort5 = new System.IO.Ports.SerialPort(this.components);
            this.Timer_IO_Posiljanje = new System.Windows.Forms.Timer(this.components);
            this.timer_Povezava_Train_Sim = new System.Windows.Forms.Timer(this.components);
            this.Timer_Middle_Display = new System.Windows.Forms.Timer(this.components);
            this.Timer_Right_Display = new System.Windows.Forms.Timer(this.components);
            this.timer_GSMR = new System.Windows.Forms.Timer(this.components);
            this.timer_Preveci_Com_Porte = new System.Windows.Forms.Timer(this.components);
            this.timer_Con_With_Game = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1.SuspendLayout();
            this.groupBox_Driving.SuspendLayout();
            this.groupBox_Train_Simulator.SuspendLayout();
            this.groupBox_Outputs_Inputs.SuspendLayout();
            this.groupBox_Middle_Display.SuspendLayout();
            this.groupBox_Side_Display.SuspendLayout();
            this.groupBox_Other_Settings.SuspendLayout();
            this.groupBox_Inputs_Outputs.SuspendLayout();
            this.Digital_Inputs_Gropbox.SuspendLayout();
            this.groupBox_Levers.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.Change_Network_Box.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox_Game_Info.SuspendLayout();
            this.Digital_Outputs_Gropbox.SuspendLayout();
            this.groupBox_Analog_outputs.SuspendLayout();
            this.groupBox_Display_Info.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox_Lever_1.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox_Analog_Ouputs.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.panel_Outputs_IO.SuspendLayout();
            this.groupBox_Outputs_IO.SuspendLayout();
            this.panel_Inputs_IO.SuspendLayout();
            this.groupBox_Inputs_IO.SuspendLayout();
            this.panel_Outputs_Middle_Display.SuspendLayout();
            this.groupBox_Outputs_Middle_Display.SuspendLayout();
            this.panel_Inputs_Middle_Display.SuspendLayout();
            this.groupBox_Inputs_Middle_Display.SuspendLayout();
            this.panel_Outputs_Side_Display.SuspendLayout();
            this.groupBox_Outputs_Side_Display.SuspendLayout();
            this.panel_Inputs_Side_Display.SuspendLayout();
            this.groupBox_Inputs_Side_Display.SuspendLayout();
            this.groupBox_Connection.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.connectionToolStripMenuItem,
            this.trainSimulatorToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(962, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.trainSimulatorPathToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.openToolStripMenuItem.Text = "About";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // trainSimulatorPathToolStripMenuItem
            // 
            this.trainSimulatorPathToolStripMenuItem.Name = "trainSimulatorPathToolStripMenuItem";
            this.trainSimulatorPathToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.trainSimulatorPathToolStripMenuItem.Text = "Train Simulator Path";
            this.trainSimulatorPathToolStripMenuItem.Click += new System.EventHandler(this.trainSimulatorPathToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputsOutputsToolStripMenuItem,
            this.middleDisplayToolStripMenuItem,
            this.rightDisplayToolStripMenuItem,
            this.trainSimulatorToolStripMenuItem1,
            this.otherToolStripMenuItem});
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            this.connectionToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.connectionToolStripMenuItem.Text = "Connection";
            // 
            // inputsOutputsToolStripMenuItem
            // 
            this.inputsOutputsToolStripMenuItem.Name = "inputsOutputsToolStripMenuItem";
            this.inputsOutputsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.inputsOutputsToolStripMenuItem.Text = "Inputs/Outputs";
            this.inputsOutputsToolStripMenuItem.Click += new System.EventHandler(this.inputsOutputsToolStripMenuItem_Click);
            // 
            // middleDisplayToolStripMenuItem
            // 
            this.middleDisplayToolStripMenuItem.Name = "middleDisplayToolStripMenuItem";
            this.middleDisplayToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.middleDisplayToolStripMenuItem.Text = "Middle Display";
            this.middleDisplayToolStripMenuItem.Click += new System.EventHandler(this.middleDisplayToolStripMenuItem_Click);
            // 
            // rightDisplayToolStripMenuItem
            // 
            this.rightDisplayToolStripMenuItem.Name = "rightDisplayToolStripMenuItem";
            this.rightDisplayToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.rightDisplayToolStripMenuItem.Text = "Right Display";
            this.rightDisplayToolStripMenuItem.Click += new System.EventHandler(this.rightDisplayToolStripMenuItem_Click);
            // 
            // trainSimulatorToolStripMenuItem1
            // 
            this.trainSimulatorToolStripMenuItem1.Name = "trainSimulatorToolStripMenuItem1";
            this.trainSimulatorToolStripMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.trainSimulatorToolStripMenuItem1.Text = "Train Simulator";
            this.trainSimulatorToolStripMenuItem1.Click += new System.EventHandler(this.trainSimulatorToolStripMenuItem1_Click);
            // 
            // otherToolStripMenuItem
            // 
            this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
            this.otherToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.otherToolStripMenuItem.Text = "Other";
            this.otherToolStripMenuItem.Click += new System.EventHandler(this.otherToolStripMenuItem_Click);
            // 
            // trainSimulatorToolStripMenuItem
            // 
            this.trainSimulatorToolStripMenuItem.Name = "trainSimulatorToolStripMenuItem";
            this.trainSimulatorToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.trainSimulatorToolStripMenuItem.Text = "Driving";
            this.trainSimulatorToolStripMenuItem.Click += new System.EventHandler(this.trainSimulatorToolStripMenuItem_Click);
            // 
            // groupBox_Driving
            // 
            this.groupBox_Driving.Controls.Add(this.groupBox22);
            this.groupBox_Driving.Controls.Add(this.groupBox_Display_Info);
            this.groupBox_Driving.Controls.Add(this.groupBox_Analog_outputs);
            this.groupBox_Driving.Controls.Add(this.Digital_Outputs_Gropbox);
            this.groupBox_Driving.Controls.Add(this.groupBox_Game_Info);
            this.groupBox_Driving.Controls.Add(this.groupBox17);
            this.groupBox_Driving.Controls.Add(this.groupBox_Levers);
            this.groupBox_Driving.Controls.Add(this.Digital_Inputs_Gropbox);
            this.groupBox_Driving.Location = new System.Drawing.Point(12, 27);
            this.groupBox_Driving.Name = "groupBox_Driving";
            this.groupBox_Driving.Size = new System.Drawing.Size(940, 830);
            this.groupBox_Driving.TabIndex = 0;
            this.groupBox_Driving.Text = "Driving";
            // 
            // groupBox_Train_Simulator
            // 
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Analog_Max);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Analog_Min);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Analog_Out_Num);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Analog_Out);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_Out_Max);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_Out_Min);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_Out_Num);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_Out);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_control_Selected);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_control_Max);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_control_Min);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_control_It_Is);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_control_It_Is_True);
            this.groupBox_Train_Simulator.Controls.Add(this.comboBox_Selected_control);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox26);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox25);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox_Analog_Ouputs);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox23);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox_Lever_1);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox12);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox28);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox11);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox5);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox27);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox3);
            this.groupBox_Train_Simulator.Controls.Add(this.groupBox2);
            this.groupBox_Train_Simulator.Controls.Add(this.Save_Setting_Loco);
            this.groupBox_Train_Simulator.Controls.Add(this.Label_Loco_Name);
            this.groupBox_Train_Simulator.Controls.Add(this.Label_Loco);
            this.groupBox_Train_Simulator.Location = new System.Drawing.Point(12, 27);
            this.groupBox_Train_Simulator.Name = "groupBox_Train_Simulator";
            this.groupBox_Train_Simulator.Size = new System.Drawing.Size(940, 830);
            this.groupBox_Train_Simulator.TabIndex = 1;
            this.groupBox_Train_Simulator.Text = "Train Simulator";
            this.groupBox_Train_Simulator.Visible = false;
            // 
            // groupBox_Outputs_Inputs
            // 
            this.groupBox_Outputs_Inputs.Controls.Add(this.label13);
            this.groupBox_Outputs_Inputs.Controls.Add(this.panel_Inputs_IO);
            this.groupBox_Outputs_Inputs.Controls.Add(this.panel_Outputs_IO);
            this.groupBox_Outputs_Inputs.Controls.Add(this.button_Inputs_IO);
            this.groupBox_Outputs_Inputs.Controls.Add(this.button_Outputs_IO);
            this.groupBox_Outputs_Inputs.Controls.Add(this.button_Load_Template_IO);
            this.groupBox_Outputs_Inputs.Controls.Add(this.button_Save_Template_IO);
            this.groupBox_Outputs_Inputs.Controls.Add(this.button_Save_IO);
            this.groupBox_Outputs_Inputs.Controls.Add(this.button_Remove_IO);
            this.groupBox_Outputs_Inputs.Controls.Add(this.button_Add_IO);
            this.groupBox_Outputs_Inputs.Location = new System.Drawing.Point(12, 27);
            this.groupBox_Outputs_Inputs.Name = "groupBox_Outputs_Inputs";
            this.groupBox_Outputs_Inputs.Size = new System.Drawing.Size(940, 830);
            this.groupBox_Outputs_Inputs.TabIndex = 2;
            this.groupBox_Outputs_Inputs.Text = "Inputs / Outputs";
            this.groupBox_Outputs_Inputs.Visible = false;
            // 
            // groupBox_Middle_Display
            // 
            this.groupBox_Middle_Display.Controls.Add(this.panel_Inputs_Middle_Display);
            this.groupBox_Middle_Display.Controls.Add(this.panel_Outputs_Middle_Display);
            this.groupBox_Middle_Display.Controls.Add(this.button_Inputs_Middle_Display);
            this.groupBox_Middle_Display.Controls.Add(this.button_Outputs_Middle_Display);
            this.groupBox_Middle_Display.Controls.Add(this.button_Load_Template);
            this.groupBox_Middle_Display.Controls.Add(this.button_Save_Template);
            this.groupBox_Middle_Display.Controls.Add(this.button_Save_Middle_Display);
            this.groupBox_Middle_Display.Controls.Add(this.button_Remove_Middle_Display);
            this.groupBox_Middle_Display.Controls.Add(this.button_Add_Middle_Display);
            this.groupBox_Middle_Display.Location = new System.Drawing.Point(12, 27);
            this.groupBox_Middle_Display.Name = "groupBox_Middle_Display";
            this.groupBox_Middle_Display.Size = new System.Drawing.Size(940, 830);
            this.groupBox_Middle_Display.TabIndex = 3;
            this.groupBox_Middle_Display.Text = "Middle Display";
            this.groupBox_Middle_Display.Visible = false;
            // 
            // groupBox_Side_Display
            // 
            this.groupBox_Side_Display.Controls.Add(this.panel_Inputs_Side_Display);
            this.groupBox_Side_Display.Controls.Add(this.panel_Outputs_Side_Display);
            this.groupBox_Side_Display.Controls.Add(this.button_Inputs_Side_Display);
            this.groupBox_Side_Display.Controls.Add(this.button_Outputs_Side_Display);
            this.groupBox_Side_Display.Controls.Add(this.button_Load_Template_Side_Display);
            this.groupBox_Side_Display.Controls.Add(this.button_Save_Template_Side_Display);
            this.groupBox_Side_Display.Controls.Add(this.button_Save_Side_Display);
            this.groupBox_Side_Display.Controls.Add(this.button_Remove_Side_Display);
            this.groupBox_Side_Display.Controls.Add(this.button_Add_Side_Display);
            this.groupBox_Side_Display.Location = new System.Drawing.Point(12, 27);
            this.groupBox_Side_Display.Name = "groupBox_Side_Display";
            this.groupBox_Side_Display.Size = new System.Drawing.Size(940, 830);
            this.groupBox_Side_Display.TabIndex = 4;
            this.groupBox_Side_Display.Text = "Right Display";
            this.groupBox_Side_Display.Visible = false;
            // 
            // groupBox_Other_Settings
            // 
            this.groupBox_Other_Settings.Controls.Add(this.textBox1);
            this.groupBox_Other_Settings.Controls.Add(this.button1);
            this.groupBox_Other_Settings.Controls.Add(this.button_Connect_All);
            this.groupBox_Other_Settings.Controls.Add(this.checkBox_Table_Console);
            this.groupBox_Other_Settings.Controls.Add(this.checkBox_Start_Game);
            this.groupBox_Other_Settings.Controls.Add(this.checkBox_Autoconnect);
            this.groupBox_Other_Settings.Controls.Add(this.groupBox_Connection);
            this.groupBox_Other_Settings.Controls.Add(this.checkBox_Display_Right);
            this.groupBox_Other_Settings.Controls.Add(this.checkBox_Display_Middle);
            this.groupBox_Other_Settings.Controls.Add(this.checkBox_GSMR);
            this.groupBox_Other_Settings.Controls.Add(this.checkBox_Inputs_Outputs);
            this.groupBox_Other_Settings.Location = new System.Drawing.Point(12, 27);
            this.groupBox_Other_Settings.Name = "groupBox_Other_Settings";
            this.groupBox_Other_Settings.Size = new System.Drawing.Size(940, 830);
            this.groupBox_Other_Settings.TabIndex = 5;
            this.groupBox_Other_Settings.Text = "Other";
            this.groupBox_Other_Settings.Visible = false;
            // 
            // groupBox_Inputs_Outputs
            // 
            this.groupBox_Inputs_Outputs.Location = new System.Drawing.Point(12, 27);
            this.groupBox_Inputs_Outputs.Name = "groupBox_Inputs_Outputs";
            this.groupBox_Inputs_Outputs.Size = new System.Drawing.Size(940, 830);
            this.groupBox_Inputs_Outputs.TabIndex = 6;
            this.groupBox_Inputs_Outputs.Text = "Inputs and outputs";
            this.groupBox_Inputs_Outputs.Visible = false;
            // 
            // Digital_Inputs_Gropbox
            // 
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_30);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_30);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_29);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_29);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_28);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_28);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_27);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_27);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_26);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_26);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_25);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_25);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_24);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_24);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_23);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_23);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_22);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_22);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_21);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_21);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_20);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_20);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_19);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_19);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_18);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_18);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_17);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_17);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_16);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_16);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_15);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_15);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_14);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_14);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_13);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_13);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_12);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_12);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_11);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_11);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_10);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_10);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_9);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_9);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_8);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_8);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_7);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_7);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_6);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_6);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_5);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_5);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_4);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_4);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_3);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_3);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_2);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_2);
            this.Digital_Inputs_Gropbox.Controls.Add(this.checkBox_Input_1);
            this.Digital_Inputs_Gropbox.Controls.Add(this.Input_1);
            this.Digital_Inputs_Gropbox.Location = new System.Drawing.Point(8, 16);
            this.Digital_Inputs_Gropbox.Name = "Digital_Inputs_Gropbox";
            this.Digital_Inputs_Gropbox.Size = new System.Drawing.Size(560, 254);
            this.Digital_Inputs_Gropbox.TabIndex = 4;
            this.Digital_Inputs_Gropbox.Text = "Digital inputs";
            // 
            // Input_1
            // 
            this.Input_1.Location = new System.Drawing.Point(10, 20);
            this.Input_1.Name = "Input_1";
            this.Input_1.Size = new System.Drawing.Size(128, 21);
            this.Input_1.TabIndex = 0;
            this.Input_1.TabStop = true;
            this.Input_1.Text = "Input_1";
            this.Input_1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_1
            // 
            this.checkBox_Input_1.Location = new System.Drawing.Point(140, 20);
            this.checkBox_Input_1.Name = "checkBox_Input_1";
            this.checkBox_Input_1.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_1.TabIndex = 1;
            this.checkBox_Input_1.Text = "Inv";
            this.checkBox_Input_1.UseVisualStyleBackColor = true;
            // 
            // Input_2
            // 
            this.Input_2.Location = new System.Drawing.Point(10, 43);
            this.Input_2.Name = "Input_2";
            this.Input_2.Size = new System.Drawing.Size(128, 21);
            this.Input_2.TabIndex = 2;
            this.Input_2.TabStop = true;
            this.Input_2.Text = "Input_2";
            this.Input_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_2
            // 
            this.checkBox_Input_2.Location = new System.Drawing.Point(140, 43);
            this.checkBox_Input_2.Name = "checkBox_Input_2";
            this.checkBox_Input_2.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_2.TabIndex = 3;
            this.checkBox_Input_2.Text = "Inv";
            this.checkBox_Input_2.UseVisualStyleBackColor = true;
            // 
            // Input_3
            // 
            this.Input_3.Location = new System.Drawing.Point(10, 66);
            this.Input_3.Name = "Input_3";
            this.Input_3.Size = new System.Drawing.Size(128, 21);
            this.Input_3.TabIndex = 4;
            this.Input_3.TabStop = true;
            this.Input_3.Text = "Input_3";
            this.Input_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_3
            // 
            this.checkBox_Input_3.Location = new System.Drawing.Point(140, 66);
            this.checkBox_Input_3.Name = "checkBox_Input_3";
            this.checkBox_Input_3.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_3.TabIndex = 5;
            this.checkBox_Input_3.Text = "Inv";
            this.checkBox_Input_3.UseVisualStyleBackColor = true;
            // 
            // Input_4
            // 
            this.Input_4.Location = new System.Drawing.Point(10, 89);
            this.Input_4.Name = "Input_4";
            this.Input_4.Size = new System.Drawing.Size(128, 21);
            this.Input_4.TabIndex = 6;
            this.Input_4.TabStop = true;
            this.Input_4.Text = "Input_4";
            this.Input_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_4
            // 
            this.checkBox_Input_4.Location = new System.Drawing.Point(140, 89);
            this.checkBox_Input_4.Name = "checkBox_Input_4";
            this.checkBox_Input_4.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_4.TabIndex = 7;
            this.checkBox_Input_4.Text = "Inv";
            this.checkBox_Input_4.UseVisualStyleBackColor = true;
            // 
            // Input_5
            // 
            this.Input_5.Location = new System.Drawing.Point(10, 112);
            this.Input_5.Name = "Input_5";
            this.Input_5.Size = new System.Drawing.Size(128, 21);
            this.Input_5.TabIndex = 8;
            this.Input_5.TabStop = true;
            this.Input_5.Text = "Input_5";
            this.Input_5.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_5
            // 
            this.checkBox_Input_5.Location = new System.Drawing.Point(140, 112);
            this.checkBox_Input_5.Name = "checkBox_Input_5";
            this.checkBox_Input_5.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_5.TabIndex = 9;
            this.checkBox_Input_5.Text = "Inv";
            this.checkBox_Input_5.UseVisualStyleBackColor = true;
            // 
            // Input_6
            // 
            this.Input_6.Location = new System.Drawing.Point(10, 135);
            this.Input_6.Name = "Input_6";
            this.Input_6.Size = new System.Drawing.Size(128, 21);
            this.Input_6.TabIndex = 10;
            this.Input_6.TabStop = true;
            this.Input_6.Text = "Input_6";
            this.Input_6.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_6
            // 
            this.checkBox_Input_6.Location = new System.Drawing.Point(140, 135);
            this.checkBox_Input_6.Name = "checkBox_Input_6";
            this.checkBox_Input_6.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_6.TabIndex = 11;
            this.checkBox_Input_6.Text = "Inv";
            this.checkBox_Input_6.UseVisualStyleBackColor = true;
            // 
            // Input_7
            // 
            this.Input_7.Location = new System.Drawing.Point(10, 158);
            this.Input_7.Name = "Input_7";
            this.Input_7.Size = new System.Drawing.Size(128, 21);
            this.Input_7.TabIndex = 12;
            this.Input_7.TabStop = true;
            this.Input_7.Text = "Input_7";
            this.Input_7.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_7
            // 
            this.checkBox_Input_7.Location = new System.Drawing.Point(140, 158);
            this.checkBox_Input_7.Name = "checkBox_Input_7";
            this.checkBox_Input_7.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_7.TabIndex = 13;
            this.checkBox_Input_7.Text = "Inv";
            this.checkBox_Input_7.UseVisualStyleBackColor = true;
            // 
            // Input_8
            // 
            this.Input_8.Location = new System.Drawing.Point(10, 181);
            this.Input_8.Name = "Input_8";
            this.Input_8.Size = new System.Drawing.Size(128, 21);
            this.Input_8.TabIndex = 14;
            this.Input_8.TabStop = true;
            this.Input_8.Text = "Input_8";
            this.Input_8.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_8
            // 
            this.checkBox_Input_8.Location = new System.Drawing.Point(140, 181);
            this.checkBox_Input_8.Name = "checkBox_Input_8";
            this.checkBox_Input_8.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_8.TabIndex = 15;
            this.checkBox_Input_8.Text = "Inv";
            this.checkBox_Input_8.UseVisualStyleBackColor = true;
            // 
            // Input_9
            // 
            this.Input_9.Location = new System.Drawing.Point(10, 204);
            this.Input_9.Name = "Input_9";
            this.Input_9.Size = new System.Drawing.Size(128, 21);
            this.Input_9.TabIndex = 16;
            this.Input_9.TabStop = true;
            this.Input_9.Text = "Input_9";
            this.Input_9.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_9
            // 
            this.checkBox_Input_9.Location = new System.Drawing.Point(140, 204);
            this.checkBox_Input_9.Name = "checkBox_Input_9";
            this.checkBox_Input_9.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_9.TabIndex = 17;
            this.checkBox_Input_9.Text = "Inv";
            this.checkBox_Input_9.UseVisualStyleBackColor = true;
            // 
            // Input_10
            // 
            this.Input_10.Location = new System.Drawing.Point(10, 227);
            this.Input_10.Name = "Input_10";
            this.Input_10.Size = new System.Drawing.Size(128, 21);
            this.Input_10.TabIndex = 18;
            this.Input_10.TabStop = true;
            this.Input_10.Text = "Input_10";
            this.Input_10.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_10
            // 
            this.checkBox_Input_10.Location = new System.Drawing.Point(140, 227);
            this.checkBox_Input_10.Name = "checkBox_Input_10";
            this.checkBox_Input_10.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_10.TabIndex = 19;
            this.checkBox_Input_10.Text = "Inv";
            this.checkBox_Input_10.UseVisualStyleBackColor = true;
            // 
            // Input_11
            // 
            this.Input_11.Location = new System.Drawing.Point(193, 20);
            this.Input_11.Name = "Input_11";
            this.Input_11.Size = new System.Drawing.Size(128, 21);
            this.Input_11.TabIndex = 20;
            this.Input_11.TabStop = true;
            this.Input_11.Text = "Input_11";
            this.Input_11.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_11
            // 
            this.checkBox_Input_11.Location = new System.Drawing.Point(323, 20);
            this.checkBox_Input_11.Name = "checkBox_Input_11";
            this.checkBox_Input_11.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_11.TabIndex = 21;
            this.checkBox_Input_11.Text = "Inv";
            this.checkBox_Input_11.UseVisualStyleBackColor = true;
            // 
            // Input_12
            // 
            this.Input_12.Location = new System.Drawing.Point(193, 43);
            this.Input_12.Name = "Input_12";
            this.Input_12.Size = new System.Drawing.Size(128, 21);
            this.Input_12.TabIndex = 22;
            this.Input_12.TabStop = true;
            this.Input_12.Text = "Input_12";
            this.Input_12.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_12
            // 
            this.checkBox_Input_12.Location = new System.Drawing.Point(323, 43);
            this.checkBox_Input_12.Name = "checkBox_Input_12";
            this.checkBox_Input_12.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_12.TabIndex = 23;
            this.checkBox_Input_12.Text = "Inv";
            this.checkBox_Input_12.UseVisualStyleBackColor = true;
            // 
            // Input_13
            // 
            this.Input_13.Location = new System.Drawing.Point(193, 66);
            this.Input_13.Name = "Input_13";
            this.Input_13.Size = new System.Drawing.Size(128, 21);
            this.Input_13.TabIndex = 24;
            this.Input_13.TabStop = true;
            this.Input_13.Text = "Input_13";
            this.Input_13.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_13
            // 
            this.checkBox_Input_13.Location = new System.Drawing.Point(323, 66);
            this.checkBox_Input_13.Name = "checkBox_Input_13";
            this.checkBox_Input_13.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_13.TabIndex = 25;
            this.checkBox_Input_13.Text = "Inv";
            this.checkBox_Input_13.UseVisualStyleBackColor = true;
            // 
            // Input_14
            // 
            this.Input_14.Location = new System.Drawing.Point(193, 89);
            this.Input_14.Name = "Input_14";
            this.Input_14.Size = new System.Drawing.Size(128, 21);
            this.Input_14.TabIndex = 26;
            this.Input_14.TabStop = true;
            this.Input_14.Text = "Input_14";
            this.Input_14.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_14
            // 
            this.checkBox_Input_14.Location = new System.Drawing.Point(323, 89);
            this.checkBox_Input_14.Name = "checkBox_Input_14";
            this.checkBox_Input_14.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_14.TabIndex = 27;
            this.checkBox_Input_14.Text = "Inv";
            this.checkBox_Input_14.UseVisualStyleBackColor = true;
            // 
            // Input_15
            // 
            this.Input_15.Location = new System.Drawing.Point(193, 112);
            this.Input_15.Name = "Input_15";
            this.Input_15.Size = new System.Drawing.Size(128, 21);
            this.Input_15.TabIndex = 28;
            this.Input_15.TabStop = true;
            this.Input_15.Text = "Input_15";
            this.Input_15.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_15
            // 
            this.checkBox_Input_15.Location = new System.Drawing.Point(323, 112);
            this.checkBox_Input_15.Name = "checkBox_Input_15";
            this.checkBox_Input_15.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_15.TabIndex = 29;
            this.checkBox_Input_15.Text = "Inv";
            this.checkBox_Input_15.UseVisualStyleBackColor = true;
            // 
            // Input_16
            // 
            this.Input_16.Location = new System.Drawing.Point(193, 135);
            this.Input_16.Name = "Input_16";
            this.Input_16.Size = new System.Drawing.Size(128, 21);
            this.Input_16.TabIndex = 30;
            this.Input_16.TabStop = true;
            this.Input_16.Text = "Input_16";
            this.Input_16.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_16
            // 
            this.checkBox_Input_16.Location = new System.Drawing.Point(323, 135);
            this.checkBox_Input_16.Name = "checkBox_Input_16";
            this.checkBox_Input_16.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_16.TabIndex = 31;
            this.checkBox_Input_16.Text = "Inv";
            this.checkBox_Input_16.UseVisualStyleBackColor = true;
            // 
            // Input_17
            // 
            this.Input_17.Location = new System.Drawing.Point(193, 158);
            this.Input_17.Name = "Input_17";
            this.Input_17.Size = new System.Drawing.Size(128, 21);
            this.Input_17.TabIndex = 32;
            this.Input_17.TabStop = true;
            this.Input_17.Text = "Input_17";
            this.Input_17.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_17
            // 
            this.checkBox_Input_17.Location = new System.Drawing.Point(323, 158);
            this.checkBox_Input_17.Name = "checkBox_Input_17";
            this.checkBox_Input_17.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_17.TabIndex = 33;
            this.checkBox_Input_17.Text = "Inv";
            this.checkBox_Input_17.UseVisualStyleBackColor = true;
            // 
            // Input_18
            // 
            this.Input_18.Location = new System.Drawing.Point(193, 181);
            this.Input_18.Name = "Input_18";
            this.Input_18.Size = new System.Drawing.Size(128, 21);
            this.Input_18.TabIndex = 34;
            this.Input_18.TabStop = true;
            this.Input_18.Text = "Input_18";
            this.Input_18.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_18
            // 
            this.checkBox_Input_18.Location = new System.Drawing.Point(323, 181);
            this.checkBox_Input_18.Name = "checkBox_Input_18";
            this.checkBox_Input_18.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_18.TabIndex = 35;
            this.checkBox_Input_18.Text = "Inv";
            this.checkBox_Input_18.UseVisualStyleBackColor = true;
            // 
            // Input_19
            // 
            this.Input_19.Location = new System.Drawing.Point(193, 204);
            this.Input_19.Name = "Input_19";
            this.Input_19.Size = new System.Drawing.Size(128, 21);
            this.Input_19.TabIndex = 36;
            this.Input_19.TabStop = true;
            this.Input_19.Text = "Input_19";
            this.Input_19.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_19
            // 
            this.checkBox_Input_19.Location = new System.Drawing.Point(323, 204);
            this.checkBox_Input_19.Name = "checkBox_Input_19";
            this.checkBox_Input_19.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_19.TabIndex = 37;
            this.checkBox_Input_19.Text = "Inv";
            this.checkBox_Input_19.UseVisualStyleBackColor = true;
            // 
            // Input_20
            // 
            this.Input_20.Location = new System.Drawing.Point(193, 227);
            this.Input_20.Name = "Input_20";
            this.Input_20.Size = new System.Drawing.Size(128, 21);
            this.Input_20.TabIndex = 38;
            this.Input_20.TabStop = true;
            this.Input_20.Text = "Input_20";
            this.Input_20.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_20
            // 
            this.checkBox_Input_20.Location = new System.Drawing.Point(323, 227);
            this.checkBox_Input_20.Name = "checkBox_Input_20";
            this.checkBox_Input_20.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_20.TabIndex = 39;
            this.checkBox_Input_20.Text = "Inv";
            this.checkBox_Input_20.UseVisualStyleBackColor = true;
            // 
            // Input_21
            // 
            this.Input_21.Location = new System.Drawing.Point(376, 20);
            this.Input_21.Name = "Input_21";
            this.Input_21.Size = new System.Drawing.Size(128, 21);
            this.Input_21.TabIndex = 40;
            this.Input_21.TabStop = true;
            this.Input_21.Text = "Input_21";
            this.Input_21.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_21
            // 
            this.checkBox_Input_21.Location = new System.Drawing.Point(506, 20);
            this.checkBox_Input_21.Name = "checkBox_Input_21";
            this.checkBox_Input_21.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_21.TabIndex = 41;
            this.checkBox_Input_21.Text = "Inv";
            this.checkBox_Input_21.UseVisualStyleBackColor = true;
            // 
            // Input_22
            // 
            this.Input_22.Location = new System.Drawing.Point(376, 43);
            this.Input_22.Name = "Input_22";
            this.Input_22.Size = new System.Drawing.Size(128, 21);
            this.Input_22.TabIndex = 42;
            this.Input_22.TabStop = true;
            this.Input_22.Text = "Input_22";
            this.Input_22.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_22
            // 
            this.checkBox_Input_22.Location = new System.Drawing.Point(506, 43);
            this.checkBox_Input_22.Name = "checkBox_Input_22";
            this.checkBox_Input_22.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_22.TabIndex = 43;
            this.checkBox_Input_22.Text = "Inv";
            this.checkBox_Input_22.UseVisualStyleBackColor = true;
            // 
            // Input_23
            // 
            this.Input_23.Location = new System.Drawing.Point(376, 66);
            this.Input_23.Name = "Input_23";
            this.Input_23.Size = new System.Drawing.Size(128, 21);
            this.Input_23.TabIndex = 44;
            this.Input_23.TabStop = true;
            this.Input_23.Text = "Input_23";
            this.Input_23.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_23
            // 
            this.checkBox_Input_23.Location = new System.Drawing.Point(506, 66);
            this.checkBox_Input_23.Name = "checkBox_Input_23";
            this.checkBox_Input_23.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_23.TabIndex = 45;
            this.checkBox_Input_23.Text = "Inv";
            this.checkBox_Input_23.UseVisualStyleBackColor = true;
            // 
            // Input_24
            // 
            this.Input_24.Location = new System.Drawing.Point(376, 89);
            this.Input_24.Name = "Input_24";
            this.Input_24.Size = new System.Drawing.Size(128, 21);
            this.Input_24.TabIndex = 46;
            this.Input_24.TabStop = true;
            this.Input_24.Text = "Input_24";
            this.Input_24.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_24
            // 
            this.checkBox_Input_24.Location = new System.Drawing.Point(506, 89);
            this.checkBox_Input_24.Name = "checkBox_Input_24";
            this.checkBox_Input_24.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_24.TabIndex = 47;
            this.checkBox_Input_24.Text = "Inv";
            this.checkBox_Input_24.UseVisualStyleBackColor = true;
            // 
            // Input_25
            // 
            this.Input_25.Location = new System.Drawing.Point(376, 112);
            this.Input_25.Name = "Input_25";
            this.Input_25.Size = new System.Drawing.Size(128, 21);
            this.Input_25.TabIndex = 48;
            this.Input_25.TabStop = true;
            this.Input_25.Text = "Input_25";
            this.Input_25.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_25
            // 
            this.checkBox_Input_25.Location = new System.Drawing.Point(506, 112);
            this.checkBox_Input_25.Name = "checkBox_Input_25";
            this.checkBox_Input_25.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_25.TabIndex = 49;
            this.checkBox_Input_25.Text = "Inv";
            this.checkBox_Input_25.UseVisualStyleBackColor = true;
            // 
            // Input_26
            // 
            this.Input_26.Location = new System.Drawing.Point(376, 135);
            this.Input_26.Name = "Input_26";
            this.Input_26.Size = new System.Drawing.Size(128, 21);
            this.Input_26.TabIndex = 50;
            this.Input_26.TabStop = true;
            this.Input_26.Text = "Input_26";
            this.Input_26.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_26
            // 
            this.checkBox_Input_26.Location = new System.Drawing.Point(506, 135);
            this.checkBox_Input_26.Name = "checkBox_Input_26";
            this.checkBox_Input_26.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_26.TabIndex = 51;
            this.checkBox_Input_26.Text = "Inv";
            this.checkBox_Input_26.UseVisualStyleBackColor = true;
            // 
            // Input_27
            // 
            this.Input_27.Location = new System.Drawing.Point(376, 158);
            this.Input_27.Name = "Input_27";
            this.Input_27.Size = new System.Drawing.Size(128, 21);
            this.Input_27.TabIndex = 52;
            this.Input_27.TabStop = true;
            this.Input_27.Text = "Input_27";
            this.Input_27.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_27
            // 
            this.checkBox_Input_27.Location = new System.Drawing.Point(506, 158);
            this.checkBox_Input_27.Name = "checkBox_Input_27";
            this.checkBox_Input_27.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_27.TabIndex = 53;
            this.checkBox_Input_27.Text = "Inv";
            this.checkBox_Input_27.UseVisualStyleBackColor = true;
            // 
            // Input_28
            // 
            this.Input_28.Location = new System.Drawing.Point(376, 181);
            this.Input_28.Name = "Input_28";
            this.Input_28.Size = new System.Drawing.Size(128, 21);
            this.Input_28.TabIndex = 54;
            this.Input_28.TabStop = true;
            this.Input_28.Text = "Input_28";
            this.Input_28.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_28
            // 
            this.checkBox_Input_28.Location = new System.Drawing.Point(506, 181);
            this.checkBox_Input_28.Name = "checkBox_Input_28";
            this.checkBox_Input_28.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_28.TabIndex = 55;
            this.checkBox_Input_28.Text = "Inv";
            this.checkBox_Input_28.UseVisualStyleBackColor = true;
            // 
            // Input_29
            // 
            this.Input_29.Location = new System.Drawing.Point(376, 204);
            this.Input_29.Name = "Input_29";
            this.Input_29.Size = new System.Drawing.Size(128, 21);
            this.Input_29.TabIndex = 56;
            this.Input_29.TabStop = true;
            this.Input_29.Text = "Input_29";
            this.Input_29.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_29
            // 
            this.checkBox_Input_29.Location = new System.Drawing.Point(506, 204);
            this.checkBox_Input_29.Name = "checkBox_Input_29";
            this.checkBox_Input_29.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_29.TabIndex = 57;
            this.checkBox_Input_29.Text = "Inv";
            this.checkBox_Input_29.UseVisualStyleBackColor = true;
            // 
            // Input_30
            // 
            this.Input_30.Location = new System.Drawing.Point(376, 227);
            this.Input_30.Name = "Input_30";
            this.Input_30.Size = new System.Drawing.Size(128, 21);
            this.Input_30.TabIndex = 58;
            this.Input_30.TabStop = true;
            this.Input_30.Text = "Input_30";
            this.Input_30.UseVisualStyleBackColor = true;
            // 
            // checkBox_Input_30
            // 
            this.checkBox_Input_30.Location = new System.Drawing.Point(506, 227);
            this.checkBox_Input_30.Name = "checkBox_Input_30";
            this.checkBox_Input_30.Size = new System.Drawing.Size(48, 21);
            this.checkBox_Input_30.TabIndex = 59;
            this.checkBox_Input_30.Text = "Inv";
            this.checkBox_Input_30.UseVisualStyleBackColor = true;
            // 
            // groupBox_Levers
            // 
            this.groupBox_Levers.Controls.Add(this.Lev_Save_Settings);
            this.groupBox_Levers.Controls.Add(this.groupBox9);
            this.groupBox_Levers.Controls.Add(this.groupBox8);
            this.groupBox_Levers.Controls.Add(this.groupBox7);
            this.groupBox_Levers.Controls.Add(this.groupBox6);
            this.groupBox_Levers.Controls.Add(this.groupBox1);
            this.groupBox_Levers.Location = new System.Drawing.Point(8, 276);
            this.groupBox_Levers.Name = "groupBox_Levers";
            this.groupBox_Levers.Size = new System.Drawing.Size(560, 214);
            this.groupBox_Levers.TabIndex = 3;
            this.groupBox_Levers.Text = "Levers";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_Invert_Out_1);
            this.groupBox1.Controls.Add(this.textBox_Invert_Value_1);
            this.groupBox1.Controls.Add(this.checkBox_Invert_1);
            this.groupBox1.Controls.Add(this.Lev_1_Max_button);
            this.groupBox1.Controls.Add(this.Lev_1_Max_text);
            this.groupBox1.Controls.Add(this.Lev_1_Min_button);
            this.groupBox1.Controls.Add(this.Lev_1_Min_text);
            this.groupBox1.Controls.Add(this.Lever_Num_Analog_1);
            this.groupBox1.Controls.Add(this.Lever_1_label2);
            this.groupBox1.Location = new System.Drawing.Point(8, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(104, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Lever 1";
            // 
            // Lever_1_label2
            // 
            this.Lever_1_label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_1_label2.Location = new System.Drawing.Point(6, 20);
            this.Lever_1_label2.Name = "Lever_1_label2";
            this.Lever_1_label2.Size = new System.Drawing.Size(44, 20);
            this.Lever_1_label2.TabIndex = 0;
            this.Lever_1_label2.Text = "0000";
            this.Lever_1_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lever_1_label2.Click += new System.EventHandler(this.Lever_1_label2_Click);
            // 
            // Lever_Num_Analog_1
            // 
            this.Lever_Num_Analog_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_Num_Analog_1.Location = new System.Drawing.Point(54, 20);
            this.Lever_Num_Analog_1.Name = "Lever_Num_Analog_1";
            this.Lever_Num_Analog_1.Size = new System.Drawing.Size(44, 20);
            this.Lever_Num_Analog_1.TabIndex = 1;
            this.Lever_Num_Analog_1.Text = "0000";
            this.Lever_Num_Analog_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lev_1_Min_text
            // 
            this.Lev_1_Min_text.Location = new System.Drawing.Point(6, 48);
            this.Lev_1_Min_text.Name = "Lev_1_Min_text";
            this.Lev_1_Min_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_1_Min_text.TabIndex = 2;
            this.Lev_1_Min_text.Text = "0";
            this.Lev_1_Min_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_1_Min_text_KeyPress);
            this.Lev_1_Min_text.Leave += new System.EventHandler(this.Lev_1_Min_text_Leave);
            // 
            // Lev_1_Min_button
            // 
            this.Lev_1_Min_button.Location = new System.Drawing.Point(54, 46);
            this.Lev_1_Min_button.Name = "Lev_1_Min_button";
            this.Lev_1_Min_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_1_Min_button.TabIndex = 3;
            this.Lev_1_Min_button.Text = "Min";
            this.Lev_1_Min_button.UseVisualStyleBackColor = true;
            this.Lev_1_Min_button.Click += new System.EventHandler(this.Lev_1_Min_button_Click);
            // 
            // Lev_1_Max_text
            // 
            this.Lev_1_Max_text.Location = new System.Drawing.Point(6, 76);
            this.Lev_1_Max_text.Name = "Lev_1_Max_text";
            this.Lev_1_Max_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_1_Max_text.TabIndex = 4;
            this.Lev_1_Max_text.Text = "4000";
            this.Lev_1_Max_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_1_Max_text_KeyPress);
            this.Lev_1_Max_text.Leave += new System.EventHandler(this.Lev_1_Max_text_Leave);
            // 
            // Lev_1_Max_button
            // 
            this.Lev_1_Max_button.Location = new System.Drawing.Point(54, 74);
            this.Lev_1_Max_button.Name = "Lev_1_Max_button";
            this.Lev_1_Max_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_1_Max_button.TabIndex = 5;
            this.Lev_1_Max_button.Text = "Max";
            this.Lev_1_Max_button.UseVisualStyleBackColor = true;
            this.Lev_1_Max_button.Click += new System.EventHandler(this.Lev_1_Max_button_Click);
            // 
            // checkBox_Invert_1
            // 
            this.checkBox_Invert_1.Location = new System.Drawing.Point(6, 102);
            this.checkBox_Invert_1.Name = "checkBox_Invert_1";
            this.checkBox_Invert_1.Size = new System.Drawing.Size(62, 21);
            this.checkBox_Invert_1.TabIndex = 6;
            this.checkBox_Invert_1.Text = "Invert";
            this.checkBox_Invert_1.UseVisualStyleBackColor = true;
            this.checkBox_Invert_1.CheckedChanged += new System.EventHandler(this.checkBox_Invert_1_CheckedChanged);
            // 
            // textBox_Invert_Value_1
            // 
            this.textBox_Invert_Value_1.Location = new System.Drawing.Point(68, 102);
            this.textBox_Invert_Value_1.Name = "textBox_Invert_Value_1";
            this.textBox_Invert_Value_1.Size = new System.Drawing.Size(30, 20);
            this.textBox_Invert_Value_1.TabIndex = 7;
            this.textBox_Invert_Value_1.Text = "255";
            this.textBox_Invert_Value_1.Visible = false;
            // 
            // checkBox_Invert_Out_1
            // 
            this.checkBox_Invert_Out_1.Location = new System.Drawing.Point(6, 124);
            this.checkBox_Invert_Out_1.Name = "checkBox_Invert_Out_1";
            this.checkBox_Invert_Out_1.Size = new System.Drawing.Size(92, 21);
            this.checkBox_Invert_Out_1.TabIndex = 8;
            this.checkBox_Invert_Out_1.Text = "Inv. out";
            this.checkBox_Invert_Out_1.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox_Invert_Out_2);
            this.groupBox6.Controls.Add(this.textBox_Invert_Value_2);
            this.groupBox6.Controls.Add(this.checkBox_Invert_2);
            this.groupBox6.Controls.Add(this.Lev_2_Max_button);
            this.groupBox6.Controls.Add(this.Lev_2_Max_text);
            this.groupBox6.Controls.Add(this.Lev_2_Min_button);
            this.groupBox6.Controls.Add(this.Lev_2_Min_text);
            this.groupBox6.Controls.Add(this.Lever_Num_Analog_2);
            this.groupBox6.Controls.Add(this.Lever_2_label2);
            this.groupBox6.Location = new System.Drawing.Point(118, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(104, 150);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.Text = "Lever 2";
            // 
            // Lever_2_label2
            // 
            this.Lever_2_label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_2_label2.Location = new System.Drawing.Point(6, 20);
            this.Lever_2_label2.Name = "Lever_2_label2";
            this.Lever_2_label2.Size = new System.Drawing.Size(44, 20);
            this.Lever_2_label2.TabIndex = 0;
            this.Lever_2_label2.Text = "0000";
            this.Lever_2_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lever_Num_Analog_2
            // 
            this.Lever_Num_Analog_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_Num_Analog_2.Location = new System.Drawing.Point(54, 20);
            this.Lever_Num_Analog_2.Name = "Lever_Num_Analog_2";
            this.Lever_Num_Analog_2.Size = new System.Drawing.Size(44, 20);
            this.Lever_Num_Analog_2.TabIndex = 1;
            this.Lever_Num_Analog_2.Text = "0000";
            this.Lever_Num_Analog_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lever_Num_Analog_2.Click += new System.EventHandler(this.Lever_Num_Analog_2_Click);
            // 
            // Lev_2_Min_text
            // 
            this.Lev_2_Min_text.Location = new System.Drawing.Point(6, 48);
            this.Lev_2_Min_text.Name = "Lev_2_Min_text";
            this.Lev_2_Min_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_2_Min_text.TabIndex = 2;
            this.Lev_2_Min_text.Text = "0";
            this.Lev_2_Min_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_2_Min_text_KeyPress);
            this.Lev_2_Min_text.Leave += new System.EventHandler(this.Lev_2_Min_text_Leave);
            // 
            // Lev_2_Min_button
            // 
            this.Lev_2_Min_button.Location = new System.Drawing.Point(54, 46);
            this.Lev_2_Min_button.Name = "Lev_2_Min_button";
            this.Lev_2_Min_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_2_Min_button.TabIndex = 3;
            this.Lev_2_Min_button.Text = "Min";
            this.Lev_2_Min_button.UseVisualStyleBackColor = true;
            this.Lev_2_Min_button.Click += new System.EventHandler(this.Lev_2_Min_button_Click);
            // 
            // Lev_2_Max_text
            // 
            this.Lev_2_Max_text.Location = new System.Drawing.Point(6, 76);
            this.Lev_2_Max_text.Name = "Lev_2_Max_text";
            this.Lev_2_Max_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_2_Max_text.TabIndex = 4;
            this.Lev_2_Max_text.Text = "4000";
            this.Lev_2_Max_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_2_Max_text_KeyPress);
            this.Lev_2_Max_text.Leave += new System.EventHandler(this.Lev_2_Max_text_Leave);
            // 
            // Lev_2_Max_button
            // 
            this.Lev_2_Max_button.Location = new System.Drawing.Point(54, 74);
            this.Lev_2_Max_button.Name = "Lev_2_Max_button";
            this.Lev_2_Max_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_2_Max_button.TabIndex = 5;
            this.Lev_2_Max_button.Text = "Max";
            this.Lev_2_Max_button.UseVisualStyleBackColor = true;
            this.Lev_2_Max_button.Click += new System.EventHandler(this.Lev_2_Max_button_Click);
            // 
            // checkBox_Invert_2
            // 
            this.checkBox_Invert_2.Location = new System.Drawing.Point(6, 102);
            this.checkBox_Invert_2.Name = "checkBox_Invert_2";
            this.checkBox_Invert_2.Size = new System.Drawing.Size(62, 21);
            this.checkBox_Invert_2.TabIndex = 6;
            this.checkBox_Invert_2.Text = "Invert";
            this.checkBox_Invert_2.UseVisualStyleBackColor = true;
            this.checkBox_Invert_2.CheckedChanged += new System.EventHandler(this.checkBox_Invert_2_CheckedChanged);
            // 
            // textBox_Invert_Value_2
            // 
            this.textBox_Invert_Value_2.Location = new System.Drawing.Point(68, 102);
            this.textBox_Invert_Value_2.Name = "textBox_Invert_Value_2";
            this.textBox_Invert_Value_2.Size = new System.Drawing.Size(30, 20);
            this.textBox_Invert_Value_2.TabIndex = 7;
            this.textBox_Invert_Value_2.Text = "255";
            this.textBox_Invert_Value_2.Visible = false;
            // 
            // checkBox_Invert_Out_2
            // 
            this.checkBox_Invert_Out_2.Location = new System.Drawing.Point(6, 124);
            this.checkBox_Invert_Out_2.Name = "checkBox_Invert_Out_2";
            this.checkBox_Invert_Out_2.Size = new System.Drawing.Size(92, 21);
            this.checkBox_Invert_Out_2.TabIndex = 8;
            this.checkBox_Invert_Out_2.Text = "Inv. out";
            this.checkBox_Invert_Out_2.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox_Invert_Out_3);
            this.groupBox7.Controls.Add(this.textBox_Invert_Value_3);
            this.groupBox7.Controls.Add(this.checkBox_Invert_3);
            this.groupBox7.Controls.Add(this.Lev_3_Max_button);
            this.groupBox7.Controls.Add(this.Lev_3_Max_text);
            this.groupBox7.Controls.Add(this.Lev_3_Min_button);
            this.groupBox7.Controls.Add(this.Lev_3_Min_text);
            this.groupBox7.Controls.Add(this.Lever_Num_Analog_3);
            this.groupBox7.Controls.Add(this.Lever_3_label2);
            this.groupBox7.Location = new System.Drawing.Point(228, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(104, 150);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.Text = "Lever 3";
            // 
            // Lever_3_label2
            // 
            this.Lever_3_label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_3_label2.Location = new System.Drawing.Point(6, 20);
            this.Lever_3_label2.Name = "Lever_3_label2";
            this.Lever_3_label2.Size = new System.Drawing.Size(44, 20);
            this.Lever_3_label2.TabIndex = 0;
            this.Lever_3_label2.Text = "0000";
            this.Lever_3_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lever_Num_Analog_3
            // 
            this.Lever_Num_Analog_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_Num_Analog_3.Location = new System.Drawing.Point(54, 20);
            this.Lever_Num_Analog_3.Name = "Lever_Num_Analog_3";
            this.Lever_Num_Analog_3.Size = new System.Drawing.Size(44, 20);
            this.Lever_Num_Analog_3.TabIndex = 1;
            this.Lever_Num_Analog_3.Text = "0000";
            this.Lever_Num_Analog_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lev_3_Min_text
            // 
            this.Lev_3_Min_text.Location = new System.Drawing.Point(6, 48);
            this.Lev_3_Min_text.Name = "Lev_3_Min_text";
            this.Lev_3_Min_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_3_Min_text.TabIndex = 2;
            this.Lev_3_Min_text.Text = "0";
            this.Lev_3_Min_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_3_Min_text_KeyPress);
            this.Lev_3_Min_text.Leave += new System.EventHandler(this.Lev_3_Min_text_Leave);
            // 
            // Lev_3_Min_button
            // 
            this.Lev_3_Min_button.Location = new System.Drawing.Point(54, 46);
            this.Lev_3_Min_button.Name = "Lev_3_Min_button";
            this.Lev_3_Min_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_3_Min_button.TabIndex = 3;
            this.Lev_3_Min_button.Text = "Min";
            this.Lev_3_Min_button.UseVisualStyleBackColor = true;
            this.Lev_3_Min_button.Click += new System.EventHandler(this.Lev_3_Min_button_Click);
            // 
            // Lev_3_Max_text
            // 
            this.Lev_3_Max_text.Location = new System.Drawing.Point(6, 76);
            this.Lev_3_Max_text.Name = "Lev_3_Max_text";
            this.Lev_3_Max_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_3_Max_text.TabIndex = 4;
            this.Lev_3_Max_text.Text = "4000";
            this.Lev_3_Max_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_3_Max_text_KeyPress);
            this.Lev_3_Max_text.Leave += new System.EventHandler(this.Lev_3_Max_text_Leave);
            // 
            // Lev_3_Max_button
            // 
            this.Lev_3_Max_button.Location = new System.Drawing.Point(54, 74);
            this.Lev_3_Max_button.Name = "Lev_3_Max_button";
            this.Lev_3_Max_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_3_Max_button.TabIndex = 5;
            this.Lev_3_Max_button.Text = "Max";
            this.Lev_3_Max_button.UseVisualStyleBackColor = true;
            this.Lev_3_Max_button.Click += new System.EventHandler(this.Lev_3_Max_button_Click);
            // 
            // checkBox_Invert_3
            // 
            this.checkBox_Invert_3.Location = new System.Drawing.Point(6, 102);
            this.checkBox_Invert_3.Name = "checkBox_Invert_3";
            this.checkBox_Invert_3.Size = new System.Drawing.Size(62, 21);
            this.checkBox_Invert_3.TabIndex = 6;
            this.checkBox_Invert_3.Text = "Invert";
            this.checkBox_Invert_3.UseVisualStyleBackColor = true;
            this.checkBox_Invert_3.CheckedChanged += new System.EventHandler(this.checkBox_Invert_3_CheckedChanged);
            // 
            // textBox_Invert_Value_3
            // 
            this.textBox_Invert_Value_3.Location = new System.Drawing.Point(68, 102);
            this.textBox_Invert_Value_3.Name = "textBox_Invert_Value_3";
            this.textBox_Invert_Value_3.Size = new System.Drawing.Size(30, 20);
            this.textBox_Invert_Value_3.TabIndex = 7;
            this.textBox_Invert_Value_3.Text = "255";
            this.textBox_Invert_Value_3.Visible = false;
            // 
            // checkBox_Invert_Out_3
            // 
            this.checkBox_Invert_Out_3.Location = new System.Drawing.Point(6, 124);
            this.checkBox_Invert_Out_3.Name = "checkBox_Invert_Out_3";
            this.checkBox_Invert_Out_3.Size = new System.Drawing.Size(92, 21);
            this.checkBox_Invert_Out_3.TabIndex = 8;
            this.checkBox_Invert_Out_3.Text = "Inv. out";
            this.checkBox_Invert_Out_3.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox_Invert_Out_4);
            this.groupBox8.Controls.Add(this.textBox_Invert_Value_4);
            this.groupBox8.Controls.Add(this.checkBox_Invert_4);
            this.groupBox8.Controls.Add(this.Lev_4_Max_button);
            this.groupBox8.Controls.Add(this.Lev_4_Max_text);
            this.groupBox8.Controls.Add(this.Lev_4_Min_button);
            this.groupBox8.Controls.Add(this.Lev_4_Min_text);
            this.groupBox8.Controls.Add(this.Lever_Num_Analog_4);
            this.groupBox8.Controls.Add(this.Lever_4_label2);
            this.groupBox8.Location = new System.Drawing.Point(338, 18);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(104, 150);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.Text = "Lever 4";
            // 
            // Lever_4_label2
            // 
            this.Lever_4_label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_4_label2.Location = new System.Drawing.Point(6, 20);
            this.Lever_4_label2.Name = "Lever_4_label2";
            this.Lever_4_label2.Size = new System.Drawing.Size(44, 20);
            this.Lever_4_label2.TabIndex = 0;
            this.Lever_4_label2.Text = "0000";
            this.Lever_4_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lever_Num_Analog_4
            // 
            this.Lever_Num_Analog_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_Num_Analog_4.Location = new System.Drawing.Point(54, 20);
            this.Lever_Num_Analog_4.Name = "Lever_Num_Analog_4";
            this.Lever_Num_Analog_4.Size = new System.Drawing.Size(44, 20);
            this.Lever_Num_Analog_4.TabIndex = 1;
            this.Lever_Num_Analog_4.Text = "0000";
            this.Lever_Num_Analog_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lever_Num_Analog_4.Click += new System.EventHandler(this.Lever_Num_Analog_4_Click);
            // 
            // Lev_4_Min_text
            // 
            this.Lev_4_Min_text.Location = new System.Drawing.Point(6, 48);
            this.Lev_4_Min_text.Name = "Lev_4_Min_text";
            this.Lev_4_Min_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_4_Min_text.TabIndex = 2;
            this.Lev_4_Min_text.Text = "0";
            this.Lev_4_Min_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_4_Min_text_KeyPress);
            this.Lev_4_Min_text.Leave += new System.EventHandler(this.Lev_4_Min_text_Leave);
            // 
            // Lev_4_Min_button
            // 
            this.Lev_4_Min_button.Location = new System.Drawing.Point(54, 46);
            this.Lev_4_Min_button.Name = "Lev_4_Min_button";
            this.Lev_4_Min_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_4_Min_button.TabIndex = 3;
            this.Lev_4_Min_button.Text = "Min";
            this.Lev_4_Min_button.UseVisualStyleBackColor = true;
            this.Lev_4_Min_button.Click += new System.EventHandler(this.Lev_4_Min_button_Click);
            // 
            // Lev_4_Max_text
            // 
            this.Lev_4_Max_text.Location = new System.Drawing.Point(6, 76);
            this.Lev_4_Max_text.Name = "Lev_4_Max_text";
            this.Lev_4_Max_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_4_Max_text.TabIndex = 4;
            this.Lev_4_Max_text.Text = "4000";
            this.Lev_4_Max_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_4_Max_text_KeyPress);
            this.Lev_4_Max_text.Leave += new System.EventHandler(this.Lev_4_Max_text_Leave);
            // 
            // Lev_4_Max_button
            // 
            this.Lev_4_Max_button.Location = new System.Drawing.Point(54, 74);
            this.Lev_4_Max_button.Name = "Lev_4_Max_button";
            this.Lev_4_Max_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_4_Max_button.TabIndex = 5;
            this.Lev_4_Max_button.Text = "Max";
            this.Lev_4_Max_button.UseVisualStyleBackColor = true;
            this.Lev_4_Max_button.Click += new System.EventHandler(this.Lev_4_Max_button_Click);
            // 
            // checkBox_Invert_4
            // 
            this.checkBox_Invert_4.Location = new System.Drawing.Point(6, 102);
            this.checkBox_Invert_4.Name = "checkBox_Invert_4";
            this.checkBox_Invert_4.Size = new System.Drawing.Size(62, 21);
            this.checkBox_Invert_4.TabIndex = 6;
            this.checkBox_Invert_4.Text = "Invert";
            this.checkBox_Invert_4.UseVisualStyleBackColor = true;
            this.checkBox_Invert_4.CheckedChanged += new System.EventHandler(this.checkBox_Invert_4_CheckedChanged);
            // 
            // textBox_Invert_Value_4
            // 
            this.textBox_Invert_Value_4.Location = new System.Drawing.Point(68, 102);
            this.textBox_Invert_Value_4.Name = "textBox_Invert_Value_4";
            this.textBox_Invert_Value_4.Size = new System.Drawing.Size(30, 20);
            this.textBox_Invert_Value_4.TabIndex = 7;
            this.textBox_Invert_Value_4.Text = "255";
            this.textBox_Invert_Value_4.Visible = false;
            // 
            // checkBox_Invert_Out_4
            // 
            this.checkBox_Invert_Out_4.Location = new System.Drawing.Point(6, 124);
            this.checkBox_Invert_Out_4.Name = "checkBox_Invert_Out_4";
            this.checkBox_Invert_Out_4.Size = new System.Drawing.Size(92, 21);
            this.checkBox_Invert_Out_4.TabIndex = 8;
            this.checkBox_Invert_Out_4.Text = "Inv. out";
            this.checkBox_Invert_Out_4.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBox_Invert_Out_5);
            this.groupBox9.Controls.Add(this.textBox_Invert_Value_5);
            this.groupBox9.Controls.Add(this.checkBox_Invert_5);
            this.groupBox9.Controls.Add(this.Lev_5_Max_button);
            this.groupBox9.Controls.Add(this.Lev_5_Max_text);
            this.groupBox9.Controls.Add(this.Lev_5_Min_button);
            this.groupBox9.Controls.Add(this.Lev_5_Min_text);
            this.groupBox9.Controls.Add(this.Lever_Num_Analog_5);
            this.groupBox9.Controls.Add(this.Lever_5_label2);
            this.groupBox9.Location = new System.Drawing.Point(448, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(104, 150);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.Text = "Lever 5";
            // 
            // Lever_5_label2
            // 
            this.Lever_5_label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_5_label2.Location = new System.Drawing.Point(6, 20);
            this.Lever_5_label2.Name = "Lever_5_label2";
            this.Lever_5_label2.Size = new System.Drawing.Size(44, 20);
            this.Lever_5_label2.TabIndex = 0;
            this.Lever_5_label2.Text = "0000";
            this.Lever_5_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lever_Num_Analog_5
            // 
            this.Lever_Num_Analog_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lever_Num_Analog_5.Location = new System.Drawing.Point(54, 20);
            this.Lever_Num_Analog_5.Name = "Lever_Num_Analog_5";
            this.Lever_Num_Analog_5.Size = new System.Drawing.Size(44, 20);
            this.Lever_Num_Analog_5.TabIndex = 1;
            this.Lever_Num_Analog_5.Text = "0000";
            this.Lever_Num_Analog_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lev_5_Min_text
            // 
            this.Lev_5_Min_text.Location = new System.Drawing.Point(6, 48);
            this.Lev_5_Min_text.Name = "Lev_5_Min_text";
            this.Lev_5_Min_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_5_Min_text.TabIndex = 2;
            this.Lev_5_Min_text.Text = "0";
            this.Lev_5_Min_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_5_Min_text_KeyPress);
            this.Lev_5_Min_text.Leave += new System.EventHandler(this.Lev_5_Min_text_Leave);
            // 
            // Lev_5_Min_button
            // 
            this.Lev_5_Min_button.Location = new System.Drawing.Point(54, 46);
            this.Lev_5_Min_button.Name = "Lev_5_Min_button";
            this.Lev_5_Min_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_5_Min_button.TabIndex = 3;
            this.Lev_5_Min_button.Text = "Min";
            this.Lev_5_Min_button.UseVisualStyleBackColor = true;
            this.Lev_5_Min_button.Click += new System.EventHandler(this.Lev_5_Min_button_Click);
            // 
            // Lev_5_Max_text
            // 
            this.Lev_5_Max_text.Location = new System.Drawing.Point(6, 76);
            this.Lev_5_Max_text.Name = "Lev_5_Max_text";
            this.Lev_5_Max_text.Size = new System.Drawing.Size(44, 20);
            this.Lev_5_Max_text.TabIndex = 4;
            this.Lev_5_Max_text.Text = "4000";
            this.Lev_5_Max_text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lev_5_Max_text_KeyPress);
            this.Lev_5_Max_text.Leave += new System.EventHandler(this.Lev_5_Max_text_Leave);
            // 
            // Lev_5_Max_button
            // 
            this.Lev_5_Max_button.Location = new System.Drawing.Point(54, 74);
            this.Lev_5_Max_button.Name = "Lev_5_Max_button";
            this.Lev_5_Max_button.Size = new System.Drawing.Size(44, 24);
            this.Lev_5_Max_button.TabIndex = 5;
            this.Lev_5_Max_button.Text = "Max";
            this.Lev_5_Max_button.UseVisualStyleBackColor = true;
            this.Lev_5_Max_button.Click += new System.EventHandler(this.Lev_5_Max_button_Click);
            // 
            // checkBox_Invert_5
            // 
            this.checkBox_Invert_5.Location = new System.Drawing.Point(6, 102);
            this.checkBox_Invert_5.Name = "checkBox_Invert_5";
            this.checkBox_Invert_5.Size = new System.Drawing.Size(62, 21);
            this.checkBox_Invert_5.TabIndex = 6;
            this.checkBox_Invert_5.Text = "Invert";
            this.checkBox_Invert_5.UseVisualStyleBackColor = true;
            this.checkBox_Invert_5.CheckedChanged += new System.EventHandler(this.checkBox_Invert_5_CheckedChanged);
            // 
            // textBox_Invert_Value_5
            // 
            this.textBox_Invert_Value_5.Location = new System.Drawing.Point(68, 102);
            this.textBox_Invert_Value_5.Name = "textBox_Invert_Value_5";
            this.textBox_Invert_Value_5.Size = new System.Drawing.Size(30, 20);
            this.textBox_Invert_Value_5.TabIndex = 7;
            this.textBox_Invert_Value_5.Text = "255";
            this.textBox_Invert_Value_5.Visible = false;
            // 
            // checkBox_Invert_Out_5
            // 
            this.checkBox_Invert_Out_5.Location = new System.Drawing.Point(6, 124);
            this.checkBox_Invert_Out_5.Name = "checkBox_Invert_Out_5";
            this.checkBox_Invert_Out_5.Size = new System.Drawing.Size(92, 21);
            this.checkBox_Invert_Out_5.TabIndex = 8;
            this.checkBox_Invert_Out_5.Text = "Inv. out";
            this.checkBox_Invert_Out_5.UseVisualStyleBackColor = true;
            // 
            // Lev_Save_Settings
            // 
            this.Lev_Save_Settings.Location = new System.Drawing.Point(8, 176);
            this.Lev_Save_Settings.Name = "Lev_Save_Settings";
            this.Lev_Save_Settings.Size = new System.Drawing.Size(160, 28);
            this.Lev_Save_Settings.TabIndex = 5;
            this.Lev_Save_Settings.Text = "Save lever settings";
            this.Lev_Save_Settings.UseVisualStyleBackColor = true;
            this.Lev_Save_Settings.Click += new System.EventHandler(this.Lev_Save_Settings_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox19);
            this.groupBox17.Controls.Add(this.Change_Network_Box);
            this.groupBox17.Controls.Add(this.groupBox20);
            this.groupBox17.Controls.Add(this.groupBox18);
            this.groupBox17.Location = new System.Drawing.Point(8, 496);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(560, 330);
            this.groupBox17.TabIndex = 5;
            this.groupBox17.Text = "GSM-R";
            this.groupBox17.Visible = false;
            this.groupBox17.Enter += new System.EventHandler(this.groupBox17_Enter);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button_Emergency_Call);
            this.groupBox18.Controls.Add(this.Javi_Se_Kdo_textBox);
            this.groupBox18.Controls.Add(this.Reciving_Call_button);
            this.groupBox18.Controls.Add(this.Start_GSMR);
            this.groupBox18.Controls.Add(this.Stop_Call_button);
            this.groupBox18.Controls.Add(this.Button_Emergency_Stop);
            this.groupBox18.Controls.Add(this.Train_Call_TextBox);
            this.groupBox18.Controls.Add(this.Train_Call_button);
            this.groupBox18.Controls.Add(this.Station_Master_Text);
            this.groupBox18.Controls.Add(this.Station_Master_button);
            this.groupBox18.Controls.Add(this.Dispacher_Call_Text);
            this.groupBox18.Controls.Add(this.button_Dispacher_Call);
            this.groupBox18.Location = new System.Drawing.Point(8, 18);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(300, 212);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.Text = "Calls";
            // 
            // button_Dispacher_Call
            // 
            this.button_Dispacher_Call.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button_Dispacher_Call.Location = new System.Drawing.Point(8, 20);
            this.button_Dispacher_Call.Name = "button_Dispacher_Call";
            this.button_Dispacher_Call.Size = new System.Drawing.Size(110, 26);
            this.button_Dispacher_Call.TabIndex = 0;
            this.button_Dispacher_Call.Text = "Dispatcher";
            this.button_Dispacher_Call.Click += new System.EventHandler(this.button_Dispacher_Call_Click);
            // 
            // Dispacher_Call_Text
            // 
            this.Dispacher_Call_Text.Location = new System.Drawing.Point(124, 23);
            this.Dispacher_Call_Text.Name = "Dispacher_Call_Text";
            this.Dispacher_Call_Text.Size = new System.Drawing.Size(166, 20);
            this.Dispacher_Call_Text.TabIndex = 1;
            // 
            // Station_Master_button
            // 
            this.Station_Master_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Station_Master_button.Location = new System.Drawing.Point(8, 52);
            this.Station_Master_button.Name = "Station_Master_button";
            this.Station_Master_button.Size = new System.Drawing.Size(110, 26);
            this.Station_Master_button.TabIndex = 2;
            this.Station_Master_button.Text = "Station master";
            this.Station_Master_button.Click += new System.EventHandler(this.Station_Master_button_Click);
            // 
            // Station_Master_Text
            // 
            this.Station_Master_Text.Location = new System.Drawing.Point(124, 55);
            this.Station_Master_Text.Name = "Station_Master_Text";
            this.Station_Master_Text.Size = new System.Drawing.Size(166, 20);
            this.Station_Master_Text.TabIndex = 3;
            // 
            // Train_Call_button
            // 
            this.Train_Call_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Train_Call_button.Location = new System.Drawing.Point(8, 84);
            this.Train_Call_button.Name = "Train_Call_button";
            this.Train_Call_button.Size = new System.Drawing.Size(110, 26);
            this.Train_Call_button.TabIndex = 4;
            this.Train_Call_button.Text = "Train";
            this.Train_Call_button.Click += new System.EventHandler(this.Train_Call_button_Click);
            // 
            // Train_Call_TextBox
            // 
            this.Train_Call_TextBox.Location = new System.Drawing.Point(124, 87);
            this.Train_Call_TextBox.Name = "Train_Call_TextBox";
            this.Train_Call_TextBox.Size = new System.Drawing.Size(166, 20);
            this.Train_Call_TextBox.TabIndex = 5;
            // 
            // Button_Emergency_Stop
            // 
            this.Button_Emergency_Stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Button_Emergency_Stop.ForeColor = System.Drawing.Color.White;
            this.Button_Emergency_Stop.Location = new System.Drawing.Point(8, 116);
            this.Button_Emergency_Stop.Name = "Button_Emergency_Stop";
            this.Button_Emergency_Stop.Size = new System.Drawing.Size(110, 26);
            this.Button_Emergency_Stop.TabIndex = 6;
            this.Button_Emergency_Stop.Text = "Emergency stop";
            this.Button_Emergency_Stop.Click += new System.EventHandler(this.Button_Emergency_Stop_Click);
            // 
            // Stop_Call_button
            // 
            this.Stop_Call_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Stop_Call_button.Location = new System.Drawing.Point(124, 116);
            this.Stop_Call_button.Name = "Stop_Call_button";
            this.Stop_Call_button.Size = new System.Drawing.Size(80, 26);
            this.Stop_Call_button.TabIndex = 7;
            this.Stop_Call_button.Text = "Stop call";
            this.Stop_Call_button.Click += new System.EventHandler(this.Stop_Call_button_Click);
            // 
            // Start_GSMR
            // 
            this.Start_GSMR.Location = new System.Drawing.Point(210, 116);
            this.Start_GSMR.Name = "Start_GSMR";
            this.Start_GSMR.Size = new System.Drawing.Size(80, 26);
            this.Start_GSMR.TabIndex = 8;
            this.Start_GSMR.Text = "Start radio";
            this.Start_GSMR.UseVisualStyleBackColor = true;
            this.Start_GSMR.Click += new System.EventHandler(this.Start_GSMR_Click);
            // 
            // Reciving_Call_button
            // 
            this.Reciving_Call_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Reciving_Call_button.Location = new System.Drawing.Point(8, 148);
            this.Reciving_Call_button.Name = "Reciving_Call_button";
            this.Reciving_Call_button.Size = new System.Drawing.Size(110, 26);
            this.Reciving_Call_button.TabIndex = 9;
            this.Reciving_Call_button.Text = "Reciving Call:";
            this.Reciving_Call_button.Visible = false;
            this.Reciving_Call_button.Click += new System.EventHandler(this.Reciving_Call_button_Click);
            // 
            // Javi_Se_Kdo_textBox
            // 
            this.Javi_Se_Kdo_textBox.Location = new System.Drawing.Point(124, 151);
            this.Javi_Se_Kdo_textBox.Name = "Javi_Se_Kdo_textBox";
            this.Javi_Se_Kdo_textBox.Size = new System.Drawing.Size(166, 20);
            this.Javi_Se_Kdo_textBox.TabIndex = 10;
            // 
            // button_Emergency_Call
            // 
            this.button_Emergency_Call.Location = new System.Drawing.Point(8, 180);
            this.button_Emergency_Call.Name = "button_Emergency_Call";
            this.button_Emergency_Call.Size = new System.Drawing.Size(110, 26);
            this.button_Emergency_Call.TabIndex = 11;
            this.button_Emergency_Call.Text = "Emergency call";
            this.button_Emergency_Call.UseVisualStyleBackColor = true;
            this.button_Emergency_Call.Visible = false;
            this.button_Emergency_Call.Click += new System.EventHandler(this.button_Emergency_Call_Click);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.Volume_GSMR);
            this.groupBox20.Controls.Add(this.Volumen_te_lab);
            this.groupBox20.Controls.Add(this.GSMR_Company_Label);
            this.groupBox20.Controls.Add(this.label17);
            this.groupBox20.Controls.Add(this.GSMR_FC_Label);
            this.groupBox20.Controls.Add(this.label16);
            this.groupBox20.Controls.Add(this.GSMR_TrainNumber_Label);
            this.groupBox20.Controls.Add(this.label15);
            this.groupBox20.Controls.Add(this.GSMR_netwrok_Label);
            this.groupBox20.Controls.Add(this.label14);
            this.groupBox20.Location = new System.Drawing.Point(316, 18);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(236, 130);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.Text = "Radio";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "Network:";
            // 
            // GSMR_netwrok_Label
            // 
            this.GSMR_netwrok_Label.Location = new System.Drawing.Point(110, 22);
            this.GSMR_netwrok_Label.Name = "GSMR_netwrok_Label";
            this.GSMR_netwrok_Label.Size = new System.Drawing.Size(118, 16);
            this.GSMR_netwrok_Label.TabIndex = 1;
            this.GSMR_netwrok_Label.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 16);
            this.label15.TabIndex = 2;
            this.label15.Text = "Train number:";
            // 
            // GSMR_TrainNumber_Label
            // 
            this.GSMR_TrainNumber_Label.Location = new System.Drawing.Point(110, 42);
            this.GSMR_TrainNumber_Label.Name = "GSMR_TrainNumber_Label";
            this.GSMR_TrainNumber_Label.Size = new System.Drawing.Size(118, 16);
            this.GSMR_TrainNumber_Label.TabIndex = 3;
            this.GSMR_TrainNumber_Label.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 62);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 16);
            this.label16.TabIndex = 4;
            this.label16.Text = "FC:";
            // 
            // GSMR_FC_Label
            // 
            this.GSMR_FC_Label.Location = new System.Drawing.Point(110, 62);
            this.GSMR_FC_Label.Name = "GSMR_FC_Label";
            this.GSMR_FC_Label.Size = new System.Drawing.Size(118, 16);
            this.GSMR_FC_Label.TabIndex = 5;
            this.GSMR_FC_Label.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 16);
            this.label17.TabIndex = 6;
            this.label17.Text = "Company:";
            // 
            // GSMR_Company_Label
            // 
            this.GSMR_Company_Label.Location = new System.Drawing.Point(110, 82);
            this.GSMR_Company_Label.Name = "GSMR_Company_Label";
            this.GSMR_Company_Label.Size = new System.Drawing.Size(118, 16);
            this.GSMR_Company_Label.TabIndex = 7;
            this.GSMR_Company_Label.Text = "0";
            // 
            // Volumen_te_lab
            // 
            this.Volumen_te_lab.AutoSize = true;
            this.Volumen_te_lab.Location = new System.Drawing.Point(8, 102);
            this.Volumen_te_lab.Name = "Volumen_te_lab";
            this.Volumen_te_lab.Size = new System.Drawing.Size(51, 16);
            this.Volumen_te_lab.TabIndex = 8;
            this.Volumen_te_lab.Text = "Volume:";
            // 
            // Volume_GSMR
            // 
            this.Volume_GSMR.Location = new System.Drawing.Point(110, 102);
            this.Volume_GSMR.Name = "Volume_GSMR";
            this.Volume_GSMR.Size = new System.Drawing.Size(118, 16);
            this.Volume_GSMR.TabIndex = 9;
            this.Volume_GSMR.Text = "1";
            // 
            // Change_Network_Box
            // 
            this.Change_Network_Box.Controls.Add(this.button_GSMR_Deactivated);
            this.Change_Network_Box.Controls.Add(this.button_GSMR_Activated);
            this.Change_Network_Box.Controls.Add(this.comboBox_GSMR_Network);
            this.Change_Network_Box.Location = new System.Drawing.Point(316, 152);
            this.Change_Network_Box.Name = "Change_Network_Box";
            this.Change_Network_Box.Size = new System.Drawing.Size(236, 78);
            this.Change_Network_Box.TabIndex = 2;
            this.Change_Network_Box.Text = "Network";
            // 
            // comboBox_GSMR_Network
            // 
            this.comboBox_GSMR_Network.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_GSMR_Network.FormattingEnabled = true;
            this.comboBox_GSMR_Network.Items.AddRange(new object[] {
            "GSM-R SI",
            "GSM-R HR",
            "GSM-R AT",
            "GSM-R DE"});
            this.comboBox_GSMR_Network.Location = new System.Drawing.Point(8, 20);
            this.comboBox_GSMR_Network.Name = "comboBox_GSMR_Network";
            this.comboBox_GSMR_Network.Size = new System.Drawing.Size(220, 21);
            this.comboBox_GSMR_Network.TabIndex = 0;
            // 
            // button_GSMR_Activated
            // 
            this.button_GSMR_Activated.Location = new System.Drawing.Point(8, 47);
            this.button_GSMR_Activated.Name = "button_GSMR_Activated";
            this.button_GSMR_Activated.Size = new System.Drawing.Size(106, 24);
            this.button_GSMR_Activated.TabIndex = 1;
            this.button_GSMR_Activated.Text = "Activate";
            this.button_GSMR_Activated.UseVisualStyleBackColor = true;
            this.button_GSMR_Activated.Click += new System.EventHandler(this.button_GSMR_Activated_Click);
            // 
            // button_GSMR_Deactivated
            // 
            this.button_GSMR_Deactivated.Location = new System.Drawing.Point(122, 47);
            this.button_GSMR_Deactivated.Name = "button_GSMR_Deactivated";
            this.button_GSMR_Deactivated.Size = new System.Drawing.Size(106, 24);
            this.button_GSMR_Deactivated.TabIndex = 2;
            this.button_GSMR_Deactivated.Text = "Deactivate";
            this.button_GSMR_Deactivated.UseVisualStyleBackColor = true;
            this.button_GSMR_Deactivated.Click += new System.EventHandler(this.button_GSMR_Deactivated_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.Message_Dis_textBox);
            this.groupBox19.Controls.Add(this.label30);
            this.groupBox19.Controls.Add(this.comboBox_Send_Messages);
            this.groupBox19.Controls.Add(this.label12);
            this.groupBox19.Controls.Add(this.Dispatcher_Num_textBox);
            this.groupBox19.Controls.Add(this.label11);
            this.groupBox19.Location = new System.Drawing.Point(8, 234);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(544, 88);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.Text = "Messages";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "Dispatcher no.:";
            // 
            // Dispatcher_Num_textBox
            // 
            this.Dispatcher_Num_textBox.Location = new System.Drawing.Point(120, 21);
            this.Dispatcher_Num_textBox.Name = "Dispatcher_Num_textBox";
            this.Dispatcher_Num_textBox.Size = new System.Drawing.Size(80, 20);
            this.Dispatcher_Num_textBox.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(214, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "Sent:";
            // 
            // comboBox_Send_Messages
            // 
            this.comboBox_Send_Messages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Send_Messages.FormattingEnabled = true;
            this.comboBox_Send_Messages.Location = new System.Drawing.Point(260, 21);
            this.comboBox_Send_Messages.Name = "comboBox_Send_Messages";
            this.comboBox_Send_Messages.Size = new System.Drawing.Size(276, 21);
            this.comboBox_Send_Messages.TabIndex = 3;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 56);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(58, 16);
            this.label30.TabIndex = 4;
            this.label30.Text = "Message:";
            // 
            // Message_Dis_textBox
            // 
            this.Message_Dis_textBox.Location = new System.Drawing.Point(120, 53);
            this.Message_Dis_textBox.Name = "Message_Dis_textBox";
            this.Message_Dis_textBox.Size = new System.Drawing.Size(416, 20);
            this.Message_Dis_textBox.TabIndex = 5;
            this.Message_Dis_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Message_Dis_textBox_KeyDown);
            // 
            // groupBox_Game_Info
            // 
            this.groupBox_Game_Info.Controls.Add(this.Game_Time);
            this.groupBox_Game_Info.Controls.Add(this.label29);
            this.groupBox_Game_Info.Controls.Add(this.label_Loco_Connected);
            this.groupBox_Game_Info.Controls.Add(this.label_Key_Locked);
            this.groupBox_Game_Info.Controls.Add(this.Label_Game_ON_OFF);
            this.groupBox_Game_Info.Location = new System.Drawing.Point(576, 16);
            this.groupBox_Game_Info.Name = "groupBox_Game_Info";
            this.groupBox_Game_Info.Size = new System.Drawing.Size(356, 96);
            this.groupBox_Game_Info.TabIndex = 0;
            this.groupBox_Game_Info.Text = "Game info";
            // 
            // Label_Game_ON_OFF
            // 
            this.Label_Game_ON_OFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Game_ON_OFF.Location = new System.Drawing.Point(10, 20);
            this.Label_Game_ON_OFF.Name = "Label_Game_ON_OFF";
            this.Label_Game_ON_OFF.Size = new System.Drawing.Size(336, 24);
            this.Label_Game_ON_OFF.TabIndex = 0;
            this.Label_Game_ON_OFF.Text = "Game OFF";
            // 
            // label_Key_Locked
            // 
            this.label_Key_Locked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Key_Locked.ForeColor = System.Drawing.Color.Red;
            this.label_Key_Locked.Location = new System.Drawing.Point(220, 72);
            this.label_Key_Locked.Name = "label_Key_Locked";
            this.label_Key_Locked.Size = new System.Drawing.Size(126, 16);
            this.label_Key_Locked.TabIndex = 1;
            this.label_Key_Locked.Text = "Key locked";
            // 
            // label_Loco_Connected
            // 
            this.label_Loco_Connected.Location = new System.Drawing.Point(10, 50);
            this.label_Loco_Connected.Name = "label_Loco_Connected";
            this.label_Loco_Connected.Size = new System.Drawing.Size(336, 16);
            this.label_Loco_Connected.TabIndex = 2;
            this.label_Loco_Connected.Text = "No Loco";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 72);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 16);
            this.label29.TabIndex = 3;
            this.label29.Text = "Game time:";
            // 
            // Game_Time
            // 
            this.Game_Time.Location = new System.Drawing.Point(110, 72);
            this.Game_Time.Name = "Game_Time";
            this.Game_Time.Size = new System.Drawing.Size(100, 16);
            this.Game_Time.TabIndex = 4;
            this.Game_Time.Text = "00:00:00";
            // 
            // Digital_Outputs_Gropbox
            // 
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_12);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label26);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_11);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label25);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_10);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label24);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_9);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label23);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_8);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label22);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_7);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label19);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_6);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label10);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_5);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label9);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_4);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label8);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_3);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label7);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_2);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label6);
            this.Digital_Outputs_Gropbox.Controls.Add(this.Output_Button_1);
            this.Digital_Outputs_Gropbox.Controls.Add(this.label5);
            this.Digital_Outputs_Gropbox.Location = new System.Drawing.Point(576, 118);
            this.Digital_Outputs_Gropbox.Name = "Digital_Outputs_Gropbox";
            this.Digital_Outputs_Gropbox.Size = new System.Drawing.Size(356, 206);
            this.Digital_Outputs_Gropbox.TabIndex = 1;
            this.Digital_Outputs_Gropbox.Text = "Digital outputs";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Output 1";
            // 
            // Output_Button_1
            // 
            this.Output_Button_1.Location = new System.Drawing.Point(100, 22);
            this.Output_Button_1.Name = "Output_Button_1";
            this.Output_Button_1.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_1.TabIndex = 1;
            this.Output_Button_1.Text = "Turn On";
            this.Output_Button_1.UseVisualStyleBackColor = true;
            this.Output_Button_1.Click += new System.EventHandler(this.Output_Button_1_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Output 2";
            // 
            // Output_Button_2
            // 
            this.Output_Button_2.Location = new System.Drawing.Point(100, 52);
            this.Output_Button_2.Name = "Output_Button_2";
            this.Output_Button_2.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_2.TabIndex = 3;
            this.Output_Button_2.Text = "Turn On";
            this.Output_Button_2.UseVisualStyleBackColor = true;
            this.Output_Button_2.Click += new System.EventHandler(this.Output_Button_2_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 16);
            this.label7.TabIndex = 4;
            this.label7.Text = "Output 3";
            // 
            // Output_Button_3
            // 
            this.Output_Button_3.Location = new System.Drawing.Point(100, 82);
            this.Output_Button_3.Name = "Output_Button_3";
            this.Output_Button_3.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_3.TabIndex = 5;
            this.Output_Button_3.Text = "Turn On";
            this.Output_Button_3.UseVisualStyleBackColor = true;
            this.Output_Button_3.Click += new System.EventHandler(this.Output_Button_3_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 16);
            this.label8.TabIndex = 6;
            this.label8.Text = "Output 4";
            // 
            // Output_Button_4
            // 
            this.Output_Button_4.Location = new System.Drawing.Point(100, 112);
            this.Output_Button_4.Name = "Output_Button_4";
            this.Output_Button_4.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_4.TabIndex = 7;
            this.Output_Button_4.Text = "Turn On";
            this.Output_Button_4.UseVisualStyleBackColor = true;
            this.Output_Button_4.Click += new System.EventHandler(this.Output_Button_4_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 147);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "Output 5";
            // 
            // Output_Button_5
            // 
            this.Output_Button_5.Location = new System.Drawing.Point(100, 142);
            this.Output_Button_5.Name = "Output_Button_5";
            this.Output_Button_5.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_5.TabIndex = 9;
            this.Output_Button_5.Text = "Turn On";
            this.Output_Button_5.UseVisualStyleBackColor = true;
            this.Output_Button_5.Click += new System.EventHandler(this.Output_Button_5_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 177);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 16);
            this.label10.TabIndex = 10;
            this.label10.Text = "Output 6";
            // 
            // Output_Button_6
            // 
            this.Output_Button_6.Location = new System.Drawing.Point(100, 172);
            this.Output_Button_6.Name = "Output_Button_6";
            this.Output_Button_6.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_6.TabIndex = 11;
            this.Output_Button_6.Text = "Turn On";
            this.Output_Button_6.UseVisualStyleBackColor = true;
            this.Output_Button_6.Click += new System.EventHandler(this.Output_Button_6_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(182, 27);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 16);
            this.label19.TabIndex = 12;
            this.label19.Text = "Output 7";
            // 
            // Output_Button_7
            // 
            this.Output_Button_7.Location = new System.Drawing.Point(272, 22);
            this.Output_Button_7.Name = "Output_Button_7";
            this.Output_Button_7.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_7.TabIndex = 13;
            this.Output_Button_7.Text = "Turn On";
            this.Output_Button_7.UseVisualStyleBackColor = true;
            this.Output_Button_7.Click += new System.EventHandler(this.Output_Button_7_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(182, 57);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(88, 16);
            this.label22.TabIndex = 14;
            this.label22.Text = "Output 8";
            // 
            // Output_Button_8
            // 
            this.Output_Button_8.Location = new System.Drawing.Point(272, 52);
            this.Output_Button_8.Name = "Output_Button_8";
            this.Output_Button_8.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_8.TabIndex = 15;
            this.Output_Button_8.Text = "Turn On";
            this.Output_Button_8.UseVisualStyleBackColor = true;
            this.Output_Button_8.Click += new System.EventHandler(this.Output_Button_8_Click);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(182, 87);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 16);
            this.label23.TabIndex = 16;
            this.label23.Text = "Output 9";
            // 
            // Output_Button_9
            // 
            this.Output_Button_9.Location = new System.Drawing.Point(272, 82);
            this.Output_Button_9.Name = "Output_Button_9";
            this.Output_Button_9.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_9.TabIndex = 17;
            this.Output_Button_9.Text = "Turn On";
            this.Output_Button_9.UseVisualStyleBackColor = true;
            this.Output_Button_9.Click += new System.EventHandler(this.Output_Button_9_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(182, 117);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 16);
            this.label24.TabIndex = 18;
            this.label24.Text = "Output 10";
            // 
            // Output_Button_10
            // 
            this.Output_Button_10.Location = new System.Drawing.Point(272, 112);
            this.Output_Button_10.Name = "Output_Button_10";
            this.Output_Button_10.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_10.TabIndex = 19;
            this.Output_Button_10.Text = "Turn On";
            this.Output_Button_10.UseVisualStyleBackColor = true;
            this.Output_Button_10.Click += new System.EventHandler(this.Output_Button_10_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(182, 147);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 16);
            this.label25.TabIndex = 20;
            this.label25.Text = "Output 11";
            // 
            // Output_Button_11
            // 
            this.Output_Button_11.Location = new System.Drawing.Point(272, 142);
            this.Output_Button_11.Name = "Output_Button_11";
            this.Output_Button_11.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_11.TabIndex = 21;
            this.Output_Button_11.Text = "Turn On";
            this.Output_Button_11.UseVisualStyleBackColor = true;
            this.Output_Button_11.Click += new System.EventHandler(this.Output_Button_11_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(182, 177);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 16);
            this.label26.TabIndex = 22;
            this.label26.Text = "Output 12";
            // 
            // Output_Button_12
            // 
            this.Output_Button_12.Location = new System.Drawing.Point(272, 172);
            this.Output_Button_12.Name = "Output_Button_12";
            this.Output_Button_12.Size = new System.Drawing.Size(74, 26);
            this.Output_Button_12.TabIndex = 23;
            this.Output_Button_12.Text = "Turn On";
            this.Output_Button_12.UseVisualStyleBackColor = true;
            this.Output_Button_12.Click += new System.EventHandler(this.Output_Button_12_Click);
            // 
            // groupBox_Analog_outputs
            // 
            this.groupBox_Analog_outputs.Controls.Add(this.textBox_A_output_5);
            this.groupBox_Analog_outputs.Controls.Add(this.label_A_Output_5);
            this.groupBox_Analog_outputs.Controls.Add(this.textBox_A_output_4);
            this.groupBox_Analog_outputs.Controls.Add(this.label_A_Output_4);
            this.groupBox_Analog_outputs.Controls.Add(this.textBox_A_output_3);
            this.groupBox_Analog_outputs.Controls.Add(this.label_A_Output_3);
            this.groupBox_Analog_outputs.Controls.Add(this.textBox_A_output_2);
            this.groupBox_Analog_outputs.Controls.Add(this.label_A_Output_2);
            this.groupBox_Analog_outputs.Controls.Add(this.textBox_A_output_1);
            this.groupBox_Analog_outputs.Controls.Add(this.label_A_Output_1);
            this.groupBox_Analog_outputs.Location = new System.Drawing.Point(576, 330);
            this.groupBox_Analog_outputs.Name = "groupBox_Analog_outputs";
            this.groupBox_Analog_outputs.Size = new System.Drawing.Size(356, 104);
            this.groupBox_Analog_outputs.TabIndex = 2;
            this.groupBox_Analog_outputs.Text = "Analog outputs";
            // 
            // label_A_Output_1
            // 
            this.label_A_Output_1.Location = new System.Drawing.Point(10, 25);
            this.label_A_Output_1.Name = "label_A_Output_1";
            this.label_A_Output_1.Size = new System.Drawing.Size(96, 16);
            this.label_A_Output_1.TabIndex = 0;
            this.label_A_Output_1.Text = "Analog out 1";
            // 
            // textBox_A_output_1
            // 
            this.textBox_A_output_1.Location = new System.Drawing.Point(108, 22);
            this.textBox_A_output_1.Name = "textBox_A_output_1";
            this.textBox_A_output_1.ReadOnly = true;
            this.textBox_A_output_1.Size = new System.Drawing.Size(62, 20);
            this.textBox_A_output_1.TabIndex = 1;
            this.textBox_A_output_1.Text = "0";
            // 
            // label_A_Output_2
            // 
            this.label_A_Output_2.Location = new System.Drawing.Point(10, 51);
            this.label_A_Output_2.Name = "label_A_Output_2";
            this.label_A_Output_2.Size = new System.Drawing.Size(96, 16);
            this.label_A_Output_2.TabIndex = 2;
            this.label_A_Output_2.Text = "Analog out 2";
            // 
            // textBox_A_output_2
            // 
            this.textBox_A_output_2.Location = new System.Drawing.Point(108, 48);
            this.textBox_A_output_2.Name = "textBox_A_output_2";
            this.textBox_A_output_2.ReadOnly = true;
            this.textBox_A_output_2.Size = new System.Drawing.Size(62, 20);
            this.textBox_A_output_2.TabIndex = 3;
            this.textBox_A_output_2.Text = "0";
            // 
            // label_A_Output_3
            // 
            this.label_A_Output_3.Location = new System.Drawing.Point(10, 77);
            this.label_A_Output_3.Name = "label_A_Output_3";
            this.label_A_Output_3.Size = new System.Drawing.Size(96, 16);
            this.label_A_Output_3.TabIndex = 4;
            this.label_A_Output_3.Text = "Analog out 3";
            // 
            // textBox_A_output_3
            // 
            this.textBox_A_output_3.Location = new System.Drawing.Point(108, 74);
            this.textBox_A_output_3.Name = "textBox_A_output_3";
            this.textBox_A_output_3.ReadOnly = true;
            this.textBox_A_output_3.Size = new System.Drawing.Size(62, 20);
            this.textBox_A_output_3.TabIndex = 5;
            this.textBox_A_output_3.Text = "0";
            // 
            // label_A_Output_4
            // 
            this.label_A_Output_4.Location = new System.Drawing.Point(182, 25);
            this.label_A_Output_4.Name = "label_A_Output_4";
            this.label_A_Output_4.Size = new System.Drawing.Size(96, 16);
            this.label_A_Output_4.TabIndex = 6;
            this.label_A_Output_4.Text = "Analog out 4";
            // 
            // textBox_A_output_4
            // 
            this.textBox_A_output_4.Location = new System.Drawing.Point(280, 22);
            this.textBox_A_output_4.Name = "textBox_A_output_4";
            this.textBox_A_output_4.ReadOnly = true;
            this.textBox_A_output_4.Size = new System.Drawing.Size(62, 20);
            this.textBox_A_output_4.TabIndex = 7;
            this.textBox_A_output_4.Text = "0";
            // 
            // label_A_Output_5
            // 
            this.label_A_Output_5.Location = new System.Drawing.Point(182, 51);
            this.label_A_Output_5.Name = "label_A_Output_5";
            this.label_A_Output_5.Size = new System.Drawing.Size(96, 16);
            this.label_A_Output_5.TabIndex = 8;
            this.label_A_Output_5.Text = "Analog out 5";
            // 
            // textBox_A_output_5
            // 
            this.textBox_A_output_5.Location = new System.Drawing.Point(280, 48);
            this.textBox_A_output_5.Name = "textBox_A_output_5";
            this.textBox_A_output_5.ReadOnly = true;
            this.textBox_A_output_5.Size = new System.Drawing.Size(62, 20);
            this.textBox_A_output_5.TabIndex = 9;
            this.textBox_A_output_5.Text = "0";
            // 
            // groupBox_Display_Info
            // 
            this.groupBox_Display_Info.Controls.Add(this.Train_Driver);
            this.groupBox_Display_Info.Controls.Add(this.label1);
            this.groupBox_Display_Info.Controls.Add(this.Brightness_Lab);
            this.groupBox_Display_Info.Controls.Add(this.label21);
            this.groupBox_Display_Info.Controls.Add(this.Language_Of_Display);
            this.groupBox_Display_Info.Controls.Add(this.label_Display_Language);
            this.groupBox_Display_Info.Controls.Add(this.FC_CODE);
            this.groupBox_Display_Info.Controls.Add(this.label20);
            this.groupBox_Display_Info.Controls.Add(this.Train_Number);
            this.groupBox_Display_Info.Controls.Add(this.label_Stevilka_Vlaka);
            this.groupBox_Display_Info.Location = new System.Drawing.Point(576, 440);
            this.groupBox_Display_Info.Name = "groupBox_Display_Info";
            this.groupBox_Display_Info.Size = new System.Drawing.Size(356, 128);
            this.groupBox_Display_Info.TabIndex = 6;
            this.groupBox_Display_Info.Text = "Display info";
            this.groupBox_Display_Info.Visible = false;
            // 
            // label_Stevilka_Vlaka
            // 
            this.label_Stevilka_Vlaka.AutoSize = true;
            this.label_Stevilka_Vlaka.Location = new System.Drawing.Point(10, 22);
            this.label_Stevilka_Vlaka.Name = "label_Stevilka_Vlaka";
            this.label_Stevilka_Vlaka.Size = new System.Drawing.Size(93, 16);
            this.label_Stevilka_Vlaka.TabIndex = 0;
            this.label_Stevilka_Vlaka.Text = "Train number:";
            // 
            // Train_Number
            // 
            this.Train_Number.Location = new System.Drawing.Point(150, 22);
            this.Train_Number.Name = "Train_Number";
            this.Train_Number.Size = new System.Drawing.Size(196, 16);
            this.Train_Number.TabIndex = 1;
            this.Train_Number.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 16);
            this.label20.TabIndex = 2;
            this.label20.Text = "FC code:";
            // 
            // FC_CODE
            // 
            this.FC_CODE.Location = new System.Drawing.Point(150, 42);
            this.FC_CODE.Name = "FC_CODE";
            this.FC_CODE.Size = new System.Drawing.Size(196, 16);
            this.FC_CODE.TabIndex = 3;
            this.FC_CODE.Text = "0";
            // 
            // label_Display_Language
            // 
            this.label_Display_Language.AutoSize = true;
            this.label_Display_Language.Location = new System.Drawing.Point(10, 62);
            this.label_Display_Language.Name = "label_Display_Language";
            this.label_Display_Language.Size = new System.Drawing.Size(121, 16);
            this.label_Display_Language.TabIndex = 4;
            this.label_Display_Language.Text = "Display language:";
            // 
            // Language_Of_Display
            // 
            this.Language_Of_Display.Location = new System.Drawing.Point(150, 62);
            this.Language_Of_Display.Name = "Language_Of_Display";
            this.Language_Of_Display.Size = new System.Drawing.Size(196, 16);
            this.Language_Of_Display.TabIndex = 5;
            this.Language_Of_Display.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 82);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 16);
            this.label21.TabIndex = 6;
            this.label21.Text = "Brightness:";
            // 
            // Brightness_Lab
            // 
            this.Brightness_Lab.Location = new System.Drawing.Point(150, 82);
            this.Brightness_Lab.Name = "Brightness_Lab";
            this.Brightness_Lab.Size = new System.Drawing.Size(196, 16);
            this.Brightness_Lab.TabIndex = 7;
            this.Brightness_Lab.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 16);
            this.label1.TabIndex = 8;
            this.label1.Text = "Train driver:";
            // 
            // Train_Driver
            // 
            this.Train_Driver.Location = new System.Drawing.Point(150, 102);
            this.Train_Driver.Name = "Train_Driver";
            this.Train_Driver.Size = new System.Drawing.Size(196, 16);
            this.Train_Driver.TabIndex = 9;
            this.Train_Driver.Text = "0";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label18);
            this.groupBox22.Controls.Add(this.groupBox16);
            this.groupBox22.Controls.Add(this.groupBox15);
            this.groupBox22.Location = new System.Drawing.Point(576, 574);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(356, 202);
            this.groupBox22.TabIndex = 7;
            this.groupBox22.Text = "Table console";
            this.groupBox22.Visible = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.button_25kV);
            this.groupBox15.Controls.Add(this.button_15kV);
            this.groupBox15.Controls.Add(this.button_3kv);
            this.groupBox15.Location = new System.Drawing.Point(8, 18);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(340, 56);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.Text = "Voltage";
            // 
            // button_3kv
            // 
            this.button_3kv.Location = new System.Drawing.Point(8, 20);
            this.button_3kv.Name = "button_3kv";
            this.button_3kv.Size = new System.Drawing.Size(100, 26);
            this.button_3kv.TabIndex = 0;
            this.button_3kv.Text = "3 kV";
            this.button_3kv.UseVisualStyleBackColor = true;
            this.button_3kv.Click += new System.EventHandler(this.button_3kv_Click);
            // 
            // button_15kV
            // 
            this.button_15kV.Location = new System.Drawing.Point(118, 20);
            this.button_15kV.Name = "button_15kV";
            this.button_15kV.Size = new System.Drawing.Size(100, 26);
            this.button_15kV.TabIndex = 1;
            this.button_15kV.Text = "15 kV";
            this.button_15kV.UseVisualStyleBackColor = true;
            this.button_15kV.Click += new System.EventHandler(this.button_15kV_Click);
            // 
            // button_25kV
            // 
            this.button_25kV.Location = new System.Drawing.Point(228, 20);
            this.button_25kV.Name = "button_25kV";
            this.button_25kV.Size = new System.Drawing.Size(100, 26);
            this.button_25kV.TabIndex = 2;
            this.button_25kV.Text = "25 kV";
            this.button_25kV.UseVisualStyleBackColor = true;
            this.button_25kV.Click += new System.EventHandler(this.button_25kV_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.button_ETCS_off);
            this.groupBox16.Controls.Add(this.button_ETCS_on);
            this.groupBox16.Controls.Add(this.button_PZB_off);
            this.groupBox16.Controls.Add(this.button_PZB_on);
            this.groupBox16.Controls.Add(this.button_Sifa_off);
            this.groupBox16.Controls.Add(this.button_Sifa_on);
            this.groupBox16.Location = new System.Drawing.Point(8, 78);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(340, 92);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.Text = "Train protection";
            // 
            // button_Sifa_on
            // 
            this.button_Sifa_on.Location = new System.Drawing.Point(8, 20);
            this.button_Sifa_on.Name = "button_Sifa_on";
            this.button_Sifa_on.Size = new System.Drawing.Size(100, 26);
            this.button_Sifa_on.TabIndex = 0;
            this.button_Sifa_on.Text = "Sifa on";
            this.button_Sifa_on.UseVisualStyleBackColor = true;
            this.button_Sifa_on.Click += new System.EventHandler(this.button_Sifa_on_Click);
            // 
            // button_Sifa_off
            // 
            this.button_Sifa_off.Location = new System.Drawing.Point(8, 54);
            this.button_Sifa_off.Name = "button_Sifa_off";
            this.button_Sifa_off.Size = new System.Drawing.Size(100, 26);
            this.button_Sifa_off.TabIndex = 1;
            this.button_Sifa_off.Text = "Sifa off";
            this.button_Sifa_off.UseVisualStyleBackColor = true;
            this.button_Sifa_off.Click += new System.EventHandler(this.button_Sifa_off_Click);
            // 
            // button_PZB_on
            // 
            this.button_PZB_on.Location = new System.Drawing.Point(118, 20);
            this.button_PZB_on.Name = "button_PZB_on";
            this.button_PZB_on.Size = new System.Drawing.Size(100, 26);
            this.button_PZB_on.TabIndex = 2;
            this.button_PZB_on.Text = "PZB on";
            this.button_PZB_on.UseVisualStyleBackColor = true;
            this.button_PZB_on.Click += new System.EventHandler(this.button_PZB_on_Click);
            // 
            // button_PZB_off
            // 
            this.button_PZB_off.Location = new System.Drawing.Point(118, 54);
            this.button_PZB_off.Name = "button_PZB_off";
            this.button_PZB_off.Size = new System.Drawing.Size(100, 26);
            this.button_PZB_off.TabIndex = 3;
            this.button_PZB_off.Text = "PZB off";
            this.button_PZB_off.UseVisualStyleBackColor = true;
            this.button_PZB_off.Click += new System.EventHandler(this.button_PZB_off_Click);
            // 
            // button_ETCS_on
            // 
            this.button_ETCS_on.Location = new System.Drawing.Point(228, 20);
            this.button_ETCS_on.Name = "button_ETCS_on";
            this.button_ETCS_on.Size = new System.Drawing.Size(100, 26);
            this.button_ETCS_on.TabIndex = 4;
            this.button_ETCS_on.Text = "ETCS on";
            this.button_ETCS_on.UseVisualStyleBackColor = true;
            this.button_ETCS_on.Click += new System.EventHandler(this.button_ETCS_on_Click);
            // 
            // button_ETCS_off
            // 
            this.button_ETCS_off.Location = new System.Drawing.Point(228, 54);
            this.button_ETCS_off.Name = "button_ETCS_off";
            this.button_ETCS_off.Size = new System.Drawing.Size(100, 26);
            this.button_ETCS_off.TabIndex = 5;
            this.button_ETCS_off.Text = "ETCS off";
            this.button_ETCS_off.UseVisualStyleBackColor = true;
            this.button_ETCS_off.Click += new System.EventHandler(this.button_ETCS_off_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 178);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(303, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "Works while the middle display is connected";
            // 
            // Label_Loco
            // 
            this.Label_Loco.AutoSize = true;
            this.Label_Loco.Location = new System.Drawing.Point(12, 26);
            this.Label_Loco.Name = "Label_Loco";
            this.Label_Loco.Size = new System.Drawing.Size(37, 16);
            this.Label_Loco.TabIndex = 0;
            this.Label_Loco.Text = "Loco:";
            // 
            // Label_Loco_Name
            // 
            this.Label_Loco_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Loco_Name.Location = new System.Drawing.Point(60, 24);
            this.Label_Loco_Name.Name = "Label_Loco_Name";
            this.Label_Loco_Name.Size = new System.Drawing.Size(560, 20);
            this.Label_Loco_Name.TabIndex = 1;
            this.Label_Loco_Name.Text = "No loco connected";
            // 
            // Save_Setting_Loco
            // 
            this.Save_Setting_Loco.Location = new System.Drawing.Point(764, 18);
            this.Save_Setting_Loco.Name = "Save_Setting_Loco";
            this.Save_Setting_Loco.Size = new System.Drawing.Size(164, 30);
            this.Save_Setting_Loco.TabIndex = 2;
            this.Save_Setting_Loco.Text = "Save loco settings";
            this.Save_Setting_Loco.UseVisualStyleBackColor = true;
            this.Save_Setting_Loco.Click += new System.EventHandler(this.Save_Setting_Loco_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Button_Clear_Dig_Inputs);
            this.groupBox2.Controls.Add(this.Button_Save_Dig_Inputs);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Location = new System.Drawing.Point(10, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 140);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.Text = "Digital inputs";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBox_Select_Inputs);
            this.groupBox4.Location = new System.Drawing.Point(10, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(310, 56);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "Desk input";
            // 
            // comboBox_Select_Inputs
            // 
            this.comboBox_Select_Inputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Select_Inputs.FormattingEnabled = true;
            this.comboBox_Select_Inputs.Items.AddRange(new object[] {
            "Input_1",
            "Input_2",
            "Input_3",
            "Input_4",
            "Input_5",
            "Input_6",
            "Input_7",
            "Input_8",
            "Input_9",
            "Input_10",
            "Input_11",
            "Input_12",
            "Input_13",
            "Input_14",
            "Input_15",
            "Input_16",
            "Input_17",
            "Input_18",
            "Input_19",
            "Input_20",
            "Input_21",
            "Input_22",
            "Input_23",
            "Input_24",
            "Input_25",
            "Input_26",
            "Input_27",
            "Input_28",
            "Input_29",
            "Input_30"});
            this.comboBox_Select_Inputs.Location = new System.Drawing.Point(10, 22);
            this.comboBox_Select_Inputs.Name = "comboBox_Select_Inputs";
            this.comboBox_Select_Inputs.Size = new System.Drawing.Size(290, 21);
            this.comboBox_Select_Inputs.TabIndex = 0;
            this.comboBox_Select_Inputs.SelectedIndexChanged += new System.EventHandler(this.comboBox_Select_Inputs_SelectedIndexChanged);
            // 
            // Button_Save_Dig_Inputs
            // 
            this.Button_Save_Dig_Inputs.Location = new System.Drawing.Point(10, 92);
            this.Button_Save_Dig_Inputs.Name = "Button_Save_Dig_Inputs";
            this.Button_Save_Dig_Inputs.Size = new System.Drawing.Size(100, 30);
            this.Button_Save_Dig_Inputs.TabIndex = 1;
            this.Button_Save_Dig_Inputs.Text = "Save";
            this.Button_Save_Dig_Inputs.UseVisualStyleBackColor = true;
            this.Button_Save_Dig_Inputs.Click += new System.EventHandler(this.Button_Save_Dig_Inputs_Click);
            // 
            // Button_Clear_Dig_Inputs
            // 
            this.Button_Clear_Dig_Inputs.Location = new System.Drawing.Point(120, 92);
            this.Button_Clear_Dig_Inputs.Name = "Button_Clear_Dig_Inputs";
            this.Button_Clear_Dig_Inputs.Size = new System.Drawing.Size(100, 30);
            this.Button_Clear_Dig_Inputs.TabIndex = 2;
            this.Button_Clear_Dig_Inputs.Text = "Clear";
            this.Button_Clear_Dig_Inputs.UseVisualStyleBackColor = true;
            this.Button_Clear_Dig_Inputs.Click += new System.EventHandler(this.Button_Clear_Dig_Inputs_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.In_Max_1_textBox);
            this.groupBox3.Controls.Add(this.Max_In_1_Number);
            this.groupBox3.Controls.Add(this.In_Min_1_textBox);
            this.groupBox3.Controls.Add(this.Min_In_1_Number);
            this.groupBox3.Controls.Add(this.checkBox_In_1);
            this.groupBox3.Controls.Add(this.comboBox_In_1);
            this.groupBox3.Location = new System.Drawing.Point(348, 58);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 140);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.Text = "Controller";
            // 
            // comboBox_In_1
            // 
            this.comboBox_In_1.FormattingEnabled = true;
            this.comboBox_In_1.Location = new System.Drawing.Point(10, 22);
            this.comboBox_In_1.Name = "comboBox_In_1";
            this.comboBox_In_1.Size = new System.Drawing.Size(380, 21);
            this.comboBox_In_1.TabIndex = 0;
            this.comboBox_In_1.SelectedIndexChanged += new System.EventHandler(this.comboBox_In_1_SelectedIndexChanged);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.Digital_Inputs_Control_State);
            this.groupBox27.Location = new System.Drawing.Point(756, 58);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(172, 140);
            this.groupBox27.TabIndex = 5;
            this.groupBox27.Text = "Controller value";
            // 
            // Digital_Inputs_Control_State
            // 
            this.Digital_Inputs_Control_State.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Digital_Inputs_Control_State.Location = new System.Drawing.Point(12, 30);
            this.Digital_Inputs_Control_State.Name = "Digital_Inputs_Control_State";
            this.Digital_Inputs_Control_State.Size = new System.Drawing.Size(150, 20);
            this.Digital_Inputs_Control_State.TabIndex = 0;
            this.Digital_Inputs_Control_State.Text = "0";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Button_Clear_Dig_Outputs);
            this.groupBox5.Controls.Add(this.Button_Save_Dig_Outputs);
            this.groupBox5.Controls.Add(this.groupBox10);
            this.groupBox5.Location = new System.Drawing.Point(10, 208);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(330, 140);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.Text = "Digital outputs";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.comboBox_Select_Ouput);
            this.groupBox10.Location = new System.Drawing.Point(10, 20);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(310, 56);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.Text = "Desk output";
            // 
            // comboBox_Select_Ouput
            // 
            this.comboBox_Select_Ouput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Select_Ouput.FormattingEnabled = true;
            this.comboBox_Select_Ouput.Items.AddRange(new object[] {
            "Output 1",
            "Output 2",
            "Output 3",
            "Output 4",
            "Output 5",
            "Output 6",
            "Output 7",
            "Output 8",
            "Output 9",
            "Output 10",
            "Output 11",
            "Output 12"});
            this.comboBox_Select_Ouput.Location = new System.Drawing.Point(10, 22);
            this.comboBox_Select_Ouput.Name = "comboBox_Select_Ouput";
            this.comboBox_Select_Ouput.Size = new System.Drawing.Size(290, 21);
            this.comboBox_Select_Ouput.TabIndex = 0;
            this.comboBox_Select_Ouput.SelectedIndexChanged += new System.EventHandler(this.comboBox_Select_Ouput_SelectedIndexChanged);
            // 
            // Button_Save_Dig_Outputs
            // 
            this.Button_Save_Dig_Outputs.Location = new System.Drawing.Point(10, 92);
            this.Button_Save_Dig_Outputs.Name = "Button_Save_Dig_Outputs";
            this.Button_Save_Dig_Outputs.Size = new System.Drawing.Size(100, 30);
            this.Button_Save_Dig_Outputs.TabIndex = 1;
            this.Button_Save_Dig_Outputs.Text = "Save";
            this.Button_Save_Dig_Outputs.UseVisualStyleBackColor = true;
            this.Button_Save_Dig_Outputs.Click += new System.EventHandler(this.Button_Save_Dig_Outputs_Click);
            // 
            // Button_Clear_Dig_Outputs
            // 
            this.Button_Clear_Dig_Outputs.Location = new System.Drawing.Point(120, 92);
            this.Button_Clear_Dig_Outputs.Name = "Button_Clear_Dig_Outputs";
            this.Button_Clear_Dig_Outputs.Size = new System.Drawing.Size(100, 30);
            this.Button_Clear_Dig_Outputs.TabIndex = 2;
            this.Button_Clear_Dig_Outputs.Text = "Clear";
            this.Button_Clear_Dig_Outputs.UseVisualStyleBackColor = true;
            this.Button_Clear_Dig_Outputs.Click += new System.EventHandler(this.Button_Clear_Dig_Outputs_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.Out_Max_1_textBox);
            this.groupBox11.Controls.Add(this.Max_Out_1_Number);
            this.groupBox11.Controls.Add(this.Out_Min_1_textBox);
            this.groupBox11.Controls.Add(this.Min_Out_1_Number);
            this.groupBox11.Controls.Add(this.checkBox_Max_Value_Digital_Outputs);
            this.groupBox11.Controls.Add(this.comboBox_Output_1);
            this.groupBox11.Location = new System.Drawing.Point(348, 208);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(400, 140);
            this.groupBox11.TabIndex = 7;
            this.groupBox11.Text = "Controller";
            // 
            // comboBox_Output_1
            // 
            this.comboBox_Output_1.FormattingEnabled = true;
            this.comboBox_Output_1.Location = new System.Drawing.Point(10, 22);
            this.comboBox_Output_1.Name = "comboBox_Output_1";
            this.comboBox_Output_1.Size = new System.Drawing.Size(380, 21);
            this.comboBox_Output_1.TabIndex = 0;
            this.comboBox_Output_1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Output_1_SelectedIndexChanged);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.Digital_Outputs_Control_State);
            this.groupBox28.Location = new System.Drawing.Point(756, 208);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(172, 140);
            this.groupBox28.TabIndex = 8;
            this.groupBox28.Text = "Controller value";
            // 
            // Digital_Outputs_Control_State
            // 
            this.Digital_Outputs_Control_State.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Digital_Outputs_Control_State.Location = new System.Drawing.Point(12, 30);
            this.Digital_Outputs_Control_State.Name = "Digital_Outputs_Control_State";
            this.Digital_Outputs_Control_State.Size = new System.Drawing.Size(150, 20);
            this.Digital_Outputs_Control_State.TabIndex = 0;
            this.Digital_Outputs_Control_State.Text = "0";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button_Analog_Clear);
            this.groupBox12.Controls.Add(this.button_Analog_Save);
            this.groupBox12.Controls.Add(this.groupBox13);
            this.groupBox12.Location = new System.Drawing.Point(10, 358);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(330, 140);
            this.groupBox12.TabIndex = 9;
            this.groupBox12.Text = "Analog inputs";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.comboBox_Select_Analog_Port);
            this.groupBox13.Location = new System.Drawing.Point(10, 20);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(310, 56);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.Text = "Desk analog input";
            // 
            // comboBox_Select_Analog_Port
            // 
            this.comboBox_Select_Analog_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Select_Analog_Port.FormattingEnabled = true;
            this.comboBox_Select_Analog_Port.Items.AddRange(new object[] {
            "Analog Input 1",
            "Analog Input 2",
            "Analog Input 3",
            "Analog Input 4",
            "Analog Input 5"});
            this.comboBox_Select_Analog_Port.Location = new System.Drawing.Point(10, 22);
            this.comboBox_Select_Analog_Port.Name = "comboBox_Select_Analog_Port";
            this.comboBox_Select_Analog_Port.Size = new System.Drawing.Size(290, 21);
            this.comboBox_Select_Analog_Port.TabIndex = 0;
            this.comboBox_Select_Analog_Port.SelectedIndexChanged += new System.EventHandler(this.comboBox_Select_Analog_Port_SelectedIndexChanged);
            // 
            // button_Analog_Save
            // 
            this.button_Analog_Save.Location = new System.Drawing.Point(10, 92);
            this.button_Analog_Save.Name = "button_Analog_Save";
            this.button_Analog_Save.Size = new System.Drawing.Size(100, 30);
            this.button_Analog_Save.TabIndex = 1;
            this.button_Analog_Save.Text = "Save";
            this.button_Analog_Save.UseVisualStyleBackColor = true;
            this.button_Analog_Save.Click += new System.EventHandler(this.button_Analog_Save_Click);
            // 
            // button_Analog_Clear
            // 
            this.button_Analog_Clear.Location = new System.Drawing.Point(120, 92);
            this.button_Analog_Clear.Name = "button_Analog_Clear";
            this.button_Analog_Clear.Size = new System.Drawing.Size(100, 30);
            this.button_Analog_Clear.TabIndex = 2;
            this.button_Analog_Clear.Text = "Clear";
            this.button_Analog_Clear.UseVisualStyleBackColor = true;
            this.button_Analog_Clear.Click += new System.EventHandler(this.button_Analog_Clear_Click);
            // 
            // groupBox_Lever_1
            // 
            this.groupBox_Lever_1.Controls.Add(this.Max_Ana_Number);
            this.groupBox_Lever_1.Controls.Add(this.label4);
            this.groupBox_Lever_1.Controls.Add(this.Min_Ana_Number);
            this.groupBox_Lever_1.Controls.Add(this.label3);
            this.groupBox_Lever_1.Controls.Add(this.comboBox_Analog_1);
            this.groupBox_Lever_1.Location = new System.Drawing.Point(348, 358);
            this.groupBox_Lever_1.Name = "groupBox_Lever_1";
            this.groupBox_Lever_1.Size = new System.Drawing.Size(400, 140);
            this.groupBox_Lever_1.TabIndex = 10;
            this.groupBox_Lever_1.Text = "Controller";
            // 
            // comboBox_Analog_1
            // 
            this.comboBox_Analog_1.FormattingEnabled = true;
            this.comboBox_Analog_1.Location = new System.Drawing.Point(10, 22);
            this.comboBox_Analog_1.Name = "comboBox_Analog_1";
            this.comboBox_Analog_1.Size = new System.Drawing.Size(380, 21);
            this.comboBox_Analog_1.TabIndex = 0;
            this.comboBox_Analog_1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Analog_1_SelectedIndexChanged_1);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.Analog_Input_Control_State);
            this.groupBox23.Location = new System.Drawing.Point(756, 358);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(172, 140);
            this.groupBox23.TabIndex = 11;
            this.groupBox23.Text = "Controller value";
            // 
            // Analog_Input_Control_State
            // 
            this.Analog_Input_Control_State.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Analog_Input_Control_State.Location = new System.Drawing.Point(12, 30);
            this.Analog_Input_Control_State.Name = "Analog_Input_Control_State";
            this.Analog_Input_Control_State.Size = new System.Drawing.Size(150, 20);
            this.Analog_Input_Control_State.TabIndex = 0;
            this.Analog_Input_Control_State.Text = "0";
            // 
            // groupBox_Analog_Ouputs
            // 
            this.groupBox_Analog_Ouputs.Controls.Add(this.button_Analog_O_Clear);
            this.groupBox_Analog_Ouputs.Controls.Add(this.button_Analog_O_Save);
            this.groupBox_Analog_Ouputs.Controls.Add(this.groupBox24);
            this.groupBox_Analog_Ouputs.Location = new System.Drawing.Point(10, 508);
            this.groupBox_Analog_Ouputs.Name = "groupBox_Analog_Ouputs";
            this.groupBox_Analog_Ouputs.Size = new System.Drawing.Size(330, 140);
            this.groupBox_Analog_Ouputs.TabIndex = 12;
            this.groupBox_Analog_Ouputs.Text = "Analog outputs";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.comboBox_Analog_O_Select);
            this.groupBox24.Location = new System.Drawing.Point(10, 20);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(310, 56);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.Text = "Desk analog output";
            // 
            // comboBox_Analog_O_Select
            // 
            this.comboBox_Analog_O_Select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Analog_O_Select.FormattingEnabled = true;
            this.comboBox_Analog_O_Select.Items.AddRange(new object[] {
            "Analog Output 1",
            "Analog Output 2",
            "Analog Output 3",
            "Analog Output 4",
            "Analog Output 5"});
            this.comboBox_Analog_O_Select.Location = new System.Drawing.Point(10, 22);
            this.comboBox_Analog_O_Select.Name = "comboBox_Analog_O_Select";
            this.comboBox_Analog_O_Select.Size = new System.Drawing.Size(290, 21);
            this.comboBox_Analog_O_Select.TabIndex = 0;
            this.comboBox_Analog_O_Select.SelectedIndexChanged += new System.EventHandler(this.comboBox_Analog_O_Select_SelectedIndexChanged);
            // 
            // button_Analog_O_Save
            // 
            this.button_Analog_O_Save.Location = new System.Drawing.Point(10, 92);
            this.button_Analog_O_Save.Name = "button_Analog_O_Save";
            this.button_Analog_O_Save.Size = new System.Drawing.Size(100, 30);
            this.button_Analog_O_Save.TabIndex = 1;
            this.button_Analog_O_Save.Text = "Save";
            this.button_Analog_O_Save.UseVisualStyleBackColor = true;
            this.button_Analog_O_Save.Click += new System.EventHandler(this.button_Analog_O_Save_Click);
            // 
            // button_Analog_O_Clear
            // 
            this.button_Analog_O_Clear.Location = new System.Drawing.Point(120, 92);
            this.button_Analog_O_Clear.Name = "button_Analog_O_Clear";
            this.button_Analog_O_Clear.Size = new System.Drawing.Size(100, 30);
            this.button_Analog_O_Clear.TabIndex = 2;
            this.button_Analog_O_Clear.Text = "Clear";
            this.button_Analog_O_Clear.UseVisualStyleBackColor = true;
            this.button_Analog_O_Clear.Click += new System.EventHandler(this.button_Analog_O_Clear_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.Max_Ana_O_Number);
            this.groupBox25.Controls.Add(this.label28);
            this.groupBox25.Controls.Add(this.Min_Ana_O_Number);
            this.groupBox25.Controls.Add(this.label27);
            this.groupBox25.Controls.Add(this.comboBox_Analog_O);
            this.groupBox25.Location = new System.Drawing.Point(348, 508);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(400, 140);
            this.groupBox25.TabIndex = 13;
            this.groupBox25.Text = "Controller";
            // 
            // comboBox_Analog_O
            // 
            this.comboBox_Analog_O.FormattingEnabled = true;
            this.comboBox_Analog_O.Location = new System.Drawing.Point(10, 22);
            this.comboBox_Analog_O.Name = "comboBox_Analog_O";
            this.comboBox_Analog_O.Size = new System.Drawing.Size(380, 21);
            this.comboBox_Analog_O.TabIndex = 0;
            this.comboBox_Analog_O.SelectedIndexChanged += new System.EventHandler(this.comboBox_Analog_O_SelectedIndexChanged);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.Analog_Outputs_Control_State);
            this.groupBox26.Location = new System.Drawing.Point(756, 508);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(172, 140);
            this.groupBox26.TabIndex = 14;
            this.groupBox26.Text = "Controller value";
            // 
            // Analog_Outputs_Control_State
            // 
            this.Analog_Outputs_Control_State.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Analog_Outputs_Control_State.Location = new System.Drawing.Point(12, 30);
            this.Analog_Outputs_Control_State.Name = "Analog_Outputs_Control_State";
            this.Analog_Outputs_Control_State.Size = new System.Drawing.Size(150, 20);
            this.Analog_Outputs_Control_State.TabIndex = 0;
            this.Analog_Outputs_Control_State.Text = "0";
            // 
            // checkBox_In_1
            // 
            this.checkBox_In_1.Location = new System.Drawing.Point(10, 54);
            this.checkBox_In_1.Name = "checkBox_In_1";
            this.checkBox_In_1.Size = new System.Drawing.Size(300, 21);
            this.checkBox_In_1.TabIndex = 1;
            this.checkBox_In_1.Text = "Only the on value is sent";
            this.checkBox_In_1.UseVisualStyleBackColor = true;
            // 
            // Min_In_1_Number
            // 
            this.Min_In_1_Number.AutoSize = true;
            this.Min_In_1_Number.Location = new System.Drawing.Point(10, 94);
            this.Min_In_1_Number.Name = "Min_In_1_Number";
            this.Min_In_1_Number.Size = new System.Drawing.Size(30, 16);
            this.Min_In_1_Number.TabIndex = 2;
            this.Min_In_1_Number.Text = "Min:";
            // 
            // In_Min_1_textBox
            // 
            this.In_Min_1_textBox.Location = new System.Drawing.Point(60, 91);
            this.In_Min_1_textBox.Name = "In_Min_1_textBox";
            this.In_Min_1_textBox.Size = new System.Drawing.Size(90, 20);
            this.In_Min_1_textBox.TabIndex = 3;
            this.In_Min_1_textBox.Text = "0";
            this.In_Min_1_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.In_Min_1_textBox_KeyPress);
            this.In_Min_1_textBox.Leave += new System.EventHandler(this.In_Min_1_textBox_Leave);
            // 
            // Max_In_1_Number
            // 
            this.Max_In_1_Number.AutoSize = true;
            this.Max_In_1_Number.Location = new System.Drawing.Point(180, 94);
            this.Max_In_1_Number.Name = "Max_In_1_Number";
            this.Max_In_1_Number.Size = new System.Drawing.Size(30, 16);
            this.Max_In_1_Number.TabIndex = 4;
            this.Max_In_1_Number.Text = "Max:";
            // 
            // In_Max_1_textBox
            // 
            this.In_Max_1_textBox.Location = new System.Drawing.Point(230, 91);
            this.In_Max_1_textBox.Name = "In_Max_1_textBox";
            this.In_Max_1_textBox.Size = new System.Drawing.Size(90, 20);
            this.In_Max_1_textBox.TabIndex = 5;
            this.In_Max_1_textBox.Text = "1";
            this.In_Max_1_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.In_Max_1_textBox_KeyPress);
            this.In_Max_1_textBox.MouseLeave += new System.EventHandler(this.In_Max_1_textBox_MouseLeave);
            this.In_Max_1_textBox.Leave += new System.EventHandler(this.In_Max_1_textBox_MouseLeave);
            // 
            // checkBox_Max_Value_Digital_Outputs
            // 
            this.checkBox_Max_Value_Digital_Outputs.Location = new System.Drawing.Point(10, 54);
            this.checkBox_Max_Value_Digital_Outputs.Name = "checkBox_Max_Value_Digital_Outputs";
            this.checkBox_Max_Value_Digital_Outputs.Size = new System.Drawing.Size(300, 21);
            this.checkBox_Max_Value_Digital_Outputs.TabIndex = 1;
            this.checkBox_Max_Value_Digital_Outputs.Text = "Only the max value counts";
            this.checkBox_Max_Value_Digital_Outputs.UseVisualStyleBackColor = true;
            // 
            // Min_Out_1_Number
            // 
            this.Min_Out_1_Number.AutoSize = true;
            this.Min_Out_1_Number.Location = new System.Drawing.Point(10, 94);
            this.Min_Out_1_Number.Name = "Min_Out_1_Number";
            this.Min_Out_1_Number.Size = new System.Drawing.Size(30, 16);
            this.Min_Out_1_Number.TabIndex = 2;
            this.Min_Out_1_Number.Text = "Min:";
            // 
            // Out_Min_1_textBox
            // 
            this.Out_Min_1_textBox.Location = new System.Drawing.Point(60, 91);
            this.Out_Min_1_textBox.Name = "Out_Min_1_textBox";
            this.Out_Min_1_textBox.Size = new System.Drawing.Size(90, 20);
            this.Out_Min_1_textBox.TabIndex = 3;
            this.Out_Min_1_textBox.Text = "0";
            this.Out_Min_1_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Out_Min_1_textBox_KeyPress);
            this.Out_Min_1_textBox.MouseLeave += new System.EventHandler(this.Out_Min_1_textBox_MouseLeave);
            this.Out_Min_1_textBox.Leave += new System.EventHandler(this.Out_Min_1_textBox_MouseLeave);
            // 
            // Max_Out_1_Number
            // 
            this.Max_Out_1_Number.AutoSize = true;
            this.Max_Out_1_Number.Location = new System.Drawing.Point(180, 94);
            this.Max_Out_1_Number.Name = "Max_Out_1_Number";
            this.Max_Out_1_Number.Size = new System.Drawing.Size(30, 16);
            this.Max_Out_1_Number.TabIndex = 4;
            this.Max_Out_1_Number.Text = "Max:";
            // 
            // Out_Max_1_textBox
            // 
            this.Out_Max_1_textBox.Location = new System.Drawing.Point(230, 91);
            this.Out_Max_1_textBox.Name = "Out_Max_1_textBox";
            this.Out_Max_1_textBox.Size = new System.Drawing.Size(90, 20);
            this.Out_Max_1_textBox.TabIndex = 5;
            this.Out_Max_1_textBox.Text = "1";
            this.Out_Max_1_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Out_Max_1_textBox_KeyPress);
            this.Out_Max_1_textBox.MouseLeave += new System.EventHandler(this.Out_Max_1_textBox_MouseLeave);
            this.Out_Max_1_textBox.Leave += new System.EventHandler(this.Out_Max_1_textBox_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Min:";
            // 
            // Min_Ana_Number
            // 
            this.Min_Ana_Number.Location = new System.Drawing.Point(60, 64);
            this.Min_Ana_Number.Name = "Min_Ana_Number";
            this.Min_Ana_Number.Size = new System.Drawing.Size(110, 16);
            this.Min_Ana_Number.TabIndex = 2;
            this.Min_Ana_Number.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Max:";
            // 
            // Max_Ana_Number
            // 
            this.Max_Ana_Number.Location = new System.Drawing.Point(230, 64);
            this.Max_Ana_Number.Name = "Max_Ana_Number";
            this.Max_Ana_Number.Size = new System.Drawing.Size(110, 16);
            this.Max_Ana_Number.TabIndex = 4;
            this.Max_Ana_Number.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 64);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 16);
            this.label27.TabIndex = 1;
            this.label27.Text = "Min:";
            // 
            // Min_Ana_O_Number
            // 
            this.Min_Ana_O_Number.Location = new System.Drawing.Point(60, 64);
            this.Min_Ana_O_Number.Name = "Min_Ana_O_Number";
            this.Min_Ana_O_Number.Size = new System.Drawing.Size(110, 16);
            this.Min_Ana_O_Number.TabIndex = 2;
            this.Min_Ana_O_Number.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(180, 64);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(30, 16);
            this.label28.TabIndex = 3;
            this.label28.Text = "Max:";
            // 
            // Max_Ana_O_Number
            // 
            this.Max_Ana_O_Number.Location = new System.Drawing.Point(230, 64);
            this.Max_Ana_O_Number.Name = "Max_Ana_O_Number";
            this.Max_Ana_O_Number.Size = new System.Drawing.Size(110, 16);
            this.Max_Ana_O_Number.TabIndex = 4;
            this.Max_Ana_O_Number.Text = "0";
            // 
            // comboBox_Selected_control
            // 
            this.comboBox_Selected_control.FormattingEnabled = true;
            this.comboBox_Selected_control.Location = new System.Drawing.Point(10, 790);
            this.comboBox_Selected_control.Name = "comboBox_Selected_control";
            this.comboBox_Selected_control.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_control.TabIndex = 15;
            this.comboBox_Selected_control.Visible = false;
            // 
            // comboBox_Selected_control_It_Is_True
            // 
            this.comboBox_Selected_control_It_Is_True.FormattingEnabled = true;
            this.comboBox_Selected_control_It_Is_True.Location = new System.Drawing.Point(76, 790);
            this.comboBox_Selected_control_It_Is_True.Name = "comboBox_Selected_control_It_Is_True";
            this.comboBox_Selected_control_It_Is_True.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_control_It_Is_True.TabIndex = 16;
            this.comboBox_Selected_control_It_Is_True.Visible = false;
            // 
            // comboBox_Selected_control_It_Is
            // 
            this.comboBox_Selected_control_It_Is.FormattingEnabled = true;
            this.comboBox_Selected_control_It_Is.Location = new System.Drawing.Point(142, 790);
            this.comboBox_Selected_control_It_Is.Name = "comboBox_Selected_control_It_Is";
            this.comboBox_Selected_control_It_Is.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_control_It_Is.TabIndex = 17;
            this.comboBox_Selected_control_It_Is.Visible = false;
            // 
            // comboBox_Selected_control_Min
            // 
            this.comboBox_Selected_control_Min.FormattingEnabled = true;
            this.comboBox_Selected_control_Min.Location = new System.Drawing.Point(208, 790);
            this.comboBox_Selected_control_Min.Name = "comboBox_Selected_control_Min";
            this.comboBox_Selected_control_Min.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_control_Min.TabIndex = 18;
            this.comboBox_Selected_control_Min.Visible = false;
            // 
            // comboBox_Selected_control_Max
            // 
            this.comboBox_Selected_control_Max.FormattingEnabled = true;
            this.comboBox_Selected_control_Max.Location = new System.Drawing.Point(274, 790);
            this.comboBox_Selected_control_Max.Name = "comboBox_Selected_control_Max";
            this.comboBox_Selected_control_Max.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_control_Max.TabIndex = 19;
            this.comboBox_Selected_control_Max.Visible = false;
            // 
            // comboBox_Selected_control_Selected
            // 
            this.comboBox_Selected_control_Selected.FormattingEnabled = true;
            this.comboBox_Selected_control_Selected.Location = new System.Drawing.Point(340, 790);
            this.comboBox_Selected_control_Selected.Name = "comboBox_Selected_control_Selected";
            this.comboBox_Selected_control_Selected.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_control_Selected.TabIndex = 20;
            this.comboBox_Selected_control_Selected.Visible = false;
            // 
            // comboBox_Selected_Out
            // 
            this.comboBox_Selected_Out.FormattingEnabled = true;
            this.comboBox_Selected_Out.Location = new System.Drawing.Point(406, 790);
            this.comboBox_Selected_Out.Name = "comboBox_Selected_Out";
            this.comboBox_Selected_Out.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_Out.TabIndex = 21;
            this.comboBox_Selected_Out.Visible = false;
            // 
            // comboBox_Selected_Out_Num
            // 
            this.comboBox_Selected_Out_Num.FormattingEnabled = true;
            this.comboBox_Selected_Out_Num.Location = new System.Drawing.Point(472, 790);
            this.comboBox_Selected_Out_Num.Name = "comboBox_Selected_Out_Num";
            this.comboBox_Selected_Out_Num.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_Out_Num.TabIndex = 22;
            this.comboBox_Selected_Out_Num.Visible = false;
            // 
            // comboBox_Selected_Out_Min
            // 
            this.comboBox_Selected_Out_Min.FormattingEnabled = true;
            this.comboBox_Selected_Out_Min.Location = new System.Drawing.Point(538, 790);
            this.comboBox_Selected_Out_Min.Name = "comboBox_Selected_Out_Min";
            this.comboBox_Selected_Out_Min.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_Out_Min.TabIndex = 23;
            this.comboBox_Selected_Out_Min.Visible = false;
            // 
            // comboBox_Selected_Out_Max
            // 
            this.comboBox_Selected_Out_Max.FormattingEnabled = true;
            this.comboBox_Selected_Out_Max.Location = new System.Drawing.Point(604, 790);
            this.comboBox_Selected_Out_Max.Name = "comboBox_Selected_Out_Max";
            this.comboBox_Selected_Out_Max.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Selected_Out_Max.TabIndex = 24;
            this.comboBox_Selected_Out_Max.Visible = false;
            // 
            // comboBox_Analog_Out
            // 
            this.comboBox_Analog_Out.FormattingEnabled = true;
            this.comboBox_Analog_Out.Location = new System.Drawing.Point(670, 790);
            this.comboBox_Analog_Out.Name = "comboBox_Analog_Out";
            this.comboBox_Analog_Out.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Analog_Out.TabIndex = 25;
            this.comboBox_Analog_Out.Visible = false;
            // 
            // comboBox_Analog_Out_Num
            // 
            this.comboBox_Analog_Out_Num.FormattingEnabled = true;
            this.comboBox_Analog_Out_Num.Location = new System.Drawing.Point(736, 790);
            this.comboBox_Analog_Out_Num.Name = "comboBox_Analog_Out_Num";
            this.comboBox_Analog_Out_Num.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Analog_Out_Num.TabIndex = 26;
            this.comboBox_Analog_Out_Num.Visible = false;
            // 
            // comboBox_Analog_Min
            // 
            this.comboBox_Analog_Min.FormattingEnabled = true;
            this.comboBox_Analog_Min.Location = new System.Drawing.Point(802, 790);
            this.comboBox_Analog_Min.Name = "comboBox_Analog_Min";
            this.comboBox_Analog_Min.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Analog_Min.TabIndex = 27;
            this.comboBox_Analog_Min.Visible = false;
            // 
            // comboBox_Analog_Max
            // 
            this.comboBox_Analog_Max.FormattingEnabled = true;
            this.comboBox_Analog_Max.Location = new System.Drawing.Point(868, 790);
            this.comboBox_Analog_Max.Name = "comboBox_Analog_Max";
            this.comboBox_Analog_Max.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Analog_Max.TabIndex = 28;
            this.comboBox_Analog_Max.Visible = false;
            // 
            // button_Add_IO
            // 
            this.button_Add_IO.Location = new System.Drawing.Point(10, 24);
            this.button_Add_IO.Name = "button_Add_IO";
            this.button_Add_IO.Size = new System.Drawing.Size(100, 30);
            this.button_Add_IO.TabIndex = 0;
            this.button_Add_IO.Text = "Add";
            this.button_Add_IO.UseVisualStyleBackColor = true;
            this.button_Add_IO.Click += new System.EventHandler(this.button_Add_IO_Click);
            // 
            // button_Remove_IO
            // 
            this.button_Remove_IO.Location = new System.Drawing.Point(116, 24);
            this.button_Remove_IO.Name = "button_Remove_IO";
            this.button_Remove_IO.Size = new System.Drawing.Size(100, 30);
            this.button_Remove_IO.TabIndex = 1;
            this.button_Remove_IO.Text = "Remove";
            this.button_Remove_IO.UseVisualStyleBackColor = true;
            this.button_Remove_IO.Click += new System.EventHandler(this.button_Remove_IO_Click);
            // 
            // button_Save_IO
            // 
            this.button_Save_IO.Location = new System.Drawing.Point(222, 24);
            this.button_Save_IO.Name = "button_Save_IO";
            this.button_Save_IO.Size = new System.Drawing.Size(100, 30);
            this.button_Save_IO.TabIndex = 2;
            this.button_Save_IO.Text = "Save";
            this.button_Save_IO.UseVisualStyleBackColor = true;
            this.button_Save_IO.Click += new System.EventHandler(this.button_Save_IO_Click);
            // 
            // button_Save_Template_IO
            // 
            this.button_Save_Template_IO.Location = new System.Drawing.Point(420, 24);
            this.button_Save_Template_IO.Name = "button_Save_Template_IO";
            this.button_Save_Template_IO.Size = new System.Drawing.Size(130, 30);
            this.button_Save_Template_IO.TabIndex = 3;
            this.button_Save_Template_IO.Text = "Save template";
            this.button_Save_Template_IO.UseVisualStyleBackColor = true;
            this.button_Save_Template_IO.Click += new System.EventHandler(this.button_Save_Template_IO_Click);
            // 
            // button_Load_Template_IO
            // 
            this.button_Load_Template_IO.Location = new System.Drawing.Point(556, 24);
            this.button_Load_Template_IO.Name = "button_Load_Template_IO";
            this.button_Load_Template_IO.Size = new System.Drawing.Size(130, 30);
            this.button_Load_Template_IO.TabIndex = 4;
            this.button_Load_Template_IO.Text = "Load template";
            this.button_Load_Template_IO.UseVisualStyleBackColor = true;
            this.button_Load_Template_IO.Click += new System.EventHandler(this.button_Load_Template_IO_Click);
            // 
            // button_Outputs_IO
            // 
            this.button_Outputs_IO.Location = new System.Drawing.Point(10, 64);
            this.button_Outputs_IO.Name = "button_Outputs_IO";
            this.button_Outputs_IO.Size = new System.Drawing.Size(100, 30);
            this.button_Outputs_IO.TabIndex = 5;
            this.button_Outputs_IO.Text = "Outputs";
            this.button_Outputs_IO.UseVisualStyleBackColor = true;
            this.button_Outputs_IO.Click += new System.EventHandler(this.button_Outputs_IO_Click);
            // 
            // button_Inputs_IO
            // 
            this.button_Inputs_IO.Location = new System.Drawing.Point(116, 64);
            this.button_Inputs_IO.Name = "button_Inputs_IO";
            this.button_Inputs_IO.Size = new System.Drawing.Size(100, 30);
            this.button_Inputs_IO.TabIndex = 6;
            this.button_Inputs_IO.Text = "Inputs";
            this.button_Inputs_IO.UseVisualStyleBackColor = true;
            this.button_Inputs_IO.Click += new System.EventHandler(this.button_Inputs_IO_Click);
            // 
            // panel_Outputs_IO
            // 
            this.panel_Outputs_IO.Controls.Add(this.groupBox_Outputs_IO);
            this.panel_Outputs_IO.AutoScroll = true;
            this.panel_Outputs_IO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Outputs_IO.Location = new System.Drawing.Point(6, 106);
            this.panel_Outputs_IO.Name = "panel_Outputs_IO";
            this.panel_Outputs_IO.Size = new System.Drawing.Size(923, 600);
            this.panel_Outputs_IO.TabIndex = 7;
            // 
            // groupBox_Outputs_IO
            // 
            this.groupBox_Outputs_IO.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Outputs_IO.Name = "groupBox_Outputs_IO";
            this.groupBox_Outputs_IO.Size = new System.Drawing.Size(900, 20);
            this.groupBox_Outputs_IO.TabIndex = 0;
            this.groupBox_Outputs_IO.Text = "Outputs";
            // 
            // panel_Inputs_IO
            // 
            this.panel_Inputs_IO.Controls.Add(this.groupBox_Inputs_IO);
            this.panel_Inputs_IO.AutoScroll = true;
            this.panel_Inputs_IO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Inputs_IO.Location = new System.Drawing.Point(6, 106);
            this.panel_Inputs_IO.Name = "panel_Inputs_IO";
            this.panel_Inputs_IO.Size = new System.Drawing.Size(923, 600);
            this.panel_Inputs_IO.TabIndex = 8;
            this.panel_Inputs_IO.Visible = false;
            // 
            // groupBox_Inputs_IO
            // 
            this.groupBox_Inputs_IO.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Inputs_IO.Name = "groupBox_Inputs_IO";
            this.groupBox_Inputs_IO.Size = new System.Drawing.Size(900, 20);
            this.groupBox_Inputs_IO.TabIndex = 0;
            this.groupBox_Inputs_IO.Text = "Inputs";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(240, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(9, 16);
            this.label13.TabIndex = 9;
            this.label13.Text = "0";
            // 
            // button_Add_Middle_Display
            // 
            this.button_Add_Middle_Display.Location = new System.Drawing.Point(10, 24);
            this.button_Add_Middle_Display.Name = "button_Add_Middle_Display";
            this.button_Add_Middle_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Add_Middle_Display.TabIndex = 0;
            this.button_Add_Middle_Display.Text = "Add";
            this.button_Add_Middle_Display.UseVisualStyleBackColor = true;
            this.button_Add_Middle_Display.Click += new System.EventHandler(this.button_Add_Middle_Display_Click);
            // 
            // button_Remove_Middle_Display
            // 
            this.button_Remove_Middle_Display.Location = new System.Drawing.Point(116, 24);
            this.button_Remove_Middle_Display.Name = "button_Remove_Middle_Display";
            this.button_Remove_Middle_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Remove_Middle_Display.TabIndex = 1;
            this.button_Remove_Middle_Display.Text = "Remove";
            this.button_Remove_Middle_Display.UseVisualStyleBackColor = true;
            this.button_Remove_Middle_Display.Click += new System.EventHandler(this.button_Remove_Middle_Display_Click);
            // 
            // button_Save_Middle_Display
            // 
            this.button_Save_Middle_Display.Location = new System.Drawing.Point(222, 24);
            this.button_Save_Middle_Display.Name = "button_Save_Middle_Display";
            this.button_Save_Middle_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Save_Middle_Display.TabIndex = 2;
            this.button_Save_Middle_Display.Text = "Save";
            this.button_Save_Middle_Display.UseVisualStyleBackColor = true;
            this.button_Save_Middle_Display.Click += new System.EventHandler(this.button_Save_Middle_Display_Click);
            // 
            // button_Save_Template
            // 
            this.button_Save_Template.Location = new System.Drawing.Point(420, 24);
            this.button_Save_Template.Name = "button_Save_Template";
            this.button_Save_Template.Size = new System.Drawing.Size(130, 30);
            this.button_Save_Template.TabIndex = 3;
            this.button_Save_Template.Text = "Save template";
            this.button_Save_Template.UseVisualStyleBackColor = true;
            this.button_Save_Template.Click += new System.EventHandler(this.button_Save_Template_Click);
            // 
            // button_Load_Template
            // 
            this.button_Load_Template.Location = new System.Drawing.Point(556, 24);
            this.button_Load_Template.Name = "button_Load_Template";
            this.button_Load_Template.Size = new System.Drawing.Size(130, 30);
            this.button_Load_Template.TabIndex = 4;
            this.button_Load_Template.Text = "Load template";
            this.button_Load_Template.UseVisualStyleBackColor = true;
            this.button_Load_Template.Click += new System.EventHandler(this.button_Load_Template_Click);
            // 
            // button_Outputs_Middle_Display
            // 
            this.button_Outputs_Middle_Display.Location = new System.Drawing.Point(10, 64);
            this.button_Outputs_Middle_Display.Name = "button_Outputs_Middle_Display";
            this.button_Outputs_Middle_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Outputs_Middle_Display.TabIndex = 5;
            this.button_Outputs_Middle_Display.Text = "Outputs";
            this.button_Outputs_Middle_Display.UseVisualStyleBackColor = true;
            this.button_Outputs_Middle_Display.Click += new System.EventHandler(this.button_Outputs_Middle_Display_Click);
            // 
            // button_Inputs_Middle_Display
            // 
            this.button_Inputs_Middle_Display.Location = new System.Drawing.Point(116, 64);
            this.button_Inputs_Middle_Display.Name = "button_Inputs_Middle_Display";
            this.button_Inputs_Middle_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Inputs_Middle_Display.TabIndex = 6;
            this.button_Inputs_Middle_Display.Text = "Inputs";
            this.button_Inputs_Middle_Display.UseVisualStyleBackColor = true;
            this.button_Inputs_Middle_Display.Click += new System.EventHandler(this.button_Inputs_Middle_Display_Click);
            // 
            // panel_Outputs_Middle_Display
            // 
            this.panel_Outputs_Middle_Display.Controls.Add(this.groupBox_Outputs_Middle_Display);
            this.panel_Outputs_Middle_Display.AutoScroll = true;
            this.panel_Outputs_Middle_Display.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Outputs_Middle_Display.Location = new System.Drawing.Point(6, 106);
            this.panel_Outputs_Middle_Display.Name = "panel_Outputs_Middle_Display";
            this.panel_Outputs_Middle_Display.Size = new System.Drawing.Size(923, 600);
            this.panel_Outputs_Middle_Display.TabIndex = 7;
            // 
            // groupBox_Outputs_Middle_Display
            // 
            this.groupBox_Outputs_Middle_Display.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Outputs_Middle_Display.Name = "groupBox_Outputs_Middle_Display";
            this.groupBox_Outputs_Middle_Display.Size = new System.Drawing.Size(900, 20);
            this.groupBox_Outputs_Middle_Display.TabIndex = 0;
            this.groupBox_Outputs_Middle_Display.Text = "Outputs";
            // 
            // panel_Inputs_Middle_Display
            // 
            this.panel_Inputs_Middle_Display.Controls.Add(this.groupBox_Inputs_Middle_Display);
            this.panel_Inputs_Middle_Display.AutoScroll = true;
            this.panel_Inputs_Middle_Display.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Inputs_Middle_Display.Location = new System.Drawing.Point(6, 106);
            this.panel_Inputs_Middle_Display.Name = "panel_Inputs_Middle_Display";
            this.panel_Inputs_Middle_Display.Size = new System.Drawing.Size(923, 600);
            this.panel_Inputs_Middle_Display.TabIndex = 8;
            this.panel_Inputs_Middle_Display.Visible = false;
            // 
            // groupBox_Inputs_Middle_Display
            // 
            this.groupBox_Inputs_Middle_Display.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Inputs_Middle_Display.Name = "groupBox_Inputs_Middle_Display";
            this.groupBox_Inputs_Middle_Display.Size = new System.Drawing.Size(900, 20);
            this.groupBox_Inputs_Middle_Display.TabIndex = 0;
            this.groupBox_Inputs_Middle_Display.Text = "Inputs";
            // 
            // button_Add_Side_Display
            // 
            this.button_Add_Side_Display.Location = new System.Drawing.Point(10, 24);
            this.button_Add_Side_Display.Name = "button_Add_Side_Display";
            this.button_Add_Side_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Add_Side_Display.TabIndex = 0;
            this.button_Add_Side_Display.Text = "Add";
            this.button_Add_Side_Display.UseVisualStyleBackColor = true;
            this.button_Add_Side_Display.Click += new System.EventHandler(this.button_Add_Side_Display_Click);
            // 
            // button_Remove_Side_Display
            // 
            this.button_Remove_Side_Display.Location = new System.Drawing.Point(116, 24);
            this.button_Remove_Side_Display.Name = "button_Remove_Side_Display";
            this.button_Remove_Side_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Remove_Side_Display.TabIndex = 1;
            this.button_Remove_Side_Display.Text = "Remove";
            this.button_Remove_Side_Display.UseVisualStyleBackColor = true;
            this.button_Remove_Side_Display.Click += new System.EventHandler(this.button_Remove_Side_Display_Click);
            // 
            // button_Save_Side_Display
            // 
            this.button_Save_Side_Display.Location = new System.Drawing.Point(222, 24);
            this.button_Save_Side_Display.Name = "button_Save_Side_Display";
            this.button_Save_Side_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Save_Side_Display.TabIndex = 2;
            this.button_Save_Side_Display.Text = "Save";
            this.button_Save_Side_Display.UseVisualStyleBackColor = true;
            this.button_Save_Side_Display.Click += new System.EventHandler(this.button_Save_Side_Display_Click);
            // 
            // button_Save_Template_Side_Display
            // 
            this.button_Save_Template_Side_Display.Location = new System.Drawing.Point(420, 24);
            this.button_Save_Template_Side_Display.Name = "button_Save_Template_Side_Display";
            this.button_Save_Template_Side_Display.Size = new System.Drawing.Size(130, 30);
            this.button_Save_Template_Side_Display.TabIndex = 3;
            this.button_Save_Template_Side_Display.Text = "Save template";
            this.button_Save_Template_Side_Display.UseVisualStyleBackColor = true;
            this.button_Save_Template_Side_Display.Click += new System.EventHandler(this.button_Save_Template_Side_Display_Click);
            // 
            // button_Load_Template_Side_Display
            // 
            this.button_Load_Template_Side_Display.Location = new System.Drawing.Point(556, 24);
            this.button_Load_Template_Side_Display.Name = "button_Load_Template_Side_Display";
            this.button_Load_Template_Side_Display.Size = new System.Drawing.Size(130, 30);
            this.button_Load_Template_Side_Display.TabIndex = 4;
            this.button_Load_Template_Side_Display.Text = "Load template";
            this.button_Load_Template_Side_Display.UseVisualStyleBackColor = true;
            this.button_Load_Template_Side_Display.Click += new System.EventHandler(this.button_Load_Template_Side_Display_Click);
            // 
            // button_Outputs_Side_Display
            // 
            this.button_Outputs_Side_Display.Location = new System.Drawing.Point(10, 64);
            this.button_Outputs_Side_Display.Name = "button_Outputs_Side_Display";
            this.button_Outputs_Side_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Outputs_Side_Display.TabIndex = 5;
            this.button_Outputs_Side_Display.Text = "Outputs";
            this.button_Outputs_Side_Display.UseVisualStyleBackColor = true;
            this.button_Outputs_Side_Display.Click += new System.EventHandler(this.button_Outputs_Side_Display_Click);
            // 
            // button_Inputs_Side_Display
            // 
            this.button_Inputs_Side_Display.Location = new System.Drawing.Point(116, 64);
            this.button_Inputs_Side_Display.Name = "button_Inputs_Side_Display";
            this.button_Inputs_Side_Display.Size = new System.Drawing.Size(100, 30);
            this.button_Inputs_Side_Display.TabIndex = 6;
            this.button_Inputs_Side_Display.Text = "Inputs";
            this.button_Inputs_Side_Display.UseVisualStyleBackColor = true;
            this.button_Inputs_Side_Display.Click += new System.EventHandler(this.button_Inputs_Side_Display_Click);
            // 
            // panel_Outputs_Side_Display
            // 
            this.panel_Outputs_Side_Display.Controls.Add(this.groupBox_Outputs_Side_Display);
            this.panel_Outputs_Side_Display.AutoScroll = true;
            this.panel_Outputs_Side_Display.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Outputs_Side_Display.Location = new System.Drawing.Point(6, 106);
            this.panel_Outputs_Side_Display.Name = "panel_Outputs_Side_Display";
            this.panel_Outputs_Side_Display.Size = new System.Drawing.Size(923, 600);
            this.panel_Outputs_Side_Display.TabIndex = 7;
            // 
            // groupBox_Outputs_Side_Display
            // 
            this.groupBox_Outputs_Side_Display.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Outputs_Side_Display.Name = "groupBox_Outputs_Side_Display";
            this.groupBox_Outputs_Side_Display.Size = new System.Drawing.Size(900, 20);
            this.groupBox_Outputs_Side_Display.TabIndex = 0;
            this.groupBox_Outputs_Side_Display.Text = "Outputs";
            // 
            // panel_Inputs_Side_Display
            // 
            this.panel_Inputs_Side_Display.Controls.Add(this.groupBox_Inputs_Side_Display);
            this.panel_Inputs_Side_Display.AutoScroll = true;
            this.panel_Inputs_Side_Display.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Inputs_Side_Display.Location = new System.Drawing.Point(6, 106);
            this.panel_Inputs_Side_Display.Name = "panel_Inputs_Side_Display";
            this.panel_Inputs_Side_Display.Size = new System.Drawing.Size(923, 600);
            this.panel_Inputs_Side_Display.TabIndex = 8;
            this.panel_Inputs_Side_Display.Visible = false;
            // 
            // groupBox_Inputs_Side_Display
            // 
            this.groupBox_Inputs_Side_Display.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Inputs_Side_Display.Name = "groupBox_Inputs_Side_Display";
            this.groupBox_Inputs_Side_Display.Size = new System.Drawing.Size(900, 20);
            this.groupBox_Inputs_Side_Display.TabIndex = 0;
            this.groupBox_Inputs_Side_Display.Text = "Inputs";
            // 
            // checkBox_Inputs_Outputs
            // 
            this.checkBox_Inputs_Outputs.Location = new System.Drawing.Point(12, 46);
            this.checkBox_Inputs_Outputs.Name = "checkBox_Inputs_Outputs";
            this.checkBox_Inputs_Outputs.Size = new System.Drawing.Size(150, 24);
            this.checkBox_Inputs_Outputs.TabIndex = 0;
            this.checkBox_Inputs_Outputs.Text = "Inputs/Outputs";
            this.checkBox_Inputs_Outputs.UseVisualStyleBackColor = true;
            this.checkBox_Inputs_Outputs.CheckedChanged += new System.EventHandler(this.checkBox_Inputs_Outputs_CheckedChanged);
            // 
            // checkBox_GSMR
            // 
            this.checkBox_GSMR.Location = new System.Drawing.Point(12, 80);
            this.checkBox_GSMR.Name = "checkBox_GSMR";
            this.checkBox_GSMR.Size = new System.Drawing.Size(150, 24);
            this.checkBox_GSMR.TabIndex = 1;
            this.checkBox_GSMR.Text = "GSM-R";
            this.checkBox_GSMR.UseVisualStyleBackColor = true;
            this.checkBox_GSMR.CheckedChanged += new System.EventHandler(this.checkBox_GSMR_CheckedChanged);
            // 
            // checkBox_Display_Middle
            // 
            this.checkBox_Display_Middle.Location = new System.Drawing.Point(12, 114);
            this.checkBox_Display_Middle.Name = "checkBox_Display_Middle";
            this.checkBox_Display_Middle.Size = new System.Drawing.Size(150, 24);
            this.checkBox_Display_Middle.TabIndex = 2;
            this.checkBox_Display_Middle.Text = "Middle display";
            this.checkBox_Display_Middle.UseVisualStyleBackColor = true;
            this.checkBox_Display_Middle.CheckedChanged += new System.EventHandler(this.checkBox_Display_Middle_CheckedChanged);
            // 
            // checkBox_Display_Right
            // 
            this.checkBox_Display_Right.Location = new System.Drawing.Point(12, 148);
            this.checkBox_Display_Right.Name = "checkBox_Display_Right";
            this.checkBox_Display_Right.Size = new System.Drawing.Size(150, 24);
            this.checkBox_Display_Right.TabIndex = 3;
            this.checkBox_Display_Right.Text = "Right display";
            this.checkBox_Display_Right.UseVisualStyleBackColor = true;
            this.checkBox_Display_Right.CheckedChanged += new System.EventHandler(this.checkBox_Display_Right_CheckedChanged);
            // 
            // groupBox_Connection
            // 
            this.groupBox_Connection.Controls.Add(this.label_Error);
            this.groupBox_Connection.Controls.Add(this.Button_Preveri_Com_Porte);
            this.groupBox_Connection.Controls.Add(this.comboBox_All_Ports);
            this.groupBox_Connection.Controls.Add(this.comboBox_Cheking_Right_Display);
            this.groupBox_Connection.Controls.Add(this.Label_Com_Port_Dis_Right);
            this.groupBox_Connection.Controls.Add(this.Connect_Brake_Displays);
            this.groupBox_Connection.Controls.Add(this.comboBox_Right_Display_COM);
            this.groupBox_Connection.Controls.Add(this.comboBox_Cheking_Middle_Display);
            this.groupBox_Connection.Controls.Add(this.Label_Com_Port_Dis_Midd);
            this.groupBox_Connection.Controls.Add(this.Connect_Middle_Display);
            this.groupBox_Connection.Controls.Add(this.comboBox_Middle_Display_COM);
            this.groupBox_Connection.Controls.Add(this.comboBox_Cheking_GSMR);
            this.groupBox_Connection.Controls.Add(this.Label_Com_Port_GSMR);
            this.groupBox_Connection.Controls.Add(this.Connect_GSMR);
            this.groupBox_Connection.Controls.Add(this.comboBox_GSMR_COM);
            this.groupBox_Connection.Controls.Add(this.comboBox_Cheking);
            this.groupBox_Connection.Controls.Add(this.Label_Com_Port_Main);
            this.groupBox_Connection.Controls.Add(this.Connect_Input_Outputs);
            this.groupBox_Connection.Controls.Add(this.comboBox_Inputs_outputs_COM);
            this.groupBox_Connection.Location = new System.Drawing.Point(172, 20);
            this.groupBox_Connection.Name = "groupBox_Connection";
            this.groupBox_Connection.Size = new System.Drawing.Size(560, 240);
            this.groupBox_Connection.TabIndex = 4;
            this.groupBox_Connection.Text = "Connection";
            // 
            // comboBox_Inputs_outputs_COM
            // 
            this.comboBox_Inputs_outputs_COM.FormattingEnabled = true;
            this.comboBox_Inputs_outputs_COM.Location = new System.Drawing.Point(10, 25);
            this.comboBox_Inputs_outputs_COM.Name = "comboBox_Inputs_outputs_COM";
            this.comboBox_Inputs_outputs_COM.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Inputs_outputs_COM.TabIndex = 0;
            this.comboBox_Inputs_outputs_COM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBox_Inputs_outputs_COM_MouseClick);
            // 
            // Connect_Input_Outputs
            // 
            this.Connect_Input_Outputs.Location = new System.Drawing.Point(170, 22);
            this.Connect_Input_Outputs.Name = "Connect_Input_Outputs";
            this.Connect_Input_Outputs.Size = new System.Drawing.Size(100, 26);
            this.Connect_Input_Outputs.TabIndex = 1;
            this.Connect_Input_Outputs.Text = "Connect";
            this.Connect_Input_Outputs.UseVisualStyleBackColor = true;
            this.Connect_Input_Outputs.Click += new System.EventHandler(this.Connect_Input_Outputs_Click);
            // 
            // Label_Com_Port_Main
            // 
            this.Label_Com_Port_Main.Location = new System.Drawing.Point(282, 27);
            this.Label_Com_Port_Main.Name = "Label_Com_Port_Main";
            this.Label_Com_Port_Main.Size = new System.Drawing.Size(80, 16);
            this.Label_Com_Port_Main.TabIndex = 2;
            this.Label_Com_Port_Main.Text = "0";
            // 
            // comboBox_Cheking
            // 
            this.comboBox_Cheking.FormattingEnabled = true;
            this.comboBox_Cheking.Location = new System.Drawing.Point(380, 25);
            this.comboBox_Cheking.Name = "comboBox_Cheking";
            this.comboBox_Cheking.Size = new System.Drawing.Size(80, 21);
            this.comboBox_Cheking.TabIndex = 3;
            this.comboBox_Cheking.Visible = false;
            // 
            // comboBox_GSMR_COM
            // 
            this.comboBox_GSMR_COM.FormattingEnabled = true;
            this.comboBox_GSMR_COM.Location = new System.Drawing.Point(10, 59);
            this.comboBox_GSMR_COM.Name = "comboBox_GSMR_COM";
            this.comboBox_GSMR_COM.Size = new System.Drawing.Size(150, 21);
            this.comboBox_GSMR_COM.TabIndex = 4;
            this.comboBox_GSMR_COM.DropDown += new System.EventHandler(this.comboBox_GSMR_COM_DropDown);
            // 
            // Connect_GSMR
            // 
            this.Connect_GSMR.Location = new System.Drawing.Point(170, 56);
            this.Connect_GSMR.Name = "Connect_GSMR";
            this.Connect_GSMR.Size = new System.Drawing.Size(100, 26);
            this.Connect_GSMR.TabIndex = 5;
            this.Connect_GSMR.Text = "Connect";
            this.Connect_GSMR.UseVisualStyleBackColor = true;
            this.Connect_GSMR.Click += new System.EventHandler(this.Connect_GSMR_Click);
            // 
            // Label_Com_Port_GSMR
            // 
            this.Label_Com_Port_GSMR.Location = new System.Drawing.Point(282, 61);
            this.Label_Com_Port_GSMR.Name = "Label_Com_Port_GSMR";
            this.Label_Com_Port_GSMR.Size = new System.Drawing.Size(80, 16);
            this.Label_Com_Port_GSMR.TabIndex = 6;
            this.Label_Com_Port_GSMR.Text = "0";
            this.Label_Com_Port_GSMR.Click += new System.EventHandler(this.Label_Com_Port_GSMR_Click);
            // 
            // comboBox_Cheking_GSMR
            // 
            this.comboBox_Cheking_GSMR.FormattingEnabled = true;
            this.comboBox_Cheking_GSMR.Location = new System.Drawing.Point(380, 59);
            this.comboBox_Cheking_GSMR.Name = "comboBox_Cheking_GSMR";
            this.comboBox_Cheking_GSMR.Size = new System.Drawing.Size(80, 21);
            this.comboBox_Cheking_GSMR.TabIndex = 7;
            this.comboBox_Cheking_GSMR.Visible = false;
            // 
            // comboBox_Middle_Display_COM
            // 
            this.comboBox_Middle_Display_COM.FormattingEnabled = true;
            this.comboBox_Middle_Display_COM.Location = new System.Drawing.Point(10, 93);
            this.comboBox_Middle_Display_COM.Name = "comboBox_Middle_Display_COM";
            this.comboBox_Middle_Display_COM.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Middle_Display_COM.TabIndex = 8;
            this.comboBox_Middle_Display_COM.DropDown += new System.EventHandler(this.comboBox_Middle_Display_COM_DropDown);
            // 
            // Connect_Middle_Display
            // 
            this.Connect_Middle_Display.Location = new System.Drawing.Point(170, 90);
            this.Connect_Middle_Display.Name = "Connect_Middle_Display";
            this.Connect_Middle_Display.Size = new System.Drawing.Size(100, 26);
            this.Connect_Middle_Display.TabIndex = 9;
            this.Connect_Middle_Display.Text = "Connect";
            this.Connect_Middle_Display.UseVisualStyleBackColor = true;
            this.Connect_Middle_Display.Click += new System.EventHandler(this.Connect_Displays_Click);
            // 
            // Label_Com_Port_Dis_Midd
            // 
            this.Label_Com_Port_Dis_Midd.Location = new System.Drawing.Point(282, 95);
            this.Label_Com_Port_Dis_Midd.Name = "Label_Com_Port_Dis_Midd";
            this.Label_Com_Port_Dis_Midd.Size = new System.Drawing.Size(80, 16);
            this.Label_Com_Port_Dis_Midd.TabIndex = 10;
            this.Label_Com_Port_Dis_Midd.Text = "0";
            // 
            // comboBox_Cheking_Middle_Display
            // 
            this.comboBox_Cheking_Middle_Display.FormattingEnabled = true;
            this.comboBox_Cheking_Middle_Display.Location = new System.Drawing.Point(380, 93);
            this.comboBox_Cheking_Middle_Display.Name = "comboBox_Cheking_Middle_Display";
            this.comboBox_Cheking_Middle_Display.Size = new System.Drawing.Size(80, 21);
            this.comboBox_Cheking_Middle_Display.TabIndex = 11;
            this.comboBox_Cheking_Middle_Display.Visible = false;
            // 
            // comboBox_Right_Display_COM
            // 
            this.comboBox_Right_Display_COM.FormattingEnabled = true;
            this.comboBox_Right_Display_COM.Location = new System.Drawing.Point(10, 127);
            this.comboBox_Right_Display_COM.Name = "comboBox_Right_Display_COM";
            this.comboBox_Right_Display_COM.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Right_Display_COM.TabIndex = 12;
            this.comboBox_Right_Display_COM.DropDown += new System.EventHandler(this.comboBox_Right_Display_COM_DropDown);
            // 
            // Connect_Brake_Displays
            // 
            this.Connect_Brake_Displays.Location = new System.Drawing.Point(170, 124);
            this.Connect_Brake_Displays.Name = "Connect_Brake_Displays";
            this.Connect_Brake_Displays.Size = new System.Drawing.Size(100, 26);
            this.Connect_Brake_Displays.TabIndex = 13;
            this.Connect_Brake_Displays.Text = "Connect";
            this.Connect_Brake_Displays.UseVisualStyleBackColor = true;
            this.Connect_Brake_Displays.Click += new System.EventHandler(this.Connect_Brake_Displays_Click);
            // 
            // Label_Com_Port_Dis_Right
            // 
            this.Label_Com_Port_Dis_Right.Location = new System.Drawing.Point(282, 129);
            this.Label_Com_Port_Dis_Right.Name = "Label_Com_Port_Dis_Right";
            this.Label_Com_Port_Dis_Right.Size = new System.Drawing.Size(80, 16);
            this.Label_Com_Port_Dis_Right.TabIndex = 14;
            this.Label_Com_Port_Dis_Right.Text = "0";
            // 
            // comboBox_Cheking_Right_Display
            // 
            this.comboBox_Cheking_Right_Display.FormattingEnabled = true;
            this.comboBox_Cheking_Right_Display.Location = new System.Drawing.Point(380, 127);
            this.comboBox_Cheking_Right_Display.Name = "comboBox_Cheking_Right_Display";
            this.comboBox_Cheking_Right_Display.Size = new System.Drawing.Size(80, 21);
            this.comboBox_Cheking_Right_Display.TabIndex = 15;
            this.comboBox_Cheking_Right_Display.Visible = false;
            // 
            // comboBox_All_Ports
            // 
            this.comboBox_All_Ports.FormattingEnabled = true;
            this.comboBox_All_Ports.Location = new System.Drawing.Point(10, 164);
            this.comboBox_All_Ports.Name = "comboBox_All_Ports";
            this.comboBox_All_Ports.Size = new System.Drawing.Size(150, 21);
            this.comboBox_All_Ports.TabIndex = 16;
            this.comboBox_All_Ports.SelectedIndexChanged += new System.EventHandler(this.comboBox_All_Ports_SelectedIndexChanged);
            // 
            // Button_Preveri_Com_Porte
            // 
            this.Button_Preveri_Com_Porte.Location = new System.Drawing.Point(170, 161);
            this.Button_Preveri_Com_Porte.Name = "Button_Preveri_Com_Porte";
            this.Button_Preveri_Com_Porte.Size = new System.Drawing.Size(150, 26);
            this.Button_Preveri_Com_Porte.TabIndex = 17;
            this.Button_Preveri_Com_Porte.Text = "Check COM ports";
            this.Button_Preveri_Com_Porte.UseVisualStyleBackColor = true;
            this.Button_Preveri_Com_Porte.Click += new System.EventHandler(this.Button_Preveri_Com_Porte_Click);
            // 
            // label_Error
            // 
            this.label_Error.ForeColor = System.Drawing.Color.Red;
            this.label_Error.Location = new System.Drawing.Point(10, 198);
            this.label_Error.Name = "label_Error";
            this.label_Error.Size = new System.Drawing.Size(540, 32);
            this.label_Error.TabIndex = 18;
            this.label_Error.Text = "";
            // 
            // checkBox_Autoconnect
            // 
            this.checkBox_Autoconnect.Location = new System.Drawing.Point(12, 280);
            this.checkBox_Autoconnect.Name = "checkBox_Autoconnect";
            this.checkBox_Autoconnect.Size = new System.Drawing.Size(320, 24);
            this.checkBox_Autoconnect.TabIndex = 5;
            this.checkBox_Autoconnect.Text = "Autoconnect at start";
            this.checkBox_Autoconnect.UseVisualStyleBackColor = true;
            this.checkBox_Autoconnect.CheckedChanged += new System.EventHandler(this.checkBox_Autoconnect_CheckedChanged);
            // 
            // checkBox_Start_Game
            // 
            this.checkBox_Start_Game.Location = new System.Drawing.Point(12, 310);
            this.checkBox_Start_Game.Name = "checkBox_Start_Game";
            this.checkBox_Start_Game.Size = new System.Drawing.Size(320, 24);
            this.checkBox_Start_Game.TabIndex = 6;
            this.checkBox_Start_Game.Text = "Start the game after autoconnect";
            this.checkBox_Start_Game.UseVisualStyleBackColor = true;
            this.checkBox_Start_Game.CheckedChanged += new System.EventHandler(this.checkBox_Start_Game_CheckedChanged);
            // 
            // checkBox_Table_Console
            // 
            this.checkBox_Table_Console.Location = new System.Drawing.Point(12, 340);
            this.checkBox_Table_Console.Name = "checkBox_Table_Console";
            this.checkBox_Table_Console.Size = new System.Drawing.Size(320, 24);
            this.checkBox_Table_Console.TabIndex = 7;
            this.checkBox_Table_Console.Text = "Table console";
            this.checkBox_Table_Console.UseVisualStyleBackColor = true;
            this.checkBox_Table_Console.CheckedChanged += new System.EventHandler(this.checkBox_Table_Console_CheckedChanged);
            // 
            // button_Connect_All
            // 
            this.button_Connect_All.Location = new System.Drawing.Point(12, 376);
            this.button_Connect_All.Name = "button_Connect_All";
            this.button_Connect_All.Size = new System.Drawing.Size(150, 30);
            this.button_Connect_All.TabIndex = 8;
            this.button_Connect_All.Text = "Connect all";
            this.button_Connect_All.UseVisualStyleBackColor = true;
            this.button_Connect_All.Click += new System.EventHandler(this.button_Connect_All_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(172, 376);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 30);
            this.button1.TabIndex = 9;
            this.button1.Text = "Start IO sending";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_3);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 420);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(150, 20);
            this.textBox1.TabIndex = 10;
            this.textBox1.Visible = false;
            // 
            // serialPort_IO
            // 
            this.serialPort_IO.BaudRate = 115200;
            this.serialPort_IO.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_IO_DataReceived);
            // 
            // serialPort2
            // 
            this.serialPort2.BaudRate = 115200;
            this.serialPort2.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort2_DataReceived_1);
            // 
            // serialPort3
            // 
            this.serialPort3.BaudRate = 115200;
            this.serialPort3.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort3_DataReceived);
            // 
            // serialPort4
            // 
            this.serialPort4.BaudRate = 115200;
            this.serialPort4.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort4_DataReceived);
            // 
            // serialPort5
            // 
            this.serialPort5.BaudRate = 115200;
            this.serialPort5.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort5_DataReceived);
            // 
            // Timer_IO_Posiljanje
            // 
            this.Timer_IO_Posiljanje.Interval = 50;
            this.Timer_IO_Posiljanje.Tick += new System.EventHandler(this.Timer_Port_1_Sending_Tick);
            // 
            // timer_Povezava_Train_Sim
            // 
            this.timer_Povezava_Train_Sim.Interval = 100;
            this.timer_Povezava_Train_Sim.Tick += new System.EventHandler(this.timer_Povezava_Train_Sim_Tick);
            // 
            // Timer_Middle_Display
            // 
            this.Timer_Middle_Display.Interval = 100;
            this.Timer_Middle_Display.Tick += new System.EventHandler(this.Timer_Display_Povezava_Tick);
            // 
            // Timer_Right_Display
            // 
            this.Timer_Right_Display.Interval = 100;
            this.Timer_Right_Display.Tick += new System.EventHandler(this.Timer_Right_Display_Tick);
            // 
            // timer_GSMR
            // 
            this.timer_GSMR.Interval = 250;
            this.timer_GSMR.Tick += new System.EventHandler(this.timer_GSMR_Tick);
            // 
            // timer_Preveci_Com_Porte
            // 
            this.timer_Preveci_Com_Porte.Interval = 200;
            this.timer_Preveci_Com_Porte.Tick += new System.EventHandler(this.timer_Preveci_Com_Porte_Tick);
            // 
            // timer_Con_With_Game
            // 
            this.timer_Con_With_Game.Enabled = true;
            this.timer_Con_With_Game.Interval = 500;
            this.timer_Con_With_Game.Tick += new System.EventHandler(this.timer_Con_With_Game_Tick);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(962, 869);
            this.Controls.Add(this.groupBox_Inputs_Outputs);
            this.Controls.Add(this.groupBox_Other_Settings);
            this.Controls.Add(this.groupBox_Side_Display);
            this.Controls.Add(this.groupBox_Middle_Display);
            this.Controls.Add(this.groupBox_Outputs_Inputs);
            this.Controls.Add(this.groupBox_Train_Simulator);
            this.Controls.Add(this.groupBox_Driving);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Train cab console";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox_Driving.ResumeLayout(false);
            this.groupBox_Train_Simulator.ResumeLayout(false);
            this.groupBox_Train_Simulator.PerformLayout();
            this.groupBox_Outputs_Inputs.ResumeLayout(false);
            this.groupBox_Outputs_Inputs.PerformLayout();
            this.groupBox_Middle_Display.ResumeLayout(false);
            this.groupBox_Middle_Display.PerformLayout();
            this.groupBox_Side_Display.ResumeLayout(false);
            this.groupBox_Side_Display.PerformLayout();
            this.groupBox_Other_Settings.ResumeLayout(false);
            this.groupBox_Other_Settings.PerformLayout();
            this.groupBox_Inputs_Outputs.ResumeLayout(false);
            this.Digital_Inputs_Gropbox.ResumeLayout(false);
            this.Digital_Inputs_Gropbox.PerformLayout();
            this.groupBox_Levers.ResumeLayout(false);
            this.groupBox_Levers.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.Change_Network_Box.ResumeLayout(false);
            this.Change_Network_Box.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox_Game_Info.ResumeLayout(false);
            this.groupBox_Game_Info.PerformLayout();
            this.Digital_Outputs_Gropbox.ResumeLayout(false);
            this.Digital_Outputs_Gropbox.PerformLayout();
            this.groupBox_Analog_outputs.ResumeLayout(false);
            this.groupBox_Analog_outputs.PerformLayout();
            this.groupBox_Display_Info.ResumeLayout(false);
            this.groupBox_Display_Info.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox_Lever_1.ResumeLayout(false);
            this.groupBox_Lever_1.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox_Analog_Ouputs.ResumeLayout(false);
            this.groupBox_Analog_Ouputs.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.panel_Outputs_IO.ResumeLayout(false);
            this.groupBox_Outputs_IO.ResumeLayout(false);
            this.panel_Inputs_IO.ResumeLayout(false);
            this.groupBox_Inputs_IO.ResumeLayout(false);
            this.panel_Outputs_Middle_Display.ResumeLayout(false);
            this.groupBox_Outputs_Middle_Display.ResumeLayout(false);
            this.panel_Inputs_Middle_Display.ResumeLayout(false);
            this.groupBox_Inputs_Middle_Display.ResumeLayout(false);
            this.panel_Outputs_Side_Display.ResumeLayout(false);
            this.groupBox_Outputs_Side_Display.ResumeLayout(false);
            this.panel_Inputs_Side_Display.ResumeLayout(false);
            this.groupBox_Inputs_Side_Display.ResumeLayout(false);
            this.groupBox_Connection.ResumeLayout(false);
            this.groupBox_Connection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem trainSimulatorToolStripMenuItem1;
    }
}
