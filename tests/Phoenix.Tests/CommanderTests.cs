/*
 * Drives the whole PhoenixCommander start through reflection. Each test uses OnFirstStart to place
 * a GestionPatient.mdb beside the program, or none, or a file that is not a database. Run then
 * invokes the private Program.Main on the test thread, while a 50 ms WinForms timer waits for the
 * visible main window. Once that window appears, the test's callback checks the menu, its MDI
 * modules or the loaded meetings and statistics, and then the menu's own Quit handler is called so
 * Main returns. Dialogs shown before the menu are answered in order by the Action<Form> answers
 * given to Modal.Run, whose Seen list records what they showed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Components.Agenda.GUI;
using Components.Agenda.Management;
using Components.SplashBar;
using Xunit;
using Menu = PhoenixCommander.GUI.fr_Main;

namespace Phoenix.Tests
{
    /// <summary>
    /// The program's own start (Program.Main) run on the test thread; the program folder is the
    /// test bin folder.
    /// </summary>
    public class CommanderTests
    {
        /// <summary>
        /// Where Fresh writes or deletes the database file, and which OnFirstStart deletes again
        /// afterwards.
        /// </summary>
        static readonly string Mdb = Path.Combine(TestEnv.Folder, "GestionPatient.mdb");
        /// <summary>
        /// Private static SplashBar.Ref. It is read to check that the splash was closed before the
        /// menu, and Run clears it before each Main so an earlier test's splash is not taken for
        /// this one.
        /// </summary>
        static readonly FieldInfo Splash = typeof(SplashBar).GetField("Ref", BindingFlags.NonPublic | BindingFlags.Static);
        /// <summary>A day of this month that is not today, so a click on it changes the day shown.</summary>
        static readonly DateTime Day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day == 10 ? 20 : 10);

        /// <summary>Three patients (30, 40 and 50 years old, one man) and four meetings, three this month.</summary>
        static readonly string Rows =
            Patient("Dupont", "F", 30) + Patient("Martin", "H", 40) + Patient("Durand", "F", 50) +
            Meeting(Day.AddHours(9)) + Meeting(Day.AddHours(11)) + Meeting(Day.AddDays(2).AddHours(9)) +
            Meeting(Day.AddMonths(1));

        /// <summary>
        /// A database built from no insert statements must still reach the menu with no dialog at
        /// all. The splash must have been set and disposed, and the visible buttons are the six
        /// module buttons plus one with empty text, in collection order.
        /// </summary>
        [Fact]
        public void FirstStart_ShowsTheSplashThenPhoenixSuiteWithSevenButtons_QuitEndsIt()
        {
            OnFirstStart(Database(""), delegate
            {
                // Kept outside the callback so its disposal can be checked once Main has returned.
                Menu shown = null;
                Modal modal = Run(delegate (Menu menu)
                {
                    shown = menu;
                    // Run set Ref to null before Main, so a non-null value here comes from this
                    // start.
                    SplashBar splash = (SplashBar)Splash.GetValue(null);
                    Assert.True(splash != null && splash.IsDisposed, "splash shown and closed before the menu");
                    Assert.Equal("Phoenix Suite", menu.Text);
                    // tlp_Menu is a private layout panel; only its visible Button children are
                    // compared.
                    Control.ControlCollection buttons = ((Control)TestEnv.Private(menu, "tlp_Menu")).Controls;
                    Assert.Equal(new[] { "Agenda", "Fiches médicales", "Photos", "Prescriptions", "Honoraires", "Statistiques", "" },
                        buttons.OfType<Button>().Where(b => b.Visible).Select(b => b.Text));
                });
                // No modal dialog appeared at any point of this start.
                Assert.Empty(modal.Seen);
                // Run already called Quit; this checks that the window was disposed, not merely
                // hidden.
                Assert.True(shown.IsDisposed, "Quit closed the main window");
            });
        }

        /// <summary>
        /// All six module buttons are clicked first, so every module is open at once. Then, for
        /// each button: the form from the first click is an MDI child of the menu with the expected
        /// type, a repeat click returns that same instance, and after Close a click creates a new
        /// form.
        /// </summary>
        [Fact]
        public void EachButton_OpensItsModuleInside_SecondClickBringsItForward_OnceClosedOpensANewOne()
        {
            OnFirstStart(Database(""), delegate
            {
                Run(delegate (Menu menu)
                {
                    var modules = new Dictionary<string, Type> {
                        { "btn_Cala", typeof(PhoenixAgenda.GUI.fr_Main) }, { "btn_Pata", typeof(PhoenixCards.GUI.fr_Main) },
                        { "btn_Poto", typeof(PhoenixPics.GUI.fr_Main) }, { "btn_Pega", typeof(PhoenixPrescription.GUI.fr_Main) },
                        { "btn_Paga", typeof(PhoenixMoney.GUI.fr_Main) }, { "btn_Stata", typeof(PhoenixStatistics.GUI.fr_Main) } };
                    // Click returns ActiveMdiChild, so each entry is the form that button's click
                    // brought forward.
                    var opened = modules.ToDictionary(m => m.Key, m => Click(menu, m.Key));
                    foreach (var m in modules)
                    {
                        Form first = opened[m.Key];
                        Assert.True(first.GetType() == m.Value && first.MdiParent == menu && first.Visible, m.Key);
                        // A second click must activate the existing child rather than create
                        // another form.
                        Assert.Same(first, Click(menu, m.Key));
                        // Closing removes the child, so the next click has no form to reuse.
                        first.Close();
                        Form again = Click(menu, m.Key);
                        Assert.True(again.GetType() == m.Value && again != first && again.MdiParent == menu && again.Visible, m.Key + " again");
                    }
                    // Each closed first form was replaced by exactly one new form, leaving six
                    // children in all.
                    Assert.Equal(modules.Count, menu.MdiChildren.Length);
                });
            });
        }

        /// <summary>
        /// Rows gives three patients and four meetings, three of them in Day's month. The agenda
        /// and statistics modules must use the very objects the start loaded, and show their
        /// contents.
        /// </summary>
        [Fact]
        public void AgendaAndStatistiques_ShowWhatTheStartLoaded()
        {
            OnFirstStart(Database(Rows), delegate
            {
                Run(delegate (Menu menu)
                {
                    PhoenixAgenda.GUI.fr_Main cala = (PhoenixAgenda.GUI.fr_Main)Click(menu, "btn_Cala");
                    // Same instance: the module works on the menu's MeetingSet and does not load
                    // its own.
                    Assert.Same(menu.MeetingSet, cala.MeetingSet);
                    MonthAgenda month = (MonthAgenda)TestEnv.Private(cala, "ma_Month");
                    // Only the three meetings of the current month reach the month view; the one a
                    // month later is left out.
                    Assert.Equal(3, month.MeetingList.Count);
                    Days days = (Days)TestEnv.Private(month, "vDays");
                    // Setting Date recomputes the 42 cells from the displayed month before they
                    // are read.
                    days.Date = month.DateToDisplay;
                    var cells = Enumerable.Range(0, 42).Select(i => days[i]).Where(c => c.Text != "");
                    // Day holds meetings at 9h and 11h, and Day + 2 one at 9h. For Day 10 the
                    // cells read "10: 2 rdv" and "12: 1 rdv"; for Day 20 they read "20: 2 rdv" and
                    // "22: 1 rdv".
                    Assert.Equal(new[] { Day.Day + ": 2 rdv", Day.Day + 2 + ": 1 rdv" }, cells.Select(c => c.DayNumber + ": " + c.Text));
                    // Calls the month's day-click path directly; the agenda window must switch its
                    // day view to that date.
                    month.OnClickedOnDay(new DayEventArgs(Day));
                    DayAgenda day = (DayAgenda)TestEnv.Private(cala, "da_Day");
                    Assert.Equal(Day, day.DateToDisplay);
                    // The 9h and 11h meetings of Day.
                    Assert.Equal(2, day.MeetingList.Count);

                    PhoenixStatistics.GUI.fr_Main stata = (PhoenixStatistics.GUI.fr_Main)Click(menu, "btn_Stata");
                    Assert.Same(menu.StatManager, stata.StatManager);
                    // CountAll is three, and so is the count kept for Day's month, indexed by
                    // Month - 1 so January is 0.
                    Assert.Equal(3, stata.StatManager.CountAll);
                    Assert.Equal(3, stata.StatManager.MeetingOnMonth[Day.Month - 1]);
                    // Each patient is born _Age years and one day before today, so the ages are
                    // exactly 30, 40 and 50 and the mean is 40. ToString("0.00") follows the
                    // current culture's decimal separator, as the label does.
                    Assert.Equal("Age moyen des patients: " + 40.0.ToString("0.00") + " ans", ((Label)TestEnv.Private(stata, "lbl_AverageAge")).Text);
                });
            });
        }

        /// <summary>
        /// With no database file, the start warns and then opens a file selection; cancelling it
        /// ends Main without the menu. A second start answers the selection with a newly built
        /// database, which must become the options' path and be the one loaded.
        /// </summary>
        [Fact]
        public void FirstStartWithoutDatabase_AsksForIt_TheChosenOneIsUsed_CancelLeaves()
        {
            OnFirstStart(null, delegate
            {
                // Answers in order: OK closes the warning, Cancel closes the file selection.
                Modal modal = Run(null, Modal.Close(DialogResult.OK), Modal.Close(DialogResult.Cancel));
                Assert.Equal("Attention: La base de données n'a pas été trouvée. Veuillez indiquer son emplacement...", modal.Seen[0]);
                // Only the start of the selection's recorded text is fixed here.
                Assert.StartsWith("Sélection de la base de données...", modal.Seen[1]);
                Assert.Equal(2, modal.Seen.Count);

                string chosen = TestEnv.NewDatabase(Rows);
                // GestionPatient.mdb is removed again, so this second start must ask as well; the
                // chosen file is deleted at the end.
                Fresh(null);
                modal = Run(delegate (Menu menu)
                {
                    Assert.Equal(chosen, PhoenixDLL.Class.Options.Instance.Path);
                    // Seek by year and month finds Day's three meetings in the chosen file.
                    Assert.Equal(3, menu.MeetingSet.Seek(Day.Year, Day.Month).Count);
                    Assert.Equal(3, menu.StatManager.CountAll);
                }, Modal.Close(DialogResult.OK), Choose(chosen));
                // Still only the warning and the file selection: no further dialog comes before
                // the menu.
                Assert.Equal(2, modal.Seen.Count);
                File.Delete(chosen);
            });
        }

        /// <summary>
        /// Plain text under the database name makes the start report a database error. Answering
        /// Yes must open the options form, which is then cancelled, so Main ends without the menu.
        /// </summary>
        [Fact]
        public void StartOnAFileThatIsNoDatabase_ShowsTheDatabaseError_YesOpensTheOptions()
        {
            OnFirstStart(System.Text.Encoding.ASCII.GetBytes("pas une base"), delegate
            {
                Form options = null;
                // The second answer records the form it is given and closes it with Cancel.
                Modal modal = Run(null, Modal.Close(DialogResult.Yes), delegate (Form f) { options = f; f.DialogResult = DialogResult.Cancel; });
                Assert.StartsWith("Attention: Une erreur est apparue au niveau de la base de données.", modal.Seen[0]);
                Assert.IsType<PhoenixDLL.GUI.fr_Options>(options);
            });
        }

        #region Aides

        /// <summary>
        /// Builds a database file from the SQL, returns its bytes and deletes the file, so Fresh
        /// can write the same content under the program's database name.
        /// </summary>
        static byte[] Database(string _Sql)
        {
            string path = TestEnv.NewDatabase(_Sql);
            byte[] bytes = File.ReadAllBytes(path);
            File.Delete(path);
            return bytes;
        }

        /// <summary>
        /// Insert text for one patient born _Age years and one day before today, so an age computed
        /// today is exactly _Age. Each statement ends in a newline so several can be joined.
        /// </summary>
        static string Patient(string _Name, string _Sex, int _Age)
        {
            return "INSERT INTO Patient (Nom, DateNaissance, Sexe) VALUES ('" + _Name + "', '" +
                DateTime.Today.AddYears(-_Age).AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00', '" + _Sex + "');\n";
        }

        /// <summary>
        /// Insert text for a one-hour meeting titled rdv that starts at _Start, with both times
        /// written as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        static string Meeting(DateTime _Start)
        {
            return "INSERT INTO RendezVous (Titre, DateDebut, DateFin) VALUES ('rdv', '" + _Start.ToString("yyyy-MM-dd HH:mm:ss") +
                "', '" + _Start.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss") + "');\n";
        }

        /// <summary>
        /// A first start with the given bytes as GestionPatient.mdb beside the exe (null: none).
        /// </summary>
        static void Fresh(byte[] _Mdb)
        {
            // Resets the program folder to a first start before the database is written or
            // removed.
            TestEnv.FirstStart();
            // A null value leaves no file at all, which is the case where Main asks for the
            // database.
            if (_Mdb == null)
                File.Delete(Mdb);
            else
                File.WriteAllBytes(Mdb, _Mdb);
        }

        /// <summary>
        /// Runs the test on a first start (see Fresh); the options, keys and GestionPatient.mdb
        /// are gone afterwards.
        /// </summary>
        static void OnFirstStart(byte[] _Mdb, Action _Test)
        {
            Fresh(_Mdb);
            // The finally block also runs when an assertion fails, so the next test starts from
            // the same state.
            try { _Test(); }
            finally
            {
                // The options' finalizer would write Options.srz later, in another test.
                object options = typeof(PhoenixDLL.Class.Options).GetField("refOptions", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // The finalizer is suppressed only when an options instance exists.
                if (options != null)
                    GC.SuppressFinalize(options);
                TestEnv.FirstStart();
                File.Delete(Mdb);
            }
        }

        /// <summary>
        /// Runs Program.Main; once "Phoenix Suite" shows, _OnMenu runs (null: the menu must not
        /// show) and Quit closes it.
        /// </summary>
        static Modal Run(Action<Menu> _OnMenu, params Action<Form>[] _Answers)
        {
            // Set by the timer to the visible menu; it stays null if the menu never appears.
            Menu seen = null;
            // An assertion thrown inside the tick would surface in Main's message loop, so it is
            // captured here and rethrown after Main returns, with its original stack.
            ExceptionDispatchInfo failure = null;
            Timer timer = new Timer();
            // The Windows Forms timer ticks on the thread whose loop Main runs, so the callback
            // runs on the UI thread.
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Only a visible menu counts; a main window created but not yet shown is picked up
                // on a later tick.
                seen = Application.OpenForms.OfType<Menu>().FirstOrDefault(f => f.Visible);
                if (seen == null)
                    return;
                // Stopped before the callback, so a slow callback or a nested dialog loop cannot
                // make the tick run a second time.
                timer.Stop();
                try { if (_OnMenu != null) _OnMenu(seen); }
                catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                // Calls the menu's private Quit handler as its menu item would.
                TestEnv.Invoke(seen, "MenuClick_Quit", seen, EventArgs.Empty);
                // If Quit leaves the window open, ExitThread ends the loop so Main returns and the
                // test fails instead of hanging.
                if (!seen.IsDisposed)
                {
                    failure = failure ?? ExceptionDispatchInfo.Capture(new Exception("Quit left Phoenix Suite open"));
                    Application.ExitThread();
                }
            };
            // Started before Main, so its ticks arrive once Main's message loop is pumping.
            timer.Start();
            // A fresh process has no splash yet (an earlier Main in this process left its own).
            Splash.SetValue(null, null);
            // Program.Main is private, static and has no parameters, hence Invoke(null, null).
            MethodInfo main = typeof(Menu).Assembly.GetType("PhoenixCommander.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Modal modal;
            // Modal.Run answers the dialogs in _Answers while Main runs and returns what they
            // showed; the timer is disposed whether Main returns or throws.
            try { modal = Modal.Run(() => main.Invoke(null, null), _Answers); }
            finally { timer.Dispose(); }
            if (failure != null)
                failure.Throw();
            // The menu must show exactly when a callback was given; a start expected to end on a
            // dialog must never reach it.
            Assert.True((seen != null) == (_OnMenu != null), "main window shown: " + (seen != null));
            return modal;
        }

        /// <summary>
        /// Clicks the private button and returns the MDI child that is active afterwards, which is
        /// the form the button opened or brought forward.
        /// </summary>
        static Form Click(Menu _Menu, string _Button)
        {
            ((Button)TestEnv.Private(_Menu, _Button)).PerformClick();
            return _Menu.ActiveMdiChild;
        }

        /// <summary>
        /// Types the file name in Mono's file dialog form and presses its Open button.
        /// </summary>
        static Action<Form> Choose(string _File)
        {
            return delegate (Form f)
            {
                // The form given is the dialog's window. Its private owner field leads back to the
                // FileDialog, whose name box and Open button are private fields of FileDialog.
                FileDialog dialog = (FileDialog)TestEnv.Private(f, "owner");
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = _File;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
            };
        }

        #endregion
    }
}
