using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garmeno.Tests
{
    /// <summary>
    /// Shared helpers: a fresh database folder, parameter changes that are undone, and the closing of
    /// the message boxes the program shows (their texts are kept).
    /// </summary>
    static class Helper
    {
        /// <summary>
        /// The test host is the process here, so the settings manager is pointed at this folder,
        /// where parameter.xml sits beside Garmeno.exe, before Parameter first reads it.
        /// </summary>
        static Helper()
        {
            typeof(XmlUtils.XmlProperties.XmlPropertiesManager)
                .GetField("applicationpath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .SetValue(null, AppDomain.CurrentDomain.BaseDirectory);
        }

        public static string FreshDbDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "garmeno-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "garmeno.sdf", "garmeno.sqlite" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(dir, f));
            Program.dbDir = dir;
            Garmeno.Database.dbLogic.Ds = new DataSet("Garmeno");
            Program.Database = null;
            return dir;
        }

        /// <summary>Sets parameters for the length of the action, then puts the old values back.</summary>
        public static void WithParameters(Dictionary<int, string> values, Action action)
        {
            Dictionary<int, string> old = new Dictionary<int, string>();
            foreach (var kv in values)
            {
                old[kv.Key] = Parameter.Instance.GetValue(kv.Key);
                Assert.True(Parameter.Instance.SetParamValue(kv.Key, kv.Value));
            }
            try
            {
                action();
            }
            finally
            {
                foreach (var kv in old)
                    Parameter.Instance.SetParamValue(kv.Key, kv.Value);
            }
        }

        /// <summary>Runs the action while every modal window that opens is answered (Yes where the
        /// program's message window offers it, else closed); returns the texts found on them.</summary>
        public static List<string> ClosingDialogs(Action action)
        {
            List<string> texts = new List<string>();
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (!f.Visible || !f.Modal)
                        continue;
                    texts.Add(AllText(f));
                    Control[] igen = f.Controls.Find("igenButton", true);
                    if (f is Garmeno.Base.MessageForm)
                        f.DialogResult = igen.Length > 0 && igen[0].Visible ? DialogResult.Yes : DialogResult.OK;
                    else
                        f.Close();
                }
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                t.Stop();
                t.Dispose();
            }
            return texts;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
                yield return f;
        }

        public static string AllText(Control c)
        {
            string s = c.Text;
            foreach (Control child in c.Controls)
                s += "\n" + AllText(child);
            return s;
        }
    }
}
