/*
 * Drives the medical cards module end to end. Each test seeds a SQLite database with
 * TestEnv.Start, opens fr_Main, calls its private menu handlers by name, and answers the dialogs
 * they open through Modal.Run. It then checks the form's controls and the rows read back with
 * TestEnv.Sqlite. Answers are Action<Form> values built by Pick, Fill and Later. Later defers an
 * answer until the dialog's own loop runs, so that answer can open further dialogs, and the local
 * Run rethrows any failure from such an answer. Some tests rely on Options.Instance and the
 * toolbar state carrying over between form instances.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using PhoenixCards.GUI;
using PhoenixDLL.Class;
using Xunit;

namespace Phoenix.Tests
{
    /// <summary>
    /// The medical cards module, driven through fr_Main's menu handlers and the
    /// PhoenixDLL dialogs they open.
    /// </summary>
    public class CardsTests
    {
        /// <summary>
        /// Seed script with one patient whose eight cards are filled and whose MAJ is 2020-05-06
        /// 10:00, plus two doctors. The tests rely on the inserted order: Marie is patient 1, Jean
        /// Dupont doctor 1 and Luc Martin doctor 2.
        /// </summary>
        const string Marie = "INSERT INTO Patient (Nom, Prenom, DateNaissance, Sexe, ID_Medecin, FicheMedicale, Biodynamics, HE, Kinergetique, "
            + "FICHE_SUPPL_1, FICHE_SUPPL_2, FICHE_SUPPL_3, FICHE_SUPPL_4, MAJ) VALUES ('Dupont', 'Marie', '1970-03-04 00:00:00', 'F', 1, "
            + "'fiche', 'bio', 'he', 'kine', 's1', 's2', 's3', 's4', '2020-05-06 10:00:00');"
            + "INSERT INTO Medecin (Nom, Prenom) VALUES ('Dupont', 'Jean'), ('Martin', 'Luc');";
        /// <summary>
        /// SQL expression that joins the eight card columns with '|', in the same order as Boxes,
        /// so one SELECT can be compared with the box texts joined the same way.
        /// </summary>
        const string Cards = "FicheMedicale||'|'||Biodynamics||'|'||HE||'|'||Kinergetique||'|'||FICHE_SUPPL_1||'|'||FICHE_SUPPL_2||'|'||FICHE_SUPPL_3||'|'||FICHE_SUPPL_4";
        /// <summary>
        /// Field names of the eight card text boxes, matching the columns of Cards position for
        /// position.
        /// </summary>
        static readonly string[] Boxes = { "tb_FicheMed", "tb_Biodynamics", "tb_HE", "tb_Kinergetique", "tb_1", "tb_2", "tb_3", "tb_4" };

        #region Patient and cards

        [Fact]
        public void FindPatient_ShowsCardsNameAndUpdate()
        {
            TestEnv.Start(Marie);
            using (fr_Main f = Open())
            {
                Find(f, "Marie Dupont");
                // The boxes show the seeded columns in order; for example, tb_HE holds "he" and
                // tb_1 holds "s1".
                Assert.Equal("fiche|bio|he|kine|s1|s2|s3|s4", string.Join("|", Boxes.Select(b => Text(f, b))));
                Assert.Equal("Marie Dupont", Item(f, "tssl_Name").Text);
                // Only the date part of MAJ is shown, in the current culture's short form, so the
                // 10:00 time is dropped. This label reads "màj" with an accent and a colon.
                Assert.Equal("Dernière màj: " + new DateTime(2020, 5, 6).ToShortDateString(), Item(f, "tssl_Updated").Text);
                // Modify and delete are enabled once a patient has been chosen.
                Assert.True(Item(f, "tsMenu_Modification").Enabled);
                Assert.True(Item(f, "tsMenu_Supprimer").Enabled);
            }
        }

        [Fact]
        public void FindPatient_Cancelled_KeepsCurrentPatient()
        {
            TestEnv.Start(Marie);
            using (fr_Main f = Open())
            {
                Find(f, "Marie Dupont");
                // Cancelling the seeker must leave the loaded patient, its name and its cards as
                // they were.
                Modal.Run(() => Click(f, "MenuClick_SeekPatient"), Modal.Close(DialogResult.Cancel));
                Assert.Equal("Marie Dupont", Item(f, "tssl_Name").Text);
                Assert.Equal("fiche", Text(f, "tb_FicheMed"));
            }
        }

        [Fact]
        public void Save_WritesTheEightTexts_AndTheyComeBack()
        {
            string db = TestEnv.Start(Marie);
            using (fr_Main f = Open())
            {
                Find(f, "Marie Dupont");
                // Each box gets its own name plus "!", so every written value differs from the
                // seed and from every other box.
                foreach (string b in Boxes) { Box(f, b).Text = b + "!"; }
                Click(f, "MenuClick_Save");
                string expected = string.Join("|", Boxes.Select(b => b + "!"));
                // substr(MAJ, 1, 10) keeps only the date, so the check does not depend on the time
                // of the save.
                Assert.Equal(expected + "|" + DateTime.Today.ToString("yyyy-MM-dd"), TestEnv.Sqlite(db, "SELECT " + Cards + "||'|'||substr(MAJ, 1, 10) FROM Patient;"));
                // Right after a save, the label reads "maj" without an accent, unlike the label
                // shown when a patient is loaded.
                Assert.Equal("Dernière maj: " + DateTime.Today.ToShortDateString(), Item(f, "tssl_Updated").Text);
                // The patient form, opened from the status name, shows the date just written.
                Modal.Run(() => Click(f, "Click_StatusName"), Modal.Close(DialogResult.Cancel));
                // Closing the patient form rewrites the label again, this time as "màj" with no
                // colon.
                Assert.Equal("Dernière màj " + DateTime.Today.ToShortDateString(), Item(f, "tssl_Updated").Text);
                // The boxes are emptied and the patient is found again, which proves the texts
                // come back from the database and not from the boxes.
                foreach (string b in Boxes) { Box(f, b).Text = ""; }
                Find(f, "Marie Dupont");
                Assert.Equal(expected, string.Join("|", Boxes.Select(b => Text(f, b))));
            }
        }

        [Fact]
        public void Save_WithNoPatient_ShowsMessageAndWritesNothing()
        {
            string db = TestEnv.Start(Marie);
            using (fr_Main f = Open())
            {
                Box(f, "tb_FicheMed").Text = "perdu";
                // The message box is answered with OK, and it must be the only one shown.
                Modal m = Modal.Run(() => Click(f, "MenuClick_Save"), Modal.Close(DialogResult.OK));
                Assert.Equal(new[] { "Information: Veuillez selectionnner un patient avant d'enregistrer!" }, m.Seen);
                // The typed text never reaches the database: FicheMedicale and MAJ keep their
                // seeded values.
                Assert.Equal("fiche|2020-05-06 10:00:00", TestEnv.Sqlite(db, "SELECT FicheMedicale||'|'||MAJ FROM Patient;"));
            }
        }

        [Fact]
        public void UndoModification_RestoresFoundTextsAndWritesThem()
        {
            string db = TestEnv.Start(Marie);
            using (fr_Main f = Open())
            {
                Find(f, "Marie Dupont");
                Box(f, "tb_HE").Text = "changé";
                Box(f, "tb_1").Text = "changé";
                // MenuClick_Previous puts back the texts loaded by Find and also saves them. That
                // is why MAJ becomes today's date even though every card equals the seed.
                Click(f, "MenuClick_Previous");
                Assert.Equal("he", Text(f, "tb_HE"));
                Assert.Equal("s1", Text(f, "tb_1"));
                Assert.Equal("fiche|bio|he|kine|s1|s2|s3|s4|" + DateTime.Today.ToString("yyyy-MM-dd"),
                    TestEnv.Sqlite(db, "SELECT " + Cards + "||'|'||substr(MAJ, 1, 10) FROM Patient;"));
            }
        }

        [Fact]
        public void AddDateAndSeparator_GoToTheOpenTabOnly()
        {
            // No patient is needed here: the date and the separator go into whichever tab is
            // selected when the handler runs.
            TestEnv.Start();
            using (fr_Main f = Open())
            {
                TabControl tabs = (TabControl)TestEnv.Private(f, "tc_General");
                // Expected date block: CRLF, the long date with its first letter upper-cased,
                // CRLF, then 30 '=' and a final CRLF.
                string date = "\r\n" + Utils.Misc.TextManager.FirstUpper(DateTime.Today.ToLongDateString()) + "\r\n" + new string('=', 30) + "\r\n";
                tabs.SelectedTab = (TabPage)TestEnv.Private(f, "tab_HE");
                Click(f, "MenuClick_AddDate");
                tabs.SelectedTab = (TabPage)TestEnv.Private(f, "tab_Kinergetique");
                Click(f, "MenuClick_AddSeparator");
                Assert.Equal(date, Text(f, "tb_HE"));
                // The separator is 80 '=' between two CRLFs, placed only in the Kinergetique tab
                // that was selected.
                Assert.Equal("\r\n" + new string('=', 80) + "\r\n", Text(f, "tb_Kinergetique"));
                // The six other boxes must stay empty, so their joined texts are the empty string.
                Assert.Equal("", string.Concat(Boxes.Where(b => b != "tb_HE" && b != "tb_Kinergetique").Select(b => Text(f, b))));
            }
        }

        [Fact]
        public void AddPatient_WithDoctorAndANewMutuelle()
        {
            string db = TestEnv.Start(Marie);
            using (fr_Main f = Open())
            {
                // The answers follow the order in which the dialogs open. The patient form is
                // answered later because its buttons open the doctor seeker (answered by Pick) and
                // then the mutuelle seeker. That seeker is also answered later, because
                // btn_AddMutuelle opens the mutuelle form, which the final Fill answers.
                Run(() => Click(f, "MenuClick_AddPatient"),
                    Later(p => { Press(p, "btn_Doctor"); Press(p, "btn_Mutuelle");
                        // rb_Man needs a value slot, but Fill only checks radio buttons. The date
                        // text is parsed into the picker.
                        Fill("tb_Name", "Martin", "tb_Surname", "Paul", "dtp_BirthDate", "1980-01-02", "rb_Man", "")(p); }),
                    Pick("Luc Martin"),
                    Later(s => { Press(s, "btn_AddMutuelle"); Press(s, "btn_OK"); }),
                    Fill("tb_Name", "MGEN"));
                // Expected values: Luc Martin is doctor 2, MGEN becomes mutuelle 1, no reputation
                // gives 0, and rb_Man is stored as 'H'.
                Assert.Equal("Martin|Paul|1980-01-02|H|2|1|0", TestEnv.Sqlite(db,
                    "SELECT Nom||'|'||Prenom||'|'||substr(DateNaissance, 1, 10)||'|'||Sexe||'|'||ID_Medecin||'|'||ID_Mutuelle||'|'||ID_Reputation FROM Patient WHERE ID_Patient = 2;"));
                Assert.Equal("MGEN", TestEnv.Sqlite(db, "SELECT Nom FROM Mutuelle;"));
            }
        }

        [Fact]
        public void ModifyPatient_FromMenuAndStatusBar_StatusFollows()
        {
            string db = TestEnv.Start(Marie);
            using (fr_Main f = Open())
            {
                Find(f, "Marie Dupont");
                // Changing the first name through the menu updates the status name as soon as the
                // form closes.
                Modal.Run(() => Click(f, "MenuClick_Modification"), Fill("tb_Surname", "Marion"));
                Assert.Equal("Marion Dupont", Item(f, "tssl_Name").Text);
                // The status name opens the same patient form, here to change the last name.
                Modal.Run(() => Click(f, "Click_StatusName"), Fill("tb_Name", "Durand"));
                Assert.Equal("Marion Durand", Item(f, "tssl_Name").Text);
                // Editing the patient keeps MAJ at its seeded date; only saving the cards changes
                // it.
                Assert.Equal("Dernière màj " + new DateTime(2020, 5, 6).ToShortDateString(), Item(f, "tssl_Updated").Text);
                Assert.Equal("Durand|Marion|1970-03-04|F|1", TestEnv.Sqlite(db,
                    "SELECT Nom||'|'||Prenom||'|'||substr(DateNaissance, 1, 10)||'|'||Sexe||'|'||ID_Medecin FROM Patient;"));
            }
        }

        [Fact]
        public void PatientForm_NoDoctor_WrittenOnOkOnly()
        {
            string db = TestEnv.Start(Marie);
            using (fr_Main f = Open())
            {
                Find(f, "Marie Dupont");
                // The "no doctor" choice is made in the seeker, but the patient form is cancelled,
                // so ID_Medecin stays 1.
                Run(() => Click(f, "MenuClick_Modification"),
                    Later(p => { Press(p, "btn_Doctor"); Press(p, "btn_Cancel"); }), s => Press(s, "btn_NoneDoctor"));
                Assert.Equal("1", TestEnv.Sqlite(db, "SELECT ID_Medecin FROM Patient;"));
                // The label is read inside the answer, before OK closes the form.
                string label = null;
                Run(() => Click(f, "MenuClick_Modification"),
                    Later(p => { Press(p, "btn_Doctor"); label = p.Controls.Find("lbl_DoctorName", true)[0].Text; Press(p, "btn_OK"); }),
                    s => Press(s, "btn_NoneDoctor"));
                // After the "no doctor" choice, the doctor label shows "Aucun", and OK then stores
                // ID_Medecin as 0.
                Assert.Equal("Aucun", label);
                Assert.Equal("0", TestEnv.Sqlite(db, "SELECT ID_Medecin FROM Patient;"));
            }
        }

        [Fact]
        public void DeletePatient_NoKeeps_YesRemovesItWithItsMeetings()
        {
            // Two patients with one meeting each, so the test can show that deletion removes only
            // Marie's meeting 'a'.
            string db = TestEnv.Start(Marie + "INSERT INTO Patient (Nom, Prenom) VALUES ('Martin', 'Paul');"
                + "INSERT INTO RendezVous (Titre, DateDebut, DateFin, ID_Patient) VALUES ('a', '2021-01-01 09:00:00', '2021-01-01 10:00:00', 1), ('b', '2021-01-02 09:00:00', '2021-01-02 10:00:00', 2);");
            using (fr_Main f = Open())
            {
                Find(f, "Marie Dupont");
                // Answering No keeps both patients and leaves Marie loaded. The question names the
                // patient.
                Modal m = Modal.Run(() => Click(f, "MenuClick_DelPatient"), Modal.Close(DialogResult.No));
                Assert.StartsWith("Question: Voulez-vous réellement supprimer Marie Dupont", m.Seen.Single());
                Assert.Equal("2|Marie Dupont", TestEnv.Sqlite(db, "SELECT COUNT(*) FROM Patient;") + "|" + Item(f, "tssl_Name").Text);
                Modal.Run(() => Click(f, "MenuClick_DelPatient"), Modal.Close(DialogResult.Yes));
                // Answering Yes removes Marie and her meeting, leaving Paul and 'b'. The two query
                // results are joined by newlines, which become '|'.
                Assert.Equal("Paul|b", TestEnv.Sqlite(db, "SELECT group_concat(Prenom) FROM Patient; SELECT group_concat(Titre) FROM RendezVous;").Replace("\n", "|"));
                // With the patient deleted, the status shows the closed session and modify and
                // delete are disabled.
                Assert.Equal("Session fermée", Item(f, "tssl_Name").Text);
                Assert.False(Item(f, "tsMenu_Modification").Enabled || Item(f, "tsMenu_Supprimer").Enabled);
            }
        }

        [Fact]
        public void ModifyAndDelete_WithNoPatient_OpenNothing()
        {
            TestEnv.Start(Marie);
            using (fr_Main f = Open())
            {
                // With no patient loaded, none of the three handlers opens a dialog, so no answer
                // is needed and Seen stays empty.
                Assert.Empty(Modal.Run(() => { Click(f, "MenuClick_Modification"); Click(f, "Click_StatusName"); Click(f, "MenuClick_DelPatient"); }).Seen);
            }
        }

        [Fact]
        public void Closing_WithUnsavedEdits_YesSaves_NoLeaves_CancelKeeps()
        {
            string db = TestEnv.Start(Marie);
            // The form is not in a using block, because the test closes it itself and checks
            // IsDisposed.
            fr_Main f = Open();
            Find(f, "Marie Dupont");
            Box(f, "tb_FicheMed").Text = "changé";
            // Closing with unsaved edits asks whether to save. Cancel keeps the form open and
            // undisposed.
            Modal m = Modal.Run(f.Close, Modal.Close(DialogResult.Cancel));
            Assert.Equal(new[] { "Attention: Voulez-vous sauver les modifications réalisées?" }, m.Seen);
            Assert.True(f.Visible && !f.IsDisposed);
            // No closes the form without writing, so FicheMedicale keeps "fiche".
            Modal.Run(f.Close, Modal.Close(DialogResult.No));
            Assert.True(f.IsDisposed);
            Assert.Equal("fiche", TestEnv.Sqlite(db, "SELECT FicheMedicale FROM Patient;"));

            f = Open();
            Find(f, "Marie Dupont");
            Box(f, "tb_FicheMed").Text = "changé";
            // On a fresh form with the same edit, Yes saves before closing.
            Modal.Run(f.Close, Modal.Close(DialogResult.Yes));
            Assert.True(f.IsDisposed);
            Assert.Equal("changé", TestEnv.Sqlite(db, "SELECT FicheMedicale FROM Patient;"));
        }

        [Fact]
        public void Closing_AfterLoadingOnly_AsksNothing_OneEditOfAnEmptyCardAsks()
        {
            TestEnv.Start(Marie + "INSERT INTO Patient (Nom, Prenom) VALUES ('Martin', 'Paul');");
            fr_Main f = Open();
            Find(f, "Marie Dupont");
            // Loading a patient is not an edit, so closing asks nothing.
            Assert.Empty(Modal.Run(f.Close).Seen);
            Assert.True(f.IsDisposed);

            f = Open();
            // Paul was inserted with only his names, so his cards are empty. A single edit still
            // counts as a change.
            Find(f, "Paul Martin");
            Box(f, "tb_HE").Text = "note";
            Modal m = Modal.Run(f.Close, Modal.Close(DialogResult.No));
            Assert.Equal(new[] { "Attention: Voulez-vous sauver les modifications réalisées?" }, m.Seen);
        }

        [Fact]
        public void Closing_WithNoPatient_AsksNothing()
        {
            TestEnv.Start();
            fr_Main f = Open();
            Box(f, "tb_FicheMed").Text = "a";
            Box(f, "tb_FicheMed").Text = "b";
            // With no patient loaded, edits never lead to a question when closing.
            Assert.Empty(Modal.Run(f.Close).Seen);
            Assert.True(f.IsDisposed);
        }

        #endregion

        #region Manage

        [Fact]
        public void Manage_AddDoctorMutuelleReputationDrugTypeAndDrug()
        {
            string db = TestEnv.Start();
            using (fr_Main f = Open())
            {
                // Each manager form is filled and confirmed; the form it opens follows from the
                // handler name.
                Modal.Run(() => Click(f, "MenuClick_AddDoctor"), Fill("tb_Name", "House", "tb_Surname", "Gregory"));
                Modal.Run(() => Click(f, "MenuClick_AddMutuelle"), Fill("tb_Name", "MGEN"));
                Modal.Run(() => Click(f, "MenuClick_AddReput"), Fill("tb_Name", "Bonne"));
                Modal.Run(() => Click(f, "MenuClick_AddDrugType"), Fill("tb_Name", "Antalgique"));
                // The drug form is answered later, because btn_DrugsType opens the drug type
                // seeker that Pick answers.
                Run(() => Click(f, "MenuClick_AddDrug"),
                    Later(d => { Press(d, "btn_DrugsType"); Fill("tb_Name", "Doliprane")(d); }), Pick("Antalgique"));
                // Antalgique gets ID_TypeMedicament 1, and Doliprane is stored with that id.
                Assert.Equal("House Gregory|MGEN|Bonne|1 Antalgique|Doliprane 1", TestEnv.Sqlite(db,
                    "SELECT Nom||' '||Prenom FROM Medecin; SELECT Nom FROM Mutuelle; SELECT Nom FROM Reputation;"
                    + "SELECT ID_TypeMedicament||' '||Nom FROM TypeMedicament; SELECT Nom||' '||ID_TypeMedicament FROM Medicament;").Replace("\n", "|"));
            }
        }

        [Fact]
        public void Manage_ModifyDoctorMutuelleReputation()
        {
            string db = TestEnv.Start("INSERT INTO Medecin (Nom, Prenom) VALUES ('Dupont', 'Jean'), ('Martin', 'Luc');"
                + "INSERT INTO Mutuelle (Nom) VALUES ('MGEN'), ('MAAF'); INSERT INTO Reputation (Nom) VALUES ('Bonne'), ('Mauvaise');");
            using (fr_Main f = Open())
            {
                // Each line picks an item in the seeker and then changes one field in the manager
                // form that follows.
                Modal.Run(() => Click(f, "MenuClick_ModDoctor"), Pick("Luc Martin"), Fill("tb_Surname", "Lucien"));
                Modal.Run(() => Click(f, "MenuClick_ModMutuelle"), Pick("MAAF"), Fill("tb_Name", "MACIF"));
                Modal.Run(() => Click(f, "MenuClick_ModReput"), Pick("Bonne"), Fill("tb_Name", "Excellente"));
                // group_concat keeps the inserted order, so each list shows the changed item in
                // its original place.
                Assert.Equal("Jean Dupont,Lucien Martin|MGEN,MACIF|Excellente,Mauvaise", TestEnv.Sqlite(db,
                    "SELECT group_concat(Prenom||' '||Nom) FROM Medecin; SELECT group_concat(Nom) FROM Mutuelle; SELECT group_concat(Nom) FROM Reputation;").Replace("\n", "|"));
            }
        }

        [Fact]
        public void Manage_Annuler_WritesNothing()
        {
            string db = TestEnv.Start("INSERT INTO Mutuelle (Nom) VALUES ('MGEN');");
            using (fr_Main f = Open())
            {
                // Text typed and then cancelled must leave no row in Medecin and no change in
                // Mutuelle.
                Modal.Run(() => Click(f, "MenuClick_AddDoctor"), d => { d.Controls.Find("tb_Name", true)[0].Text = "House"; Press(d, "btn_Cancel"); });
                Modal.Run(() => Click(f, "MenuClick_ModMutuelle"), Pick("MGEN"), d => { d.Controls.Find("tb_Name", true)[0].Text = "MAAF"; Press(d, "btn_Cancel"); });
                Assert.Equal("0|MGEN", TestEnv.Sqlite(db, "SELECT COUNT(*) FROM Medecin; SELECT group_concat(Nom) FROM Mutuelle;").Replace("\n", "|"));
            }
        }

        #endregion

        #region Options, toolbars, debug, about

        [Fact]
        public void Options_Ok_TabsFollowAndKeptAcrossRestart()
        {
            TestEnv.Start();
            // Finalizers of earlier tests' options write Options.srz too: let them run first.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            using (fr_Main f = Open())
            {
                string shown = null;
                // The options are changed on Options.Instance while the dialog is open. The tab is
                // read at that point to show that it already follows the change before OK.
                Modal.Run(() => Click(f, "MenuClick_Options"), o =>
                {
                    Options.Instance.IsVisible1 = true;
                    Options.Instance.AdditionnalTitle1 = "Anamnèse";
                    shown = Tab(f, "tab_1");
                    Press(o, "btn_OK");
                });
                Assert.Equal("Anamnèse", shown);
            }
            // NewRun starts a new run in the same environment. The saved title and visibility must
            // survive it.
            TestEnv.NewRun();
            using (fr_Main f = Open())
            {
                Assert.Equal("Anamnèse", Tab(f, "tab_1"));
                // Card 2 was never made visible, so its tab stays hidden.
                Assert.Null(Tab(f, "tab_2"));
            }
        }

        [Fact]
        public void Options_Cancel_Undoes()
        {
            TestEnv.Start();
            using (fr_Main f = Open())
            {
                string shown = null;
                Modal.Run(() => Click(f, "MenuClick_Options"), o =>
                {
                    Options.Instance.IsVisible2 = true;
                    Options.Instance.AdditionnalTitle2 = "Régime";
                    // Changes the first displayed hour. Cancel must bring back 8:30, along with
                    // the "Fiche 2" title and the hidden tab.
                    Options.Instance.FirstHourToDisplayString = new DateTime(1, 1, 1, 10, 15, 0).ToShortTimeString();
                    shown = Tab(f, "tab_2");
                    Press(o, "btn_Cancel");
                });
                Assert.Equal("Régime", shown);
                Assert.Null(Tab(f, "tab_2"));
                Assert.Equal("Fiche 2", Options.Instance.AdditionnalTitle2);
                Assert.Equal(new TimeSpan(8, 30, 0), Options.Instance.FirstHourToDisplayDateTime.TimeOfDay);
            }
        }

        [Fact]
        public void Options_OpenedAndCancelled_WithAFilledVisibleCard_AsksNothingAndKeepsItsText()
        {
            string db = TestEnv.Start(Marie);
            // Card 2 made visible with its text kept, then a new run.
            Modal.Run(() => Options.Instance.IsVisible2 = true, Modal.Close(DialogResult.No));
            Options.Instance.Dispose();
            TestEnv.NewRun();
            using (fr_Main f = Open())
            {
                // The dialog is answered later and cancelled. The only entry expected in Seen is
                // the one asserted, so no question about the card text is raised.
                Modal m = Run(() => Click(f, "MenuClick_Options"), Later(o => Press(o, "btn_Cancel")));
                Assert.Equal(new[] { "Options: " }, m.Seen);
                // The text of card 2 stays in the database, and the card stays visible.
                Assert.Equal("s2", TestEnv.Sqlite(db, "SELECT FICHE_SUPPL_2 FROM Patient;"));
                Assert.True(Options.Instance.IsVisible2);
            }
        }

        [Fact]
        public void Options_AnotherDatabase_OkAsksToRestart_AnnulerAsksNothing()
        {
            TestEnv.Start();
            string other = TestEnv.NewDatabase();
            using (fr_Main f = Open())
            {
                Modal m = Run(() => Click(f, "MenuClick_Options"),
                    Later(o => { Options.Instance.Path = other; Press(o, "btn_OK"); }), Modal.Close(DialogResult.No));
                Assert.Equal("Question: Cette modification ne sera prise en compte qu'au redémarrage. Voulez-vous redémarrer l'application maintenant?", m.Seen[1]);
                Assert.Equal(other, Options.Instance.Path);
                // A path changed and then cancelled must raise no question and leave the earlier
                // path in place.
                m = Modal.Run(() => Click(f, "MenuClick_Options"), o => { Options.Instance.Path = TestEnv.NewDatabase(); Press(o, "btn_Cancel"); });
                Assert.Single(m.Seen);
                Assert.Equal(other, Options.Instance.Path);
            }
        }

        [Fact]
        public void Toolbars_ShownOrHidden_StillSoWhenReopened()
        {
            TestEnv.Start();
            using (fr_Main f = Open())
            {
                Click(f, "MenuClick_General");
                Click(f, "MenuClick_SeekCancel");
                Click(f, "MenuClick_PageStyle");
                Click(f, "MenuClick_PageStyle");
                // The expected [true, true, false] matches clicks that toggle hidden toolbars:
                // General and SeekCancel once, PageStyle twice.
                Assert.Equal(new[] { true, true, false }, Toolbars(f));
            }
            // A second form in the same run must show the same toolbars.
            using (fr_Main f = Open())
            {
                Assert.Equal(new[] { true, true, false }, Toolbars(f));
                // The check marks follow: one click hides a restored toolbar, the others stay saved.
                Click(f, "MenuClick_General");
                // One click hides the restored General toolbar; the other two keep their state.
                Assert.Equal(new[] { false, true, false }, Toolbars(f));
            }
            using (fr_Main f = Open())
            {
                Assert.Equal(new[] { false, true, false }, Toolbars(f));
            }
        }

        [Fact]
        public void Debug_EachSeekerOpensAndSearches()
        {
            TestEnv.Start(Marie + "INSERT INTO Patient (Nom, Prenom) VALUES ('Martin', 'Paul');"
                + "INSERT INTO Mutuelle (Nom) VALUES ('MGEN'), ('MAAF'); INSERT INTO Reputation (Nom) VALUES ('Bonne'), ('Mauvaise');"
                + "INSERT INTO TypeMedicament (Nom) VALUES ('Antalgique'), ('Sirop'); INSERT INTO Medicament (Nom) VALUES ('Doliprane'), ('Toplexil');");
            // Each row holds a handler name, the text typed in the seeker, and the expected
            // results joined by commas. The upper-case "JEAN" shows that the search finds Jean
            // Dupont regardless of case.
            string[,] cases = {
                { "MenuClick_NewPatientSeeker", "dup", "Marie Dupont" }, { "MenuClick_NewDoctorSeeker", "mar", "Luc Martin" },
                { "MenuClick_DoctorSeeking", "JEAN", "Jean Dupont" }, { "MenuClick_NewTypeDrugSeeker", "anta", "Antalgique" },
                { "MenuClick_NewMutuelle", "gen", "MGEN" }, { "MenuClick_NewReputation", "bon", "Bonne" }, { "MenuClick_SeekDrugs", "top", "Toplexil" } };
            using (fr_Main f = Open())
            {
                // The answer uses i inside the loop body, while Modal.Run for that row is still
                // running.
                for (int i = 0; i < cases.GetLength(0); i++)
                {
                    string found = null;
                    Modal.Run(() => Click(f, cases[i, 0]), s =>
                    {
                        s.Controls.Find("tb_Name", true)[0].Text = cases[i, 1];
                        Press(s, "btn_Seek");
                        // The results are read before Cancel, while the seeker is still open.
                        found = string.Join(",", ((ListBox)s.Controls.Find("lb_Results", true)[0]).Items.Cast<object>());
                        Press(s, "btn_Cancel");
                    });
                    Assert.Equal(cases[i, 2], found);
                }
                // The two debug seekers that show the chosen item.
                Assert.Equal(": Mauvaise", Modal.Run(() => Click(f, "MenuClick_Reputation"), Pick("Mauvaise"), Modal.Close(DialogResult.OK)).Seen[1]);
                // After Pick, the chosen item appears in the second entry of Seen, which is closed
                // with OK.
                Assert.Equal(": MAAF", Modal.Run(() => Click(f, "MenuClick_Honoraire"), Pick("MAAF"), Modal.Close(DialogResult.OK)).Seen[1]);
            }
        }

        [Fact]
        public void Debug_LongTextEditor_GivesTextAndFont()
        {
            TestEnv.Start();
            using (fr_Main f = Open())
            {
                Modal m = Modal.Run(() => Click(f, "MenuClick_LongTextEditor_Click"),
                    e => { e.Controls.Find("tb_Text", true)[0].Text = "Bonjour"; Press(e, "btn_OK"); }, Modal.Close(DialogResult.OK));
                // The editor returns the text and a description of the font. Only the start of
                // that description is checked, because the font name depends on the machine.
                Assert.StartsWith(": Txt: Bonjour\r\nFont: [Font: Name=", m.Seen[1]);
            }
        }

        [Fact]
        public void About_ShowsVersion()
        {
            TestEnv.Start();
            using (fr_Main f = Open())
            {
                string version = null;
                Modal.Run(() => Click(f, "MenuClick_APropos"), a => { version = a.Controls.Find("lbl_Version", true)[0].Text; Press(a, "btn_OK"); });
                // The About box must contain the version constant. It is read before OK closes the
                // box.
                Assert.Contains(Options.VERSION, version);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Shows the form without blocking; callers dispose it with using or close it themselves.
        /// </summary>
        static fr_Main Open() { fr_Main f = new fr_Main(); f.Show(); return f; }

        /// <summary>
        /// Calls a private handler by its name, with a null sender and EventArgs.Empty.
        /// </summary>
        static void Click(object _Form, string _Handler) { TestEnv.Invoke(_Form, _Handler, null, EventArgs.Empty); }

        static TextBoxBase Box(fr_Main _Form, string _Name) { return (TextBoxBase)TestEnv.Private(_Form, _Name); }

        static string Text(fr_Main _Form, string _Name) { return Box(_Form, _Name).Text; }

        static ToolStripItem Item(fr_Main _Form, string _Name) { return (ToolStripItem)TestEnv.Private(_Form, _Name); }

        /// <summary>The title of the tab, null when hidden.</summary>
        static string Tab(fr_Main _Form, string _Name)
        {
            // Tab pages are looked up by name; a hidden card's page is not in TabPages, so null is
            // returned.
            TabControl tabs = (TabControl)TestEnv.Private(_Form, "tc_General");
            return tabs.TabPages.ContainsKey(_Name) ? tabs.TabPages[_Name].Text : null;
        }

        static bool[] Toolbars(fr_Main _Form)
        {
            // The order General, SeekCancel, PageStyle is the order the toolbar tests assert.
            return new[] { "ts_General", "ts_SeekCancel", "ts_PageStyle" }.Select(t => ((ToolStrip)TestEnv.Private(_Form, t)).Visible).ToArray();
        }

        static void Press(Form _Form, string _Button)
        {
            // A disabled button would leave the dialog open: fail instead of waiting.
            Button button = (Button)_Form.Controls.Find(_Button, true)[0];
            // The message names the dialog and the button, so a failure says which press was
            // refused.
            Assert.True(button.Enabled, _Form.Text + ": " + _Button + " disabled");
            button.PerformClick();
        }

        /// <summary>Seeks a patient through the seeker and picks it.</summary>
        static void Find(fr_Main _Form, string _Patient)
        {
            // The seeker is answered by picking the patient by its shown text, such as "Marie
            // Dupont".
            Modal.Run(() => Click(_Form, "MenuClick_SeekPatient"), Pick(_Patient));
        }

        /// <summary>A seeker's answer: selects the listed item shown as _Item, then OK.</summary>
        static Action<Form> Pick(string _Item)
        {
            return delegate (Form f)
            {
                ListBox results = (ListBox)f.Controls.Find("lb_Results", true)[0];
                // Items are matched on their ToString text. First throws if no item matches, which
                // fails the test instead of leaving the seeker open.
                results.SelectedItem = results.Items.Cast<object>().First(i => i.ToString() == _Item);
                Press(f, "btn_OK");
            };
        }

        /// <summary>A manager form's answer: fills the named fields (name, value pairs), then OK.</summary>
        static Action<Form> Fill(params string[] _Fields)
        {
            return delegate (Form f)
            {
                // Fields come in name and value pairs. A radio button still needs a value slot,
                // even an empty one, to keep the pairs aligned.
                for (int i = 0; i < _Fields.Length; i += 2)
                {
                    Control c = f.Controls.Find(_Fields[i], true)[0];
                    if (c is RadioButton) ((RadioButton)c).Checked = true;
                    else if (c is DateTimePicker) ((DateTimePicker)c).Value = DateTime.Parse(_Fields[i + 1]);
                    else c.Text = _Fields[i + 1];
                }
                Press(f, "btn_OK");
            };
        }

        /// <summary>
        /// Static failure slot shared by Later and Run. Run clears it before each use.
        /// </summary>
        static Exception vLaterError;

        /// <summary>
        /// Answers once the dialog runs its own loop, so that the answer may open dialogs in turn.
        /// BeginInvoke would swallow a failure and leave the dialogs open: they are closed and Run
        /// throws it.
        /// </summary>
        static Action<Form> Later(Action<Form> _Answer)
        {
            // BeginInvoke queues the answer on the dialog, so it runs once the dialog's modal loop
            // processes messages. This lets the answer open further modal dialogs.
            return f => f.BeginInvoke(new MethodInvoker(delegate
            {
                try { _Answer(f); }
                catch (Exception e)
                {
                    vLaterError = e;
                    // The list is copied first, because setting DialogResult on a modal form
                    // closes it and changes Application.OpenForms.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
                        open.DialogResult = DialogResult.Cancel;
                }
            }));
        }

        /// <summary>Modal.Run, throwing what failed in a Later answer.</summary>
        static Modal Run(Action _Action, params Action<Form>[] _Answers)
        {
            // ExceptionDispatchInfo rethrows the answer's failure with its original stack. When
            // one is set, it replaces any exception from Modal.Run.
            vLaterError = null;
            try { return Modal.Run(_Action, _Answers); }
            finally { if (vLaterError != null) ExceptionDispatchInfo.Capture(vLaterError).Throw(); }
        }

        #endregion
    }
}
