using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
        /// first start; the program's own GestionPatient.mdb is beside it, as the build leaves it.
        /// </summary>
        public static void FirstStart()
        {
            NewRun();
            File.Delete(Path.Combine(Folder, "Options.srz"));
            ForgetRegistry();
            if (!File.Exists(Path.Combine(Folder, "GestionPatient.mdb")))
                Sqlite(Path.Combine(Folder, "GestionPatient.mdb"), File.ReadAllText(Path.Combine(Folder, "GestionPatient.sql")));
        }

        /// <summary>
        /// A new run of the program: the loaded options are forgotten (their finalizer, which
        /// saves them, is suppressed), the options file stays.
        /// </summary>
        public static void NewRun()
        {
            FieldInfo field = typeof(PhoenixDLL.Class.Options).GetField("refOptions", BindingFlags.NonPublic | BindingFlags.Static);
            if (field.GetValue(null) != null)
                GC.SuppressFinalize(field.GetValue(null));
            field.SetValue(null, null);
        }

        /// <summary>
        /// First start with the registry pass Program.Main makes, then the options point at a new
        /// database holding the given rows.
        /// </summary>
        public static string Start(string _Sql = "")
        {
            FirstStart();
            new PhoenixDLL.RegistryConfiguration.RegistryManager(PhoenixDLL.Class.PhoenixSuite.Phoenix).ProcessRegistry();
            string db = NewDatabase(_Sql);
            PhoenixDLL.Class.Options.Instance.Path = db;
            return db;
        }

        /// <summary>
        /// Deletes the Phoenix keys. Mono's registry caches one handler per key spelling
        /// ("Software\Phoenix", "Software\Phoenix\", each subkey) and keeps them after a delete,
        /// values included: they are written out first and forgotten after.
        /// </summary>
        public static void ForgetRegistry()
        {
            Type handler = typeof(RegistryKey).Assembly.GetType("Microsoft.Win32.KeyHandler");
            Hashtable[] tables = handler == null ? new Hashtable[0] : new[] { "key_to_handler", "dir_to_handler" }
                .Select(name => (Hashtable)handler.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).ToArray();
            foreach (Hashtable table in tables)
                foreach (object h in new ArrayList(table.Values))
                    try { handler.GetMethod("Flush").Invoke(h, null); } catch (TargetInvocationException) { }
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Phoenix", false);
            foreach (Hashtable table in tables)
                table.Clear();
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
