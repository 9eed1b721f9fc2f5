/*
 * Opens Form1 as the program does (constructor, Show, Load) with a clean settings state, and
 * reaches its private controls and handlers by name, as its own wiring does.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalreRel;
using DalreRel.Properties;

namespace DalreRel.Tests
{
    static class FormHost
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static string Dir => AppDomain.CurrentDomain.BaseDirectory;

        static FormHost()
        {
            // Mono takes Application.ExecutablePath from the command line: make it the program's,
            // beside the tests, so the program keeps its files and finds its shortcut there.
            mono_runtime_set_main_args(1, new[] { Path.Combine(Dir, "DalreRel.exe") });
        }

        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>The stand-in simulator folder built beside the tests (it holds RailWorks64.exe).</summary>
        public static string SimulatorDir => Path.Combine(Dir, "Simulator");

        /// <summary>Saves every setting at its default (Mono's Reset keeps the saved values).</summary>
        public static void ResetSettings()
        {
            foreach (SettingsProperty p in Settings.Default.Properties)
                Settings.Default[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            Settings.Default.Save();
        }

        /// <summary>Resets the saved settings (keeping a simulator path, so no prompt appears) and opens the form.</summary>
        public static Form1 Open(Action<Settings> setup = null)
        {
            ResetSettings();
            Settings.Default.Path_Train_Sim = SimulatorDir;
            setup?.Invoke(Settings.Default);
            Settings.Default.Save();
            return OpenAgain();
        }

        /// <summary>Opens a new form on the settings as they are saved now.</summary>
        public static Form1 OpenAgain()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Any).GetValue(form);
        }

        public static void Set(this Form1 form, string name, object value)
        {
            typeof(Form1).GetField(name, Any).SetValue(form, value);
        }

        public static object Call(this Form1 form, string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, Any).Invoke(form, args);
        }

        /// <summary>A private field of a row control.</summary>
        public static T Part<T>(Control owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>Shows the outputs or inputs view, presses Add and returns the new row.</summary>
        public static Control AddRow(Form1 form, string view, string add, string group)
        {
            form.Press(view);
            form.Press(add);
            var rows = form.Get<GroupBox>(group).Controls;
            return rows[rows.Count - 1];
        }

        /// <summary>Raises a handler the designer wires to a control event, with empty args.</summary>
        public static void Raise(this Form1 form, string handler)
        {
            form.Call(handler, form, EventArgs.Empty);
        }

        public static void Press(this Form1 form, string button)
        {
            form.Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Runs an action that shows a MessageBox, answers it and returns its text.</summary>
        public static string Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            string text = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                text = (string)box.GetType().GetField("msgbox_text", Any).GetValue(box); // Mono's MessageBoxForm
                box.DialogResult = answer;
                box.Close();
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Dispose(); }
            return text;
        }
    }
}
