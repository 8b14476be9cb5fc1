using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the programs' forms in this process: reaches their private controls and handlers,
    /// and closes each MessageBox they open, keeping its text.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            return (T)t.GetField(name, Any).GetValue(o is Type ? null : o);
        }

        public static void Set(Type t, string name, object value)
        {
            t.GetField(name, Any).SetValue(null, value);
        }

        /// <summary>Runs the action; the texts of the message boxes it opened, in order.</summary>
        public static List<string> Boxes(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    texts.Add(Get<string>(f, "msgbox_text"));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }
}
