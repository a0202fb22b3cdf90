/*
 * Runs the main patient-record window. A patient chosen in the search dialog fills eight rich text
 * tabs, and their contents go back to the Jet database through the UPDATE_FicheMedicale stored
 * procedure on save, on undo, or on close after a prompt. vPatientManager holds the chosen patient
 * and vPreviousState holds the texts as loaded, which undo puts back. vIsSaved and vIsLoading
 * track unsaved edits and change on TextChanged, search and save. The other menu items open modal
 * dialogs for doctors, mutuelles, reputations, drugs and drug types, and toolbar visibility is
 * read from and written back to the shared Options instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;

using PhoenixDLL.GUI;
using PhoenixDLL.GUI.Managers;
using PhoenixDLL.GUI.Misc;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixCards.GUI
{
    public partial class fr_Main : Form
    {
        #region Properties

        /// <summary>
        /// Reads true while vIsLoading is still set, so before the first text change or a
        /// successful search the form counts as saved whatever vIsSaved holds.
        /// </summary>
        public bool Saved { get{
                if (vIsLoading) { return true; }
                return vIsSaved; } }

        #endregion

        #region Champs

        private bool vIsSaved = true;
        /// <summary>
        /// Prefix of the connection string. UpdateCards appends vPath and a closing quote, so a
        /// path P gives Data Source="P".
        /// </summary>
        private string vConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"";
        /// <summary>
        /// Read once when the form is built and never reassigned here, so UpdateCards keeps using
        /// the path that was current at construction.
        /// </summary>
        private string vPath = Options.GetInstance().Path;
        /// <summary>
        /// Supplies the visibility flags and titles of the four extra tabs that SetTabs reads, and
        /// the OptionChanged event the constructor subscribes to.
        /// </summary>
        private Options opt = Options.GetInstance();
        private const string vFrameText = "Phoenix - Pata";
        /// <summary>
        /// Keeps every designer tab page, including the ones SetTabs removes, so a hidden page can
        /// be added back later in its designer order.
        /// </summary>
        private List<TabPage> vTabPage = new List<TabPage>();

        /// <summary>
        /// Texts as loaded by the last search, in this order: tabs 1 to 4, Biodynamics, fiche
        /// médicale, Kinergetique, HE. MenuClick_Previous restores them by the same indices, so any
        /// reordering must be made in both methods.
        /// </summary>
        private string[] vPreviousState = new string[8];

        /// <summary>
        /// Stays null until a search returns a patient with a positive ID; save and close check for
        /// null before touching it.
        /// </summary>
        private PatientManager vPatientManager;
        private bool vIsLoading = true;

        #endregion

        #region Constructeurs

        public fr_Main()
        {
            // Must run first, because the lines below read tc_General and the menu items it
            // creates.
            InitializeComponent();
            opt.OptionChanged += new OnOptionChangedHandler(Event_OptionChanged);
            // The full page list is captured before SetTabs can remove any page.
            foreach (TabPage tb in tc_General.TabPages) { vTabPage.Add(tb); }
            this.SetTabs();
            // Modify and delete stay disabled until a search loads a patient.
            tsMenu_Modification.Enabled = false;
            tsMenu_Supprimer.Enabled = false;
            // Toolbar visibility and the context menu check marks are restored from the saved
            // options.
            ts_SeekCancel.Visible = Options.Instance.PataMenu.SeekCancelVisible;
            ts_General.Visible = Options.Instance.PataMenu.GeneralVisible;
            ts_PageStyle.Visible = Options.Instance.PataMenu.PageStyleVisible;
            tsMenu_SeekCancel.Checked = Options.Instance.PataMenu.SeekCancelVisible;
            tsMenu_General.Checked = Options.Instance.PataMenu.GeneralVisible;
            tsMenu_PageStyle.Checked = Options.Instance.PataMenu.PageStyleVisible;
        }

        //==================================================
        #endregion
        #region Methods

        //=== Les Evénements ===
        private void MenuClick_SeekPatient(object sender, EventArgs e)
        {
            fr_PatientSeeker frPatientSeeker = new fr_PatientSeeker();
            DialogResult dr = frPatientSeeker.ShowDialog();
            // Only an OK result with a positive patient ID loads anything; a cancelled search
            // leaves the current patient and texts as they were.
            if (dr == DialogResult.OK && frPatientSeeker.SelectedItem.IDPatient > 0)
            {
                // The status label doubles as the session marker: the modify, delete and
                // status-name handlers act only when its text differs from "Session fermée".
                tssl_Name.Text = frPatientSeeker.SelectedItem.Surname + " " + frPatientSeeker.SelectedItem.FamillyName;
                tssl_Updated.Text = "Dernière màj: " + frPatientSeeker.SelectedItem.LastUpdate.ToShortDateString();
                tsMenu_Modification.Enabled = true;
                tsMenu_Modification.Text = "&Modification de " + tssl_Name.Text;
                tsMenu_Supprimer.Enabled = true;
                tsMenu_Supprimer.Text = "&Suppression de " + tssl_Name.Text;
                
                // Undo is enabled on both the menu and the toolbar button once there is a loaded
                // state to restore.
                tsMenu_Previous.Enabled = true;
                tsb_Cancel.Enabled = true;

                vPatientManager = frPatientSeeker.SelectedItem;
                CardsInfo cards = frPatientSeeker.CardsInfo;
                // Each text is assigned before its snapshot. Assigning raises TextChanged, so the
                // loaded texts are marked saved once all are set.
                tb_1.Text = cards.Tab1; vPreviousState[0] = cards.Tab1;
                tb_2.Text = cards.Tab2; vPreviousState[1] = cards.Tab2;
                tb_3.Text = cards.Tab3; vPreviousState[2] = cards.Tab3;
                tb_4.Text = cards.Tab4; vPreviousState[3] = cards.Tab4;
                tb_Biodynamics.Text = cards.Biodynamics;
                vPreviousState[4] = cards.Biodynamics;
                tb_FicheMed.Text = cards.Cards;
                vPreviousState[5] = cards.Cards;
                tb_Kinergetique.Text = cards.Kinergetique;
                vPreviousState[6] = cards.Kinergetique;
                tb_HE.Text = cards.HE;
                vPreviousState[7] = cards.HE;
                vIsLoading = false;
                vIsSaved = true;
            }
        }
        private void MenuClick_Options(object sender, EventArgs e)
        {
            // The dialog result is ignored; tabs are rebuilt only when the options raise
            // OptionChanged.
            fr_Options aFrOptions = new fr_Options();
            aFrOptions.ShowDialog();
        }
        private void MenuClick_Previous(object sender, EventArgs e)
        {
            // Puts back the texts from the last search and writes them to the database at once
            // through UpdateCards, so the undo is stored and not only shown.
            this.tb_1.Text = this.vPreviousState[0];
            this.tb_2.Text = this.vPreviousState[1];
            this.tb_3.Text = this.vPreviousState[2];
            this.tb_4.Text = this.vPreviousState[3];
            this.tb_Biodynamics.Text = this.vPreviousState[4];
            this.tb_FicheMed.Text = this.vPreviousState[5];
            this.tb_Kinergetique.Text = this.vPreviousState[6];
            this.tb_HE.Text = this.vPreviousState[7];
            this.UpdateCards();
            // Set after the write, so closing the form still asks whether to save.
            vIsSaved = false;
        }
        private void MenuClick_Quit(object sender, EventArgs e)
        {
            // Close raises FormClosing, so Event_FormClosing can still prompt and cancel the
            // close.
            this.Close();
        }
        private void MenuClick_Modification(object sender, EventArgs e)
        {
            // Acts only when a patient is loaded: the label is not the closed-session text and the
            // held patient has a positive ID.
            if (tssl_Name.Text != "Session fermée" && vPatientManager.IDPatient > 0)
            {
                PhoenixDLL.GUI.Managers.fr_PatientManager fr = new fr_PatientManager();
                // Height is forced to 600 while the dialog's own width is kept; the add patient
                // and status-name handlers do the same.
                fr.Size = new Size(fr.Size.Width, 600);
                fr.Manager = vPatientManager;
                fr.Use = PhoenixDLL.GUI.Managers.Use.Update;
                fr.Text = "Gestion de patient...";
                fr.ShowDialog();
                // The label is refreshed from fr.Manager after the dialog closes, whatever button
                // closed it.
                tssl_Name.Text = fr.Manager.ToString();
            }
        }
        private void MenuClick_AddPatient(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Managers.fr_PatientManager fr = new fr_PatientManager();
            // Create mode with no Manager set; the new patient is not loaded into this form
            // afterwards.
            fr.Use = PhoenixDLL.GUI.Managers.Use.Create;
            fr.Size = new Size(fr.Size.Width, 600);
            fr.Text = "Gestion de patient...";
            fr.ShowDialog();
        }
        private void MenuClick_DelPatient(object sender, EventArgs e)
        {
            if (tssl_Name.Text != "Session fermée" && vPatientManager.IDPatient > 0)
            {
                DialogResult dr;
                dr = MessageBox.Show("Voulez-vous réellement supprimer "+tssl_Name.Text+" et tous ses rendez-vous, photos, fiches médicales?",
                    "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // A fresh manager carrying only the ID performs the delete. It is built before the
                // answer is checked, but Delete runs only on Yes.
                PatientManager pMan = new PatientManager();
                pMan.IDPatient = vPatientManager.IDPatient;
                if (dr == DialogResult.Yes)
                {
                    pMan.Delete();
                    // Going back to the closed-session text blocks the modify, delete and
                    // status-name handlers until the next search.
                    tssl_Name.Text = "Session fermée";
                    tsMenu_Supprimer.Enabled = false;
                    tsMenu_Modification.Enabled = false;
                }
            }
        }
        private void MenuClick_Save(object sender, EventArgs e)
        {
            try
            {
                // Without a loaded patient nothing is written and an information box is shown. A
                // patient whose ID is not positive makes UpdateCards throw NotSelectedException,
                // which is reported below.
                if (vPatientManager != null)
                {
                    this.UpdateCards();
                    vIsSaved = true;
                    // The status bar date comes from the local clock here; UpdateCards takes its
                    // own DateTime.Now for the stored timestamp.
                    tssl_Updated.Text = "Dernière maj: " + DateTime.Now.ToShortDateString();
                }
                else { MessageBox.Show("Veuillez selectionnner un patient avant d'enregistrer!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            }
            catch (NotSelectedException exp)
            {
                MessageBox.Show(exp.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void MenuClick_APropos(object sender, EventArgs e)
        {
            fr_About about = new fr_About();
            about.ShowDialog();
        }
        private void MenuClick_AddDrugType(object sender, EventArgs e)
        {
            // Each add handler follows this pattern: a fresh, empty manager opened in Create mode
            // in a modal dialog, with the result ignored.
            fr_DrugsTypeManager fr = new fr_DrugsTypeManager();
            fr.Manager = new DrugsTypeManager();
            fr.Use = PhoenixDLL.GUI.Managers.Use.Create;
            fr.ShowDialog();
        }
        private void Click_StatusName(object sender, EventArgs e)
        {
            // Clicking the patient name in the status bar opens the same update dialog as
            // Modifier, and also refreshes the last-update label from the manager's LastUpdate.
            if (tssl_Name.Text != "Session fermée" && vPatientManager.IDPatient > 0)
            {
                PhoenixDLL.GUI.Managers.fr_PatientManager fr = new fr_PatientManager();
                fr.Size = new Size(fr.Size.Width, 600);
                fr.Manager = vPatientManager;
                fr.Use = PhoenixDLL.GUI.Managers.Use.Update;
                fr.Text = "Gestion de patient...";
                fr.ShowDialog();
                tssl_Name.Text = fr.Manager.ToString();
                tssl_Updated.Text = "Dernière màj " + fr.Manager.LastUpdate.ToShortDateString();
            }
        }
        private void Event_TextChanged(object sender, EventArgs e)
        {
            // The first TextChanged after construction is swallowed and clears vIsLoading, so that
            // event alone doesn't mark the form dirty. Every later edit sets vIsSaved to false; a
            // patient search marks its loaded texts saved.
            if (vIsLoading == true) { vIsLoading = false; return; }
            vIsSaved = false;
        }
        private void Event_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prompts only when there are unsaved edits and a patient is loaded. Yes writes, No
            // closes without writing, Cancel keeps the form open. If the write throws
            // NotSelectedException, the error is shown and the form still closes.
            if (!vIsSaved && vPatientManager != null)
            {
                DialogResult dr;
                dr = MessageBox.Show("Voulez-vous sauver les modifications réalisées?", "Attention"
                    , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    try { this.UpdateCards(); }
                    catch (NotSelectedException exp)
                    {
                        MessageBox.Show(exp.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (dr == DialogResult.Cancel) { e.Cancel = true; }
            }
        }
        private void Event_OptionChanged(object sender, EventArgs e)
        {
            // Rebuilds the tabs whenever the options change, so the visibility and titles of the
            // extra tabs follow at once.
            this.SetTabs();
        }

        private void MenuClick_AddDate(object sender, EventArgs e)
        {
            // Builds a block of a line break, today's long date with its first letter capitalized
            // by FirstUpper, a line break, a row of equals signs and a final line break. It is
            // appended to the end of the selected tab's box, not at the caret, and the change
            // raises TextChanged, which marks the form unsaved.
            string date = "\r\n" + Utils.Misc.TextManager.FirstUpper(DateTime.Today.ToLongDateString()) + "\r\n==============================\r\n";
            // Each check returns after one append, so only the selected tab's box changes; if no
            // listed tab is selected, nothing happens.
            if (tc_General.SelectedTab == tab_Kinergetique) { tb_Kinergetique.Text += date; return; }
            if (tc_General.SelectedTab == tab_HE) { tb_HE.Text += date; return; }
            if (tc_General.SelectedTab == tab_FicheMed) { tb_FicheMed.Text += date; return; }
            if (tc_General.SelectedTab == tab_Biodynamics) { tb_Biodynamics.Text += date; return; }
            if (tc_General.SelectedTab == tab_4) { tb_4.Text += date; return; }
            if (tc_General.SelectedTab == tab_3) { tb_3.Text += date; return; }
            if (tc_General.SelectedTab == tab_2) { tb_2.Text += date; return; }
            if (tc_General.SelectedTab == tab_1) { tb_1.Text += date; return; }
        }
        private void MenuClick_AddSeparator(object sender, EventArgs e)
        {
            // A longer rule of equals signs between line breaks, added to the selected tab's box
            // the same way as the date.
            string sep = "\r\n================================================================================\r\n";
            if (tc_General.SelectedTab == tab_Kinergetique) { tb_Kinergetique.Text += sep; return; }
            if (tc_General.SelectedTab == tab_HE) { tb_HE.Text += sep; return; }
            if (tc_General.SelectedTab == tab_FicheMed) { tb_FicheMed.Text += sep; return; }
            if (tc_General.SelectedTab == tab_Biodynamics) { tb_Biodynamics.Text += sep; return; }
            if (tc_General.SelectedTab == tab_4) { tb_4.Text += sep; return; }
            if (tc_General.SelectedTab == tab_3) { tb_3.Text += sep; return; }
            if (tc_General.SelectedTab == tab_2) { tb_2.Text += sep; return; }
            if (tc_General.SelectedTab == tab_1) { tb_1.Text += sep; return; }
        }
        private void MenuClick_AddReput(object sender, EventArgs e)
        {
            fr_ReputationManager frReput = new fr_ReputationManager();
            frReput.Manager = new ReputationManager();
            frReput.Text = "Gestion des réputations...";
            frReput.Use = PhoenixDLL.GUI.Managers.Use.Create;
            frReput.ShowDialog();
        }
        private void MenuClick_AddMutuelle(object sender, EventArgs e)
        {
            fr_MutuelleManager frMutuelle = new fr_MutuelleManager();
            frMutuelle.Manager = new MutuelleManager();
            frMutuelle.Text = "Gestion des mutuelles...";
            frMutuelle.Use = PhoenixDLL.GUI.Managers.Use.Create;
            frMutuelle.ShowDialog();
        }
        private void MenuClick_AddDoctor(object sender, EventArgs e)
        {
            fr_DoctorManager frDoctor = new fr_DoctorManager();
            frDoctor.Manager = new DoctorManager();
            frDoctor.Text = "Gestion des médecins...";
            frDoctor.Use = PhoenixDLL.GUI.Managers.Use.Create;
            // The doctor dialog gets this fixed size in both create and update mode.
            frDoctor.Size = new Size(327, 381);
            frDoctor.ShowDialog();
        }
        private void MenuClick_AddDrug(object sender, EventArgs e)
        {
            fr_DrugsManager frDrugs = new fr_DrugsManager();
            frDrugs.Manager = new DrugsManager();
            frDrugs.Text = "Gestion des médicaments";
            frDrugs.Use = PhoenixDLL.GUI.Managers.Use.Create;
            frDrugs.ShowDialog();
        }
        private void MenuClick_ModMutuelle(object sender, EventArgs e)
        {
            fr_MutuelleSeeker frMutuelle = new fr_MutuelleSeeker();
            // The add button is hidden so the seeker can only pick an existing mutuelle, which
            // opens in Update mode on OK. The reputation and doctor handlers below hide their
            // extra buttons the same way.
            frMutuelle.btn_AddMutuelle.Visible = false;
            DialogResult dr = frMutuelle.ShowDialog();
            if (dr == DialogResult.OK)
            {
                fr_MutuelleManager ms = new fr_MutuelleManager();
                ms.Manager = frMutuelle.SelectedItem;
                ms.Text = "Gestion des mutuelles...";
                ms.Use = PhoenixDLL.GUI.Managers.Use.Update;
                ms.ShowDialog();
            }
        }
        private void MenuClick_ModReput(object sender, EventArgs e)
        {
            fr_ReputationSeeker frReput = new fr_ReputationSeeker();
            frReput.btn_AddReputation.Visible = false;
            DialogResult dr = frReput.ShowDialog();
            if (dr == DialogResult.OK)
            {
                fr_ReputationManager rm = new fr_ReputationManager();
                rm.Manager = frReput.SelectedItem;
                rm.Text = "Gestion des réputations...";
                rm.Use = PhoenixDLL.GUI.Managers.Use.Update;
                rm.ShowDialog();
            }
        }
        private void MenuClick_ModDoctor(object sender, EventArgs e)
        {
            fr_DoctorSeeker DS = new fr_DoctorSeeker();
            DS.btn_NoneDoctor.Visible = false;
            DialogResult dr = DS.ShowDialog();
            if (dr == DialogResult.OK)
            {
                fr_DoctorManager dm = new fr_DoctorManager();
                dm.Manager = DS.SelectedItem;
                dm.Text = "Gestion des médecins...";
                dm.Use = PhoenixDLL.GUI.Managers.Use.Update;
                dm.Size = new Size(327, 381);
                dm.ShowDialog();
            }
        }
        private void MenuClick_PageStyle(object sender, EventArgs e)
        {
            // Flips the check mark and the toolbar visibility together, then SetIconMenus stores
            // all three states so the constructor restores them next time. The two toggles below
            // work the same way.
            if (tsMenu_PageStyle.Checked == false)
            {
                tsMenu_PageStyle.Checked = true;
                ts_PageStyle.Visible = true;
            }
            else
            {
                tsMenu_PageStyle.Checked = false;
                ts_PageStyle.Visible = false;
            }
            this.SetIconMenus();
        }

        private void MenuClick_SeekCancel(object sender, EventArgs e)
        {
            if (tsMenu_SeekCancel.Checked == false)
            {
                tsMenu_SeekCancel.Checked = true;
                ts_SeekCancel.Visible = true;
            }
            else
            {
                tsMenu_SeekCancel.Checked = false;
                ts_SeekCancel.Visible = false;
            }
            this.SetIconMenus();
        }

        private void MenuClick_General(object sender, EventArgs e)
        {
            if (tsMenu_General.Checked == false)
            {
                tsMenu_General.Checked = true;
                ts_General.Visible = true;
            }
            else
            {
                tsMenu_General.Checked = false;
                ts_General.Visible = false;
            }
            this.SetIconMenus();
        }

        //=== Les Méthodes ===
        protected bool UpdateCards()
        {
            // Writes only for a positive patient ID; otherwise it throws NotSelectedException,
            // which the save and close handlers catch.
            if (vPatientManager.IDPatient > 0)
            {
                // The path is closed with a double quote to match the opening quote in the prefix.
                String ConStr = vConStr + vPath;
                ConStr += "\"";
                OleDbConnection con = new OleDbConnection(ConStr);

                // OleDb passes stored procedure parameters by position, not by name, so the order
                // _ID, the eight texts, then _MAJ must match the procedure's declared order.
                OleDbCommand cmd = new OleDbCommand("UPDATE_FicheMedicale", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("_ID", OleDbType.Integer).Value = vPatientManager.IDPatient;
                cmd.Parameters.Add("_FicheMedicale", OleDbType.Variant).Value = tb_FicheMed.Text;
                cmd.Parameters.Add("_Biodynamics", OleDbType.Variant).Value = tb_Biodynamics.Text;
                cmd.Parameters.Add("_HE", OleDbType.Variant).Value = tb_HE.Text;
                cmd.Parameters.Add("_Kinergetique", OleDbType.Variant).Value = tb_Kinergetique.Text;
                cmd.Parameters.Add("_FICHE_SUPPL_1", OleDbType.Variant).Value = tb_1.Text;
                cmd.Parameters.Add("_FICHE_SUPPL_2", OleDbType.Variant).Value = tb_2.Text;
                cmd.Parameters.Add("_FICHE_SUPPL_3", OleDbType.Variant).Value = tb_3.Text;
                cmd.Parameters.Add("_FICHE_SUPPL_4", OleDbType.Variant).Value = tb_4.Text;
                // The modification timestamp is set from the local clock at write time,
                // independent of the status bar date; the loaded patient keeps it once written.
                DateTime updated = DateTime.Now;
                cmd.Parameters.Add("_MAJ", OleDbType.Date).Value = updated;
                // The connection is closed in finally even if the command throws. The exception
                // then reaches the caller, and the callers here catch only NotSelectedException.
                con.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { con.Close(); }
                vPatientManager.LastUpdate = updated;
                return true;
            }
            throw new NotSelectedException("Aucun patient de selectionné");
        }
        protected void SetTabs()
        {
            // Clearing first stops repeated calls from adding pages twice. All eight pages go back
            // in designer order, then the extra pages that the options hide are removed by their
            // Name key and the shown ones are retitled. The first four pages are always shown.
            tc_General.TabPages.Clear();
            foreach (TabPage tb in vTabPage) { tc_General.TabPages.Add(tb); }
            if (opt.IsVisible1 == false) { tc_General.TabPages.RemoveByKey("tab_1"); }
            else { tc_General.TabPages["tab_1"].Text = opt.AdditionnalTitle1; }
            if (opt.IsVisible2 == false) { tc_General.TabPages.RemoveByKey("tab_2"); }
            else { tc_General.TabPages["tab_2"].Text = opt.AdditionnalTitle2; }
            if (opt.IsVisible3 == false) { tc_General.TabPages.RemoveByKey("tab_3"); }
            else { tc_General.TabPages["tab_3"].Text = opt.AdditionnalTitle3; }
            if (opt.IsVisible4 == false) { tc_General.TabPages.RemoveByKey("tab_4"); }
            else { tc_General.TabPages["tab_4"].Text = opt.AdditionnalTitle4; }
        }
        protected void SetIconMenus()
        {
            // The three check states are copied into the menu settings, and the property is
            // assigned back so the options receive the new values.
            PataMenu menu = Options.Instance.PataMenu;
            menu.GeneralVisible = this.tsMenu_General.Checked;
            menu.PageStyleVisible = this.tsMenu_PageStyle.Checked;
            menu.SeekCancelVisible = this.tsMenu_SeekCancel.Checked;
            Options.Instance.PataMenu = menu;
        }

        #endregion

        #region Menu Debug

        /// <summary>
        /// These handlers belong to the Debug menu, which the designer marks invisible, so they run
        /// only if that menu is made visible.
        /// </summary>
        private void MenuClick_DoctorSeeking(object sender, EventArgs e)
        {
            fr_DoctorSeeker frDSeeker = new fr_DoctorSeeker();
            frDSeeker.ShowDialog();
        }
        private void MenuClick_Reputation(object sender, EventArgs e)
        {
            fr_ReputationSeeker frReputSeeker = new fr_ReputationSeeker();
            DialogResult dr = frReputSeeker.ShowDialog();
            // On OK, only the selected item's ToString is shown; nothing is stored.
            if (dr == DialogResult.OK) { MessageBox.Show(frReputSeeker.SelectedItem.ToString()); }
        }
        private void MenuClick_Honoraire(object sender, EventArgs e)
        {
            fr_MutuelleSeeker frMutuelleSeeker = new fr_MutuelleSeeker();
            DialogResult dr = frMutuelleSeeker.ShowDialog();
            if (dr == DialogResult.OK) { MessageBox.Show(frMutuelleSeeker.SelectedItem.ToString()); }
        }
        private void MenuClick_Photos(object sender, EventArgs e)
        {
            // Both photo items only show this message box.
            MessageBox.Show("Non, il n'y a plus de menu d'ajout de photo dans le mode DEBUG!", "Debug Folie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void MenuClick_ViewPicture(object sender, EventArgs e)
        {
            MessageBox.Show("Non, il n'y a plus de menu d'ajout de photo dans le mode DEBUG!", "Debug Folie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void MenuClick_NewPatientSeeker(object sender, EventArgs e)
        {
            fr_PatientSeeker frPatSeeker = new fr_PatientSeeker();
            frPatSeeker.ShowDialog();
        }
        private void MenuClick_NewDoctorSeeker(object sender, EventArgs e)
        {
            fr_DoctorSeeker frDoctSeeker = new fr_DoctorSeeker();
            frDoctSeeker.ShowDialog();
        }
        private void MenuClick_NewTypeDrugSeeker(object sender, EventArgs e)
        {
            fr_DrugsTypeSeeker frTypeSeeker = new fr_DrugsTypeSeeker();
            frTypeSeeker.ShowDialog();
        }
        private void MenuClick_NewMutuelle(object sender, EventArgs e)
        {
            fr_MutuelleSeeker frmutuSeeker = new fr_MutuelleSeeker();
            frmutuSeeker.ShowDialog();
        }
        private void MenuClick_NewReputation(object sender, EventArgs e)
        {
            fr_ReputationSeeker frReputSeeker = new fr_ReputationSeeker();
            frReputSeeker.ShowDialog();
        }
        private void MenuClick_SeekDrugs(object sender, EventArgs e)
        {
            fr_DrugsSeeker frDrugsSeeker = new fr_DrugsSeeker();
            frDrugsSeeker.ShowDialog();
        }
        #endregion

        private void MenuClick_LongTextEditor_Click(object sender, EventArgs e)
        {
            // Opens the long text editor modally; on OK it shows the chosen text and font in a
            // message box, and on any other result it returns at once.
            Components.TypeEditors.GUI.fr_LongTextEditor frTT = new Components.TypeEditors.GUI.fr_LongTextEditor();
            DialogResult dr = frTT.ShowDialog();
            if (dr != DialogResult.OK) { return; }
            MessageBox.Show("Txt: " + frTT.SelectedText + "\r\nFont: " + frTT.SelectedFont.ToString());
        }
    }
}
