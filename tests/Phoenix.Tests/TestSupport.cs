using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Phoenix.Tests
{
    /// <summary>
    /// A fresh database, options file and registry for each test; HOME points at a test folder
    /// (phoenix.runsettings), so the user's keys are never touched.
    /// </summary>
    public static class TestEnv
    {
        public static string Folder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'); }
        }

        /// <summary>
        /// Makes a database from the shipped schema, plus the given SQL, and returns its path.
        /// </summary>
        public static string NewDatabase(string _Sql = "")
        {
            string path = Path.Combine(Path.GetTempPath(), "phoenix-" + Guid.NewGuid().ToString("N") + ".mdb");
            Sqlite(path, File.ReadAllText(Path.Combine(Folder, "GestionPatient.sql")) + _Sql);
            return path;
        }

        public static string Sqlite(string _Database, string _Sql)
        {
            ProcessStartInfo info = new ProcessStartInfo("sqlite3", "\"" + _Database + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process p = Process.Start(info))
            {
                p.StandardInput.Write(_Sql);
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, error);
                return output.Trim();
            }
        }

        /// <summary>
        /// Forgets the loaded options, the options file and the Phoenix registry keys, as on a
        /// first start.
        /// </summary>
        public static void FirstStart()
        {
            typeof(PhoenixDLL.Class.Options).GetField("refOptions", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            File.Delete(Path.Combine(Folder, "Options.srz"));
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Phoenix", false);
        }

        /// <summary>
        /// First start, then the options point at a new database holding the given rows.
        /// </summary>
        public static string Start(string _Sql = "")
        {
            FirstStart();
            string db = NewDatabase(_Sql);
            PhoenixDLL.Class.Options.Instance.Path = db;
            return db;
        }

        public static object Private(object _Object, string _Field)
        {
            return _Object.GetType().GetField(_Field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_Object);
        }

        public static void Invoke(object _Object, string _Method, params object[] _Args)
        {
            Type t = _Object.GetType();
            MethodInfo m = null;
            while (m == null && t != null)
            {
                m = t.GetMethod(_Method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                t = t.BaseType;
            }
            try { m.Invoke(_Object, _Args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }

    /// <summary>
    /// Answers the modal dialogs (message boxes included) that an action opens, in order.
    /// </summary>
    public class Modal
    {
        public List<string> Seen = new List<string>();

        public static Modal Run(Action _Action, params Action<Form>[] _Answers)
        {
            Modal modal = new Modal();
            Queue<Action<Form>> answers = new Queue<Action<Form>>(_Answers);
            HashSet<Form> done = new HashSet<Form>();
            Timer timer = new Timer();
            timer.Interval = 30;
            timer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal || !f.Visible || done.Contains(f))
                        continue;
                    done.Add(f);
                    modal.Seen.Add(f.Text + ": " + MessageOf(f));
                    Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : Close(DialogResult.Cancel);
                    answer(f);
                }
            };
            timer.Start();
            try { _Action(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(answers.Count == 0, "dialogs not shown: " + answers.Count + "; seen: " + string.Join(" / ", modal.Seen));
            return modal;
        }

        public static Action<Form> Close(DialogResult _Result)
        {
            return delegate (Form f) { f.DialogResult = _Result; };
        }

        private static string MessageOf(Form _Form)
        {
            FieldInfo field = _Form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? "" : (string)field.GetValue(_Form);
        }
    }
}
