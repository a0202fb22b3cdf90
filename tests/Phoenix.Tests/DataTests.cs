/*
 * Tests of the data layer: Options persistence, the registry keys, loading meetings, the patient
 * and lookup managers, and the statistics age query. Each test first gets a database path from
 * TestEnv.Start, TestEnv.FirstStart or TestEnv.NewDatabase. TestEnv.NewRun is called after
 * Options.Dispose has saved, and Options.Instance is then a different object rebuilt from the
 * saved file. Modal.Run answers dialogs in order and records each shown message in Seen.
 * TestEnv.Sqlite reads the database back directly. RegistryManager and Options both read the
 * values under Root and Key, so the order of Dispose, registry edits and NewRun matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Components.Agenda.Management;
using Microsoft.Win32;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.RegistryConfiguration;
using Utils.DataBase;
using Xunit;

namespace Phoenix.Tests
{
    /// <summary>
    /// The data layer (options, registry, meetings, managers, the statistics query) over the
    /// database stand-in.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// The folder RegistryManager is expected to record as "Path", and the prefix it puts
        /// before "Options.srz" and "GestionPatient.mdb".
        /// </summary>
        static readonly string Program = Utils.Misc.ApplicationPath.CommandPath;
        /// <summary>
        /// The keys as RegistryManager spells them: Mono's registry keeps "Software\Phoenix" and
        /// "Software\Phoenix\" apart until it writes them out.
        /// </summary>
        const string Root = @"Software\Phoenix\", Key = Root + "Phoenix";

        [Fact]
        public void Options_SavedByDisposeComeBackInANewRun()
        {
            // The returned database path is what back.Path must equal after the new run.
            string db = TestEnv.Start();
            Options options = Options.Instance;
            options.HeaderTextFont = new Font("DejaVu Serif", 15, FontStyle.Italic);
            options.DaysBackColor = Color.FromArgb(10, 20, 30);
            options.AdditionnalTitle1 = "Bilan";
            options.FirstHourToDisplayString = "10:30";
            options.PrinterSettingsPrescritions.Copies = 3;
            // Dispose writes the options file; without it the next run would read the old file and
            // miss these values.
            options.Dispose();

            TestEnv.NewRun();
            Options back = Options.Instance;
            Assert.NotSame(options, back);
            // Values are compared as one array so a failure shows them all; colors are compared
            // through ToArgb because Color equality also compares how the color was made, not only
            // its value.
            Assert.Equal(new object[] { db, "DejaVu Serif", 15f, true, Color.FromArgb(10, 20, 30).ToArgb(), "Bilan", 3 },
                new object[] { back.Path, back.HeaderTextFont.Name, back.HeaderTextFont.Size, back.HeaderTextFont.Italic,
                    back.DaysBackColor.ToArgb(), back.AdditionnalTitle1, (int)back.PrinterSettingsPrescritions.Copies });
            // "10:30" comes back formatted by ToShortTimeString under the current culture, so the
            // expectation is built the same way rather than written as a literal.
            Assert.Equal(new DateTime(1, 1, 1, 10, 30, 0).ToShortTimeString(), back.FirstHourToDisplayString);
        }

        [Fact]
        public void Options_MissingFileGivesDefaultsBoundToItsPathCorruptGivesDefaults()
        {
            TestEnv.Start();
            // A non-default title is saved first, so getting the default "Fiche 1" later shows the
            // saved file was not read.
            Options.Instance.AdditionnalTitle1 = "Bilan";
            Options.Instance.Dispose();
            // A fresh temporary name, so the file does not exist yet.
            string file = Path.Combine(Path.GetTempPath(), "phoenix-" + Guid.NewGuid().ToString("N") + ".srz");
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Root, true))
                key.SetValue("Options", file);

            TestEnv.NewRun();
            Assert.Equal("Fiche 1", Options.Instance.AdditionnalTitle1);
            Options.Instance.Dispose();
            // Dispose writes to the path taken from the registry, which creates the missing file.
            Assert.True(File.Exists(file));

            // With unreadable content, the next run still starts, with default values.
            File.WriteAllText(file, "pas des options");
            TestEnv.NewRun();
            Assert.Equal("Fiche 1", Options.Instance.AdditionnalTitle1);
            Assert.Equal(Color.White, Options.Instance.DaysBackColor);
        }

        [Fact]
        public void OptionsPath_MissingFileThrowsAndKeepsTheOldNewFileRaisesOptionChangedThenRestartNeeded()
        {
            string db = TestEnv.Start();
            List<string> raised = new List<string>();
            Options.Instance.OptionChanged += delegate { raised.Add("OptionChanged"); };
            Options.Instance.RestartNeeded += delegate { raised.Add("RestartNeeded"); };

            // A path to a file that does not exist throws, and Path keeps its previous value.
            Assert.Throws<FileNotFoundException>(() => Options.Instance.Path = db + ".absent");
            Assert.Equal(db, Options.Instance.Path);
            // Setting the current path again raises no event.
            Options.Instance.Path = db;
            Assert.Empty(raised);

            string other = TestEnv.NewDatabase();
            Options.Instance.Path = other;
            Assert.Equal(other, Options.Instance.Path);
            // Both events fire on a real change, OptionChanged before RestartNeeded.
            Assert.Equal(new[] { "OptionChanged", "RestartNeeded" }, raised);
        }

        [Fact]
        public void ExtraCards_TurningOnAFilledCardAsksAndYesEmptiesItForEveryPatient()
        {
            for (int n = 1; n <= 4; n++)
            {
                // The next card number, wrapping round: 1→2, 2→3, 3→4, 4→1, so it always differs
                // from n. Patient A has both cards filled; B has only card n.
                int other = n % 4 + 1;
                string db = TestEnv.Start("INSERT INTO Patient (Nom, FICHE_SUPPL_" + n + ", FICHE_SUPPL_" + other +
                    ") VALUES ('A', 'texte', 'autre'), ('B', 'texte', '');");
                // Looked up by name so one loop covers IsVisible1 to IsVisible4.
                PropertyInfo visible = typeof(Options).GetProperty("IsVisible" + n);

                // Modal.Close(DialogResult.Yes) answers the single question that setting the
                // property raises.
                Modal asked = Modal.Run(() => visible.SetValue(Options.Instance, true), Modal.Close(DialogResult.Yes));

                Assert.Equal("Question: Cette fiche contient déjà des informations.Faut-il toutes les effacer?", asked.Seen.Single());
                // Yes clears card n for both patients, while A's other card stays filled, so only
                // card n is touched.
                Assert.Equal("0", TestEnv.Sqlite(db, "SELECT COUNT(*) FROM Patient WHERE FICHE_SUPPL_" + n + " <> '';"));
                Assert.Equal("1", TestEnv.Sqlite(db, "SELECT COUNT(*) FROM Patient WHERE FICHE_SUPPL_" + other + " <> '';"));
                Assert.True((bool)visible.GetValue(Options.Instance));
            }
        }

        [Fact]
        public void ExtraCards_NoKeepsTheRowsHidingOrAnEmptyCardAsksNothing()
        {
            string db = TestEnv.Start("INSERT INTO Patient (Nom, FICHE_SUPPL_1) VALUES ('A', 'texte');");

            // Answering No asks once, still turns the card on, and leaves the rows alone.
            Modal no = Modal.Run(() => Options.Instance.IsVisible1 = true, Modal.Close(DialogResult.No));
            Assert.Single(no.Seen);
            Assert.True(Options.Instance.IsVisible1);

            // No answers are given, so Seen must stay empty: hiding card 1 and showing the empty
            // card 2 ask nothing.
            Modal quiet = Modal.Run(() => { Options.Instance.IsVisible1 = false; Options.Instance.IsVisible2 = true; });
            Assert.Empty(quiet.Seen);
            Assert.False(Options.Instance.IsVisible1);
            Assert.True(Options.Instance.IsVisible2);
            // Card 1's text is still there after the No and the hide.
            Assert.Equal("texte", TestEnv.Sqlite(db, "SELECT FICHE_SUPPL_1 FROM Patient;"));
        }

        [Fact]
        public void SavedOptions_UndoPutsTheSnapshotBack()
        {
            string db = TestEnv.Start();
            // The snapshot is taken before any change; Undo later returns to these values.
            SavedOptions saved = new SavedOptions();
            // Stops the finalizer of saved from running when it is collected later.
            GC.SuppressFinalize(saved);

            Options.Instance.HeaderTextColor = Color.Red;
            Options.Instance.AdditionnalTitle2 = "Suivi";
            Options.Instance.DaysTextFont = new Font("DejaVu Serif", 20);
            Options.Instance.SMTPPort = 2525;
            Options.Instance.Path = TestEnv.NewDatabase();
            Options.Instance.AutomaticDBSave = false;
            Options.Instance.DeckVisible = false;
            Options.Instance.DeckPosition = DeckPosition.Haut;
            Options.Instance.OptionsMenuVisible = true;

            // Undo writes the snapshot back onto the existing instance rather than returning a new
            // one.
            Options back = saved.Undo();
            Assert.Same(Options.Instance, back);
            // The expected values are those in place when saved was made, including the database
            // from Start.
            Assert.Equal(new object[] { Color.Black, "Fiche 2", 12f, 25, db, true, true, DeckPosition.Bas, false },
                new object[] { back.HeaderTextColor, back.AdditionnalTitle2, back.DaysTextFont.Size, back.SMTPPort, back.Path,
                    back.AutomaticDBSave, back.DeckVisible, back.DeckPosition, back.OptionsMenuVisible });
        }

        [Fact]
        public void RegistryManager_FirstRunCreatesTheKeyAndSetsTheDatabaseOnce()
        {
            // FirstStart leaves no registry key, so ProcessRegistry sees a first run and returns
            // true.
            TestEnv.FirstStart();
            Assert.True(new RegistryManager(PhoenixSuite.Phoenix).ProcessRegistry());
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
                Assert.Equal(new[] { Program, Program + @"\Options.srz" }, new[] { key.GetValue("Path"), key.GetValue("Options") });
            // On a first run the database becomes GestionPatient.mdb in the program folder, and
            // IsFirstInstance is cleared.
            Assert.Equal(Program + @"\GestionPatient.mdb", Options.Instance.Path);
            Assert.False(Options.Instance.IsFirstInstance);

            // A later first run (the key rebuilt) keeps the database the user chose.
            string db = TestEnv.NewDatabase();
            Options.Instance.Path = db;
            // Removing Key makes the next ProcessRegistry a first run again; the assertion after
            // it checks that the chosen Path is not overwritten.
            Registry.CurrentUser.DeleteSubKeyTree(Key);
            Assert.True(new RegistryManager(PhoenixSuite.Phoenix).ProcessRegistry());
            Assert.Equal(db, Options.Instance.Path);
        }

        [Fact]
        public void RegistryManager_AnotherFolderGivesFalseGetOptionsPathFillsAMissingValue()
        {
            TestEnv.Start();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key, true))
                key.SetValue("Path", "/autre/dossier");
            // A "Path" naming a folder other than Program makes ProcessRegistry return false.
            Assert.False(new RegistryManager(PhoenixSuite.Phoenix).ProcessRegistry());

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Root, true))
                key.DeleteValue("Options");
            // With the Options value gone, GetOptionsPath returns the default and writes it back
            // under Root.
            Assert.Equal(Program + @"\Options.srz", RegistryManager.GetOptionsPath());
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Root))
                Assert.Equal(Program + @"\Options.srz", key.GetValue("Options"));

            Registry.CurrentUser.DeleteSubKeyTree(Root);
            // Even with the whole tree deleted, GetOptionsPath still returns the default.
            Assert.Equal(Program + @"\Options.srz", RegistryManager.GetOptionsPath());
        }

        [Fact]
        public void MeetingSet_FillGivesTheMeetingsInStartOrderMissingDatabaseIsOleDbException()
        {
            // Rows are inserted out of start order, B before A, so the expected A, B order must
            // come from Fill.
            string db = TestEnv.NewDatabase("INSERT INTO RendezVous (Titre, Message, DateDebut, DateFin, ID_Patient, Honoraire) VALUES " +
                "('B', 'mb', '2024-03-05 14:00:00', '2024-03-05 14:30:00', 2, 50), ('A', 'ma', '2024-03-05 09:00:00', '2024-03-05 10:00:00', 1, 40);");
            MeetingSet set = new MeetingSet();
            // The program's paths are written with backslashes.
            set.Path = db.Replace('/', '\\');
            set.Fill();
            // Filling twice must still give two meetings, not four.
            set.Fill();

            Assert.Equal(new[] { "A", "B" }, set.MeetingList.Select(m => m.Title));
            MeetingRow a = set[0];
            // IDMeeting is 2 because A was the second row inserted.
            Assert.Equal(new object[] { "ma", new DateTime(2024, 3, 5, 9, 0, 0), new DateTime(2024, 3, 5, 10, 0, 0), 1, 2, 40 },
                new object[] { a.Message, a.StartDate, a.EndDate, a.IDPatient, a.IDMeeting, a.Honoraire });

            set.Path = db + ".absent";
            Exception e = Assert.ThrowsAny<Exception>(() => set.Fill());
            // Checked by full type name, as the test code does not reference System.Data.OleDb.
            Assert.Equal("System.Data.OleDb.OleDbException", e.GetType().FullName);
        }

        [Fact]
        public void PatientManager_CreateLoadsOneDeleteRemovesItWithItsMeetings()
        {
            string db = TestEnv.Start("INSERT INTO Patient (Nom, Prenom, DateNaissance, Sexe, ID_Medecin, ID_Mutuelle, ID_Reputation, FicheMedicale, MAJ) VALUES " +
                "('Dupont', 'Jean', '1960-04-02 00:00:00', 'H', 3, 4, 5, 'fiche', '2024-01-15 10:00:00'), ('Durand', 'Marie', NULL, 'F', 0, 0, 0, '', NULL);" +
                "INSERT INTO RendezVous (DateDebut, DateFin, ID_Patient) VALUES ('2024-03-05 09:00:00', '2024-03-05 10:00:00', 1), ('2024-03-06 09:00:00', '2024-03-06 10:00:00', 2);");

            PatientManager p = PatientManager.Create(1);
            // ToString gives first name then family name.
            Assert.Equal(new object[] { "Jean Dupont", new DateTime(1960, 4, 2), "H", 3, 4, 5, new DateTime(2024, 1, 15, 10, 0, 0) },
                new object[] { p.ToString(), p.BirthDate, p.Sex, p.IDDoctor, p.IDMutuelle, p.IDReputation, p.LastUpdate });
            // A NULL MAJ is read as DateTime.MinValue; an id with no row makes Create return null.
            Assert.Equal(DateTime.MinValue, PatientManager.Create(2).LastUpdate);
            Assert.Null(PatientManager.Create(9));

            p.Delete();
            Assert.Null(PatientManager.Create(1));
            // Delete removed patient 1 and its meeting; only rows for patient 2 remain in each
            // table.
            Assert.Equal("2", TestEnv.Sqlite(db, "SELECT group_concat(ID_Patient) FROM Patient;"));
            Assert.Equal("2", TestEnv.Sqlite(db, "SELECT group_concat(ID_Patient) FROM RendezVous;"));
        }

        [Fact]
        public void PatientManager_InsertUpdateSeekAndCards()
        {
            TestEnv.Start("INSERT INTO Patient (Nom, Prenom, HE, FICHE_SUPPL_2) VALUES ('Martin', 'Zoé', 'he', 'suppl 2');");
            PatientManager p = new PatientManager { FamillyName = "Bernard", Surname = "Luc", BirthDate = new DateTime(1970, 5, 6), Sex = "H", IDDoctor = 2 };
            p.Insert();
            p.Surname = "Lucien";
            p.Update();

            PatientManager back = PatientManager.Create(p.IDPatient);
            // One patient exists already, so the inserted one gets id 2, and Update keeps that
            // row.
            Assert.Equal(new object[] { 2, "Lucien Bernard", new DateTime(1970, 5, 6), "H", 2 },
                new object[] { p.IDPatient, back.ToString(), back.BirthDate, back.Sex, back.IDDoctor });
            // Seek with an empty string returns every patient, here in the order Bernard, Martin.
            // Matching ignores case and also looks at the first name ("zo" finds Zoé).
            Assert.Equal(new[] { "Bernard", "Martin" }, PatientManager.Seek("").Select(x => x.FamillyName));
            Assert.Equal("Martin", PatientManager.Seek("zo").Single().FamillyName);
            Assert.Equal("Bernard", PatientManager.Seek("BERN").Single().FamillyName);
            CardsInfo cards = PatientManager.Create(1).GetCards();
            // HE and card 2 come from their columns; card 1, never set, comes back as "".
            Assert.Equal(new[] { "he", "suppl 2", "" }, new[] { cards.HE, cards.Tab2, cards.Tab1 });
        }

        [Fact]
        public void OtherManagers_InsertUpdateAndFindByName()
        {
            TestEnv.Start();
            DoctorManager doctor = new DoctorManager { FamillyName = "Martin", Surname = "Anne" };
            doctor.Insert();
            doctor.FamillyName = "Durand";
            doctor.Update();
            // Seek matches ignoring case and also on the first name, here "aNN" finding Anne.
            Assert.Equal("Anne Durand", DoctorManager.Seek("aNN").Single().ToString());

            MutuelleManager mutuelle = new MutuelleManager { Name = "MGEN" };
            mutuelle.Insert();
            mutuelle.Name = "Harmonie";
            mutuelle.Update();
            Assert.Equal(mutuelle.IDMutuelle, MutuelleManager.Seek("harm").Single().IDMutuelle);
            // MGEN is not found any more, so Update renamed the row rather than adding a second
            // one.
            Assert.Empty(MutuelleManager.Seek("MGEN"));

            ReputationManager reputation = new ReputationManager { Name = "Bouche à oreille" };
            reputation.Insert();
            reputation.Name = "Internet";
            reputation.Update();
            Assert.Equal("Internet", ReputationManager.Seek("NET").Single().Name);

            DrugsTypeManager type = new DrugsTypeManager { Name = "Antalgique" };
            type.Insert();
            type.Name = "Antidouleur";
            type.Update();
            Assert.Equal("Antidouleur", DrugsTypeManager.Seek("douleur").Single().Name);

            DrugsManager drug = new DrugsManager { Name = "Aspirine" };
            drug.Insert();
            drug.Name = "Doliprane";
            drug.IDDrugsType = type.IDDrugsType;
            drug.Update();
            DrugsManager found = DrugsManager.Seek("DOLI").Single();
            // The found drug carries both the new name and the type id set before Update.
            Assert.Equal(new object[] { drug.IDDrugs, "Doliprane", type.IDDrugsType }, new object[] { found.IDDrugs, found.Name, found.IDDrugsType });
        }

        [Fact]
        public void OlderThanQuery_ReturnsExactlyThePatientsBornBeforeTheDate()
        {
            // Pile is exactly 1924-01-01 00:00 and must be excluded because the comparison is
            // strict; Inconnu has no birth date.
            string db = TestEnv.NewDatabase("INSERT INTO Patient (Nom, DateNaissance) VALUES ('Avant', '1923-12-31 23:00:00'), " +
                "('Pile', '1924-01-01 00:00:00'), ('Ancien', '1900-02-02 00:00:00'), ('Jeune', '1980-06-15 00:00:00'), ('Inconnu', NULL);");
            // As the statistics' RefreshOlderThan builds it, for an age that gives 1 January 1924.
            int age = DateTime.Today.Year - 1924;
            // Today.Year - age = 1924, whatever the current year, so the cut-off is 1 January
            // 1924.
            DateTime date = new DateTime(DateTime.Today.Year - age, 1, 1);
            // The date goes in as the culture's short date string inside FORMAT.
            string request = "SELECT * FROM Patient WHERE DateNaissance < FORMAT(\"" + date.ToString("d") + "\",\"dd/mm/yyyy\")";
            DataSet data = new DataSet();

            // ExecuteSql returns the row count, here Avant and Ancien.
            Assert.Equal(2, new OleDbSql(db).ExecuteSql(request, ref data));
            Assert.Equal(new[] { "Avant", "Ancien" }, data.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Nom"]));
        }
    }
}
