using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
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

        /// <summary>The first open form of that type, such as one that a menu opened.</summary>
        public static T Open<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().First();
        }
    }

    /// <summary>
    /// Reads and writes the databases beside the programs, as root on localhost like they do.
    /// </summary>
    static class Db
    {
        static MySqlCommand Command(MySqlConnection connection, string sql, object[] values)
        {
            var command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@" + i, values[i]);
            }
            return command;
        }

        static MySqlConnection Open(string database)
        {
            var connection = new MySqlConnection("datasource=localhost;database=" + database + ";uid=root");
            connection.Open();
            return connection;
        }

        /// <summary>The rows of a query, each as its values joined by '|'.</summary>
        public static List<string> Rows(string database, string sql, params object[] values)
        {
            var rows = new List<string>();
            using (MySqlConnection connection = Open(database))
            {
                using (MySqlDataReader reader = Command(connection, sql, values).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetValue(i))));
                    }
                }
            }
            return rows;
        }

        public static void Run(string database, string sql, params object[] values)
        {
            using (MySqlConnection connection = Open(database))
            {
                Command(connection, sql, values).ExecuteNonQuery();
            }
        }
    }
}
