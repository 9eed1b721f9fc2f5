/*
 * Declares four nested record classes inside Form1 that hold per-line control settings, with no
 * methods or behavior. Two describe a full output line and a reduced input line; the other two
 * carry fuller output and input settings. Every property is a string, so numbers and flags are
 * kept as text and must be parsed by whatever reads them.
 */
using System.IO.Ports;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using WMPLib;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace DalreRel
{
    public partial class Form1 : Form
    {
        #region
        /// <summary>
        /// Output-line record: besides the control and type it keeps a value text, a separate
        /// zero-value text, the check box state and the auto-connect text.
        /// </summary>
        public class LineData
        {
            //------------------Данные----------------
            public string ComboBox1_Value { get; set; }     //Выбранные данные из ComboBox1
            public string ComboBox2_Value { get; set; }     //Входные, выходные данные
            public string TextBox1_Value { get; set; } 
            public string TextBox1_Zero_Value_Value { get; set; }
            /// <summary>
            /// The check box state is kept as text rather than bool, so a reader must convert it.
            /// </summary>
            public string Check_Box_Value { get; set; } 
            public string Auto_Connect { get; set; }
        }

        /// <summary>
        /// Input-line record: a reduced set of only the control, one text value and the
        /// auto-connect text.
        /// </summary>
        public class LineData_In
        {
            //------------------Данные----------------
            public string ComboBox1_Value { get; set; }     //Выбранные данные из ComboBox1
            public string TextBox1_Value { get; set; } //Входные, выходные данные
            public string Auto_Connect { get; set; }
        }

        /// <summary>
        /// Output settings with the off value, on value, on-only value and rounding all kept as
        /// text.
        /// </summary>
        public class LineData_Output_XML
        {
            //------------------Данные----------------
            public string Control_Value { get; set; }     //Выбранные данные из ComboBox1
            public string Typ_Of_Outputs { get; set; }     //Входные, выходные данные
            public string Text_Autoconnection { get; set; }
            public string Turn_Off { get; set; }
            public string Turn_On { get; set; }
            public string Only_Turn_On_Value { get; set; }
            public string Round { get; set; }
        }

        /// <summary>
        /// Input settings with separate digital and analog ranges and three separate invert flags,
        /// one general and two for the analog part.
        /// </summary>
        public class LineData_Input_XML
        {
            //------------------Данные----------------
            public string Control_Value { get; set; }     //Выбранные данные из ComboBox1
            public string Typ_Of_Outputs { get; set; }
            public string Text_Autoconnection { get; set; }
            public string Invert { get; set; }
            public string Min_Digital { get; set; }
            public string Max_Digital { get; set; }
            public string Only_Max_Value { get; set; }
            public string Invert_1_Analog { get; set; }
            public string Value_Analoga { get; set; }
            public string Min_Analog_Value { get; set; }
            public string Max_Analog_Value { get; set; }
            public string Invert_2_Analog { get; set; }
        }
        #endregion
    }
}
