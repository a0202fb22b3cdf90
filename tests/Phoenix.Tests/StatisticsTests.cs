/*
 * Tests of the statistics window. Each test builds a database from INSERT statements made by
 * Patient and Meeting, then Open runs the StatManager calculations and shows fr_Main with it.
 * Private controls and handlers are reached through TestEnv.Private and TestEnv.Invoke. Charts are
 * read back as ZedGraph curve labels and point values. Modal.Run answers dialogs in the order
 * given and records each message in Seen. The restart-question flags live in the shared
 * InstanceInterData.Instance, so tests that depend on them reset them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PhoenixDLL.Class;
using PhoenixDLL.GUI.Misc;
using PhoenixStatistics.Class;
using PhoenixStatistics.GUI;
using Xunit;
using ZedGraph;

namespace Phoenix.Tests
{
    /// <summary>
    /// The statistics module, opened as the Commander hands it over: a StatManager
    /// calculated on a filled database, then fr_Main shown.
    /// </summary>
    public class StatisticsTests
    {
        /// <summary>
        /// Read once when the class loads; the year-based cut-offs of the OlderThan tests are
        /// written from it.
        /// </summary>
        private static readonly int Year = DateTime.Today.Year;

        // Two women of 30, a man of 40, and meetings in January (two years), March and December
        private static readonly string Practice =
            Patient("Durand", "Anne", Born(30), "F") + Patient("Martin", "Lucie", Born(30), "F") + Patient("Petit", "Paul", Born(40), "H") +
            Meeting("2019-01-10 09:00:00") + Meeting("2023-01-20 10:00:00") + Meeting("2021-03-05 14:00:00") + Meeting("2022-12-24 08:00:00");

        #region Graphiques

        [Fact]
        public void Meetings_CountedPerCalendarMonthAllYearsTogether()
        {
            using (fr_Main form = Open(Practice))
            {
                // One bar per calendar month, each holding a single point whose Y is that month's
                // count.
                CurveList bars = Pane(form, "zgc_RdvOnMonth").CurveList;
                Assert.Equal(new[] { "Janvier", "Février", "Mars", "Avril", "Mai", "Juin", "Juillet", "Août", "Septembre", "Octobre", "Novembre", "Décembre" },
                    bars.Select(b => b.Label.Text));
                // January counts 2 because the 2019 and 2023 meetings are added together.
                Assert.Equal(new double[] { 2, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 1 }, bars.Select(b => b.Points[0].Y));
            }
        }

        [Fact]
        public void Ages_PatientsPerAgeForAllWomenAndMen_OnBothAgeTabs()
        {
            using (fr_Main form = Open(Practice))
            {
                // Every age from 0 to the oldest is on the x axis; an age with nobody counts 0
                double[] all = Counts(41, 30, 30, 40), women = Counts(41, 30, 30), men = Counts(41, 40);
                CurveList curves = Pane(form, "zgc_Ages").CurveList;
                Assert.Equal(new[] { "Age des patients", "Age des femmes", "Age des hommes" }, curves.Select(c => c.Label.Text));
                Assert.Equal(Enumerable.Range(0, 41).Select(i => (double)i), Xs(curves[0]));
                Assert.Equal(all, Ys(curves[0]));
                Assert.Equal(women, Ys(curves[1]));
                Assert.Equal(men, Ys(curves[2]));
                // The three age tabs show the same series as the combined chart.
                Assert.Equal(all, Ys(Pane(form, "zgc_AgeMoyen").CurveList[0]));
                Assert.Equal(women, Ys(Pane(form, "zgc_AgeMoyenFemmes").CurveList[0]));
                Assert.Equal(men, Ys(Pane(form, "zgc_AgeMoyenHommes").CurveList[0]));
            }
        }

        [Fact]
        public void AverageAges_ShownForAllWomenAndMen()
        {
            using (fr_Main form = Open(Practice))
            {
                // (30 + 30 + 40) / 3 = 33.33; the expected text uses ToString("0.00") so the
                // decimal separator matches the culture.
                Assert.Equal("Age moyen des patients: " + (100.0 / 3).ToString("0.00") + " ans", LabelText(form, "lbl_AverageAge"));
                Assert.Equal("Age moyen des femmes: " + 30.0.ToString("0.00") + " ans", LabelText(form, "lbl_MaxAgeFemme"));
                Assert.Equal("Age moyen des hommes: " + 40.0.ToString("0.00") + " ans", LabelText(form, "lbl_MaxAgeHomme"));
            }
        }

        [Fact]
        public void SexPie_MenAndWomenWithCountsAndPercentages()
        {
            using (fr_Main form = Open(Practice))
            {
                List<PieItem> slices = Pane(form, "zgc_Sex").CurveList.Cast<PieItem>().ToList();
                // 1 of 3 patients gives 33.33% men, and 2 of 3 gives 66.67% women.
                Assert.Equal(new[] { "Hommes ( 1 - " + 33.33.ToString("0.00") + "%)", "Femmes ( 2 - " + 66.67.ToString("0.00") + "%)" },
                    slices.Select(s => s.Label.Text));
                // Slice values must add up to 100, to three decimal places.
                Assert.Equal(100, slices.Sum(s => s.Value), 3);
            }
        }

        [Fact]
        public void SexPie_NoPatientNoPie()
        {
            using (fr_Main form = Open(Meeting("2020-05-01 09:00:00")))
            {
                // With meetings but no patients, the pie has no slice and the age curve has no
                // point.
                Assert.Empty(Pane(form, "zgc_Sex").CurveList);
                Assert.Empty(Ys(Pane(form, "zgc_Ages").CurveList[0]));
            }
        }

        [Fact]
        public void Ages_BirthdayNotYetReachedThisYearCountsOneYearLess_NoBirthDateNotCounted()
        {
            DateTime today = DateTime.Today;
            // Eve turns 30 today; Ida's 30th birthday is tomorrow, so she counts as 29. Sansdate
            // has no birth date.
            string sql = Patient("Leroy", "Eve", Date(today.AddYears(-30)), "F") + Patient("Roux", "Ida", Date(today.AddYears(-30).AddDays(1)), "F")
                + "INSERT INTO Patient (Nom, Sexe) VALUES ('Sansdate', 'H');";
            using (fr_Main form = Open(sql))
            {
                Assert.Equal(Counts(31, 29, 30), Ys(Pane(form, "zgc_Ages").CurveList[0]));
                // The men's curve is all zeros, since the only man has no birth date.
                Assert.Equal(new double[31], Ys(Pane(form, "zgc_Ages").CurveList[2]));
                // With no man counted, the men's average shows as 0.00.
                Assert.Equal("Age moyen des hommes: " + 0.0.ToString("0.00") + " ans", LabelText(form, "lbl_MaxAgeHomme"));
            }
        }

        #endregion

        #region Correction des ages

        [Fact]
        public void OlderThan_ListsPatientsBornBeforeFirstJanuaryOfThisYearMinusAge()
        {
            // Born on 1 January of (this year - 70): already 70 but not listed, the cut-off is by year
            string sql = Patient("Ancien", "Jean", (Year - 71) + "-12-31 00:00:00", "H") + Patient("Vieux", "Rose", "1920-06-15 00:00:00", "F")
                + Patient("Limite", "Marc", (Year - 70) + "-01-01 00:00:00", "H") + Patient("Jeune", "Lea", Born(20), "F");
            using (fr_Main form = Open(sql))
            {
                DataGridView grid = OlderThan(form, 70);
                // Only Ancien and Vieux are listed, since Limite is born exactly on the cut-off
                // date. Rows are sorted before comparing, so the query's order does not matter.
                Assert.Equal(new[] { "Ancien Jean " + new DateTime(Year - 71, 12, 31), "Vieux Rose " + new DateTime(1920, 6, 15) },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nom"].Value + " " + r.Cells["Prenom"].Value + " " + r.Cells["DateNaissance"].Value).OrderBy(s => s));
                // Only these three columns stay visible, and the birth date column gets a readable
                // header.
                Assert.Equal(new[] { "Nom", "Prenom", "DateNaissance" }, grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                Assert.Equal("Date de naissance", grid.Columns["DateNaissance"].HeaderText);
            }
        }

        [Fact]
        public void OlderThan_NoneGivesTheMessage()
        {
            using (fr_Main form = Open(Patient("Jeune", "Lea", Born(20), "F")))
            {
                DataGridView grid = null;
                Modal modal = Modal.Run(() => grid = OlderThan(form, 100), Modal.Close(DialogResult.OK));
                // When nobody is older than 100, one information message is shown and the grid is
                // left empty.
                Assert.Equal(new[] { "Information: Aucun patient n'est plus vieux que 100 ans!" }, modal.Seen);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void ModifyOlder_OkRefreshesTheList_NoThenNoStopsTheRestartQuestion()
        {
            // Reset before and in finally, as the flags are shared with other tests.
            ResetRestartQuestion();
            try
            {
                using (fr_Main form = Open(Patient("Ancien", "Jean", "1900-03-01 00:00:00", "H")))
                {
                    DataGridView grid = OlderThan(form, 100);
                    // Answers in order: the patient form is renamed, No to "you modified a
                    // patient", then No to "ask again".
                    Modal first = Modal.Run(() => Modify(grid), Rename("Nouveau"), Modal.Close(DialogResult.No), Modal.Close(DialogResult.No));
                    Assert.Equal(3, first.Seen.Count);
                    Assert.StartsWith("Modification d'un patient: ", first.Seen[0]);
                    Assert.StartsWith("Question: Vous avez modifié un patient.", first.Seen[1]);
                    Assert.StartsWith("Question: Voulez vous que l'on demande à nouveau", first.Seen[2]);
                    // The grid shows the new name, so OK refreshed the list.
                    Assert.Equal("Nouveau", grid.Rows[0].Cells["Nom"].Value);

                    Modal second = Modal.Run(() => Modify(grid), Rename("Encore"));
                    // Only the patient form appears now, since the two No answers turned the
                    // restart question off.
                    Assert.Single(second.Seen);
                    Assert.Equal("Encore", grid.Rows[0].Cells["Nom"].Value);
                }
            }
            finally { ResetRestartQuestion(); }
        }

        [Fact]
        public void ModifyOlder_CancelWritesNothingAndAsksNothing()
        {
            ResetRestartQuestion();
            using (fr_Main form = Open(Patient("Ancien", "Jean", "1900-03-01 00:00:00", "H")))
            {
                DataGridView grid = OlderThan(form, 100);
                // Cancel after typing a name must leave the database as it was and raise no
                // question.
                Modal modal = Modal.Run(() => Modify(grid), f => { f.Controls.Find("tb_Name", true)[0].Text = "Autre"; f.DialogResult = DialogResult.Cancel; });
                Assert.Single(modal.Seen);
                Assert.Equal("Ancien", TestEnv.Sqlite(Options.Instance.Path, "SELECT Nom FROM Patient;"));
            }
        }

        #endregion

        [Fact]
        public void About_OpensTheAboutBox()
        {
            using (fr_Main form = Open())
            {
                Form about = null;
                Modal.Run(() => TestEnv.Invoke(form, "Click_About", null, EventArgs.Empty),
                    f => { about = f; Assert.Contains(Options.VERSION, f.Controls.Find("lbl_Version", true)[0].Text); f.DialogResult = DialogResult.OK; });
                Assert.IsType<fr_About>(about);
            }
        }

        #region Fonctions

        /// <summary>
        /// A database with the given rows, a StatManager calculated on it as Program.Main does,
        /// and the statistics window shown with it
        /// </summary>
        private static fr_Main Open(string _Sql = "")
        {
            TestEnv.Start(_Sql);
            // The calculations the charts and labels read, run before the form is given the
            // manager.
            StatManager stats = new StatManager();
            stats.CalculateMeetingOnMonth();
            stats.CalculateAges();
            stats.CalculateWomenAges();
            stats.CalculateMenAges();
            stats.CalculateAllCount();
            stats.CalculateAllAverageAges();
            fr_Main form = new fr_Main { StatManager = stats };
            form.Show();
            return form;
        }

        private static DataGridView OlderThan(fr_Main _Form, int _Age)
        {
            ((NumericUpDown)TestEnv.Private(_Form, "nud_Age")).Value = _Age;
            TestEnv.Invoke(_Form, "Click_PatientOlderThan", null, EventArgs.Empty);
            return (DataGridView)TestEnv.Private(_Form, "dgv_Age");
        }

        /// <summary>
        /// "Modifier" of the grid's right-click menu on its first row
        /// </summary>
        private static void Modify(DataGridView _Grid)
        {
            _Grid.Rows[0].Selected = true;
            // Selects the first row, then clicks the first item of the grid's context menu.
            _Grid.ContextMenuStrip.Items[0].PerformClick();
        }

        /// <summary>
        /// Answers the patient form: a new name, then OK
        /// </summary>
        private static Action<Form> Rename(string _Name)
        {
            // Sets the name field, then runs the form's OK handler directly.
            return f => { f.Controls.Find("tb_Name", true)[0].Text = _Name; TestEnv.Invoke(f, "Click_OK", null, EventArgs.Empty); };
        }

        private static void ResetRestartQuestion()
        {
            // Both flags true is the state in which the first modification asks both questions.
            InstanceInterData.Instance.Stata_AskReboot = true;
            InstanceInterData.Instance.Stata_AskAskReboot = true;
        }

        private static GraphPane Pane(fr_Main _Form, string _Control)
        {
            return ((ZedGraphControl)TestEnv.Private(_Form, _Control)).GraphPane;
        }

        private static string LabelText(fr_Main _Form, string _Label)
        {
            return ((System.Windows.Forms.Label)TestEnv.Private(_Form, _Label)).Text;
        }

        private static IEnumerable<double> Xs(CurveItem _Curve)
        {
            // Points is read by index, giving the X of each point in order.
            return Enumerable.Range(0, _Curve.Points.Count).Select(i => _Curve.Points[i].X);
        }

        private static double[] Ys(CurveItem _Curve)
        {
            return Enumerable.Range(0, _Curve.Points.Count).Select(i => _Curve.Points[i].Y).ToArray();
        }

        /// <summary>
        /// Patients per age from 0 to _Length - 1 for the given ages
        /// </summary>
        private static double[] Counts(int _Length, params int[] _Ages)
        {
            // Each listed age adds one at its index, so repeated ages add up; an age of _Length or
            // more throws IndexOutOfRangeException.
            double[] counts = new double[_Length];
            foreach (int age in _Ages)
                counts[age]++;
            return counts;
        }

        private static string Born(int _Age)
        {
            // One day further back, so the birthday has already passed and the age is exactly _Age
            // whatever today's date is.
            return Date(DateTime.Today.AddYears(-_Age).AddDays(-1));
        }

        private static string Date(DateTime _Date)
        {
            // The format the INSERT statements give to date columns.
            return _Date.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static string Patient(string _Name, string _Surname, string _Birth, string _Sex)
        {
            // Each statement ends with ';' so several can be joined into one script.
            return "INSERT INTO Patient (Nom, Prenom, DateNaissance, Sexe) VALUES ('" + _Name + "', '" + _Surname + "', '" + _Birth + "', '" + _Sex + "');";
        }

        private static string Meeting(string _Start)
        {
            // The start time is also used as the end, under the title 'Séance'.
            return "INSERT INTO RendezVous (Titre, DateDebut, DateFin) VALUES ('Séance', '" + _Start + "', '" + _Start + "');";
        }

        #endregion
    }
}
