namespace PhoenixCards.GUI
{
    partial class fr_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Main));
            this.ms_Menu = new System.Windows.Forms.MenuStrip();
            this.tsMenu_Fichier = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Recherche = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_Modification = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Supprimer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_Previous = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterUnSéparateurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Manage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_AddDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_AddHonoraire = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_AddReput = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterUntypeDeMédicamentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_AddDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_AddPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_ModDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_ModHonoraire = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_ModReput = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Aide = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.aProposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Debug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_SeekDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Reputation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_Honoraire = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ajoutPhotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_ViewPic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_NewPatientSeeker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_NewDoctorSeeker = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_TypeMedicamentSeeker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_MutuelleSeeker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_ReputationSeeker = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_DrugSeeker = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_LongTextEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.ss_Status = new System.Windows.Forms.StatusStrip();
            this.tssl_Name = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_Updated = new System.Windows.Forms.ToolStripStatusLabel();
            this.tc_General = new System.Windows.Forms.TabControl();
            this.tab_FicheMed = new System.Windows.Forms.TabPage();
            this.tb_FicheMed = new System.Windows.Forms.RichTextBox();
            this.tab_HE = new System.Windows.Forms.TabPage();
            this.tb_HE = new System.Windows.Forms.RichTextBox();
            this.tab_Biodynamics = new System.Windows.Forms.TabPage();
            this.tb_Biodynamics = new System.Windows.Forms.RichTextBox();
            this.tab_Kinergetique = new System.Windows.Forms.TabPage();
            this.tb_Kinergetique = new System.Windows.Forms.RichTextBox();
            this.tab_1 = new System.Windows.Forms.TabPage();
            this.tb_1 = new System.Windows.Forms.RichTextBox();
            this.tab_2 = new System.Windows.Forms.TabPage();
            this.tb_2 = new System.Windows.Forms.RichTextBox();
            this.tab_3 = new System.Windows.Forms.TabPage();
            this.tb_3 = new System.Windows.Forms.RichTextBox();
            this.tab_4 = new System.Windows.Forms.TabPage();
            this.tb_4 = new System.Windows.Forms.RichTextBox();
            this.tsc_Container = new System.Windows.Forms.ToolStripContainer();
            this.cms_MenuBar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenu_General = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_SeekCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu_PageStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_PageStyle = new System.Windows.Forms.ToolStrip();
            this.tsb_Separator = new System.Windows.Forms.ToolStripButton();
            this.tsb_AddDate = new System.Windows.Forms.ToolStripButton();
            this.ts_SeekCancel = new System.Windows.Forms.ToolStrip();
            this.tsb_SeekPatient = new System.Windows.Forms.ToolStripButton();
            this.tsb_Cancel = new System.Windows.Forms.ToolStripButton();
            this.ts_General = new System.Windows.Forms.ToolStrip();
            this.tsb_AddPatient = new System.Windows.Forms.ToolStripButton();
            this.tsb_AddDoctor = new System.Windows.Forms.ToolStripButton();
            this.tsb_AddMutuelle = new System.Windows.Forms.ToolStripButton();
            this.tsb_Reput = new System.Windows.Forms.ToolStripButton();
            this.tsb_AddDrug = new System.Windows.Forms.ToolStripButton();
            this.tsb_AddDrugType = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_ModDoctor = new System.Windows.Forms.ToolStripButton();
            this.tsb_ModMut = new System.Windows.Forms.ToolStripButton();
            this.tsb_ModReputation = new System.Windows.Forms.ToolStripButton();
            this.ms_Menu.SuspendLayout();
            this.ss_Status.SuspendLayout();
            this.tc_General.SuspendLayout();
            this.tab_FicheMed.SuspendLayout();
            this.tab_HE.SuspendLayout();
            this.tab_Biodynamics.SuspendLayout();
            this.tab_Kinergetique.SuspendLayout();
            this.tab_1.SuspendLayout();
            this.tab_2.SuspendLayout();
            this.tab_3.SuspendLayout();
            this.tab_4.SuspendLayout();
            this.tsc_Container.BottomToolStripPanel.SuspendLayout();
            this.tsc_Container.ContentPanel.SuspendLayout();
            this.tsc_Container.TopToolStripPanel.SuspendLayout();
            this.tsc_Container.SuspendLayout();
            this.cms_MenuBar.SuspendLayout();
            this.ts_PageStyle.SuspendLayout();
            this.ts_SeekCancel.SuspendLayout();
            this.ts_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms_Menu
            // 
            this.ms_Menu.Dock = System.Windows.Forms.DockStyle.None;
            this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Fichier,
            this.formatToolStripMenuItem,
            this.tsMenu_Manage,
            this.tsMenu_Aide,
            this.tsMenu_Debug});
            this.ms_Menu.Location = new System.Drawing.Point(0, 0);
            this.ms_Menu.Name = "ms_Menu";
            this.ms_Menu.Size = new System.Drawing.Size(642, 24);
            this.ms_Menu.TabIndex = 0;
            this.ms_Menu.Text = "menuStrip1";
            // 
            // tsMenu_Fichier
            // 
            this.tsMenu_Fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Recherche,
            this.enregistrerToolStripMenuItem,
            this.toolStripSeparator2,
            this.tsMenu_Modification,
            this.tsMenu_Supprimer,
            this.toolStripSeparator1,
            this.tsMenu_Previous,
            this.tsMenu_Quit});
            this.tsMenu_Fichier.Name = "tsMenu_Fichier";
            this.tsMenu_Fichier.Size = new System.Drawing.Size(50, 20);
            this.tsMenu_Fichier.Text = "&Fichier";
            // 
            // tsMenu_Recherche
            // 
            this.tsMenu_Recherche.Name = "tsMenu_Recherche";
            this.tsMenu_Recherche.Size = new System.Drawing.Size(200, 22);
            this.tsMenu_Recherche.Text = "&Recherche de patient...";
            this.tsMenu_Recherche.Click += new System.EventHandler(this.MenuClick_SeekPatient);
            // 
            // enregistrerToolStripMenuItem
            // 
            this.enregistrerToolStripMenuItem.Name = "enregistrerToolStripMenuItem";
            this.enregistrerToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.enregistrerToolStripMenuItem.Text = "E&nregistrer";
            this.enregistrerToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_Save);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // tsMenu_Modification
            // 
            this.tsMenu_Modification.Name = "tsMenu_Modification";
            this.tsMenu_Modification.Size = new System.Drawing.Size(200, 22);
            this.tsMenu_Modification.Text = "&Modifier ";
            this.tsMenu_Modification.Click += new System.EventHandler(this.MenuClick_Modification);
            // 
            // tsMenu_Supprimer
            // 
            this.tsMenu_Supprimer.Name = "tsMenu_Supprimer";
            this.tsMenu_Supprimer.Size = new System.Drawing.Size(200, 22);
            this.tsMenu_Supprimer.Text = "&Supprimer";
            this.tsMenu_Supprimer.Click += new System.EventHandler(this.MenuClick_DelPatient);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(197, 6);
            // 
            // tsMenu_Previous
            // 
            this.tsMenu_Previous.Enabled = false;
            this.tsMenu_Previous.Name = "tsMenu_Previous";
            this.tsMenu_Previous.Size = new System.Drawing.Size(200, 22);
            this.tsMenu_Previous.Text = "&Annuler modification";
            this.tsMenu_Previous.Click += new System.EventHandler(this.MenuClick_Previous);
            // 
            // tsMenu_Quit
            // 
            this.tsMenu_Quit.Name = "tsMenu_Quit";
            this.tsMenu_Quit.Size = new System.Drawing.Size(200, 22);
            this.tsMenu_Quit.Text = "&Quiter";
            this.tsMenu_Quit.Click += new System.EventHandler(this.MenuClick_Quit);
            // 
            // formatToolStripMenuItem
            // 
            this.formatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterDateToolStripMenuItem,
            this.ajouterUnSéparateurToolStripMenuItem});
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.formatToolStripMenuItem.Text = "F&ormat";
            // 
            // ajouterDateToolStripMenuItem
            // 
            this.ajouterDateToolStripMenuItem.Name = "ajouterDateToolStripMenuItem";
            this.ajouterDateToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.ajouterDateToolStripMenuItem.Text = "&Ajouter date";
            this.ajouterDateToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_AddDate);
            // 
            // ajouterUnSéparateurToolStripMenuItem
            // 
            this.ajouterUnSéparateurToolStripMenuItem.Name = "ajouterUnSéparateurToolStripMenuItem";
            this.ajouterUnSéparateurToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.ajouterUnSéparateurToolStripMenuItem.Text = "A&jouter un séparateur";
            this.ajouterUnSéparateurToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_AddSeparator);
            // 
            // tsMenu_Manage
            // 
            this.tsMenu_Manage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_AddDoctor,
            this.tsMenu_AddHonoraire,
            this.tsMenu_AddReput,
            this.ajouterUntypeDeMédicamentToolStripMenuItem,
            this.tsMenu_AddDrug,
            this.tsMenu_AddPatient,
            this.toolStripSeparator3,
            this.tsMenu_ModDoctor,
            this.tsMenu_ModHonoraire,
            this.tsMenu_ModReput});
            this.tsMenu_Manage.Name = "tsMenu_Manage";
            this.tsMenu_Manage.Size = new System.Drawing.Size(55, 20);
            this.tsMenu_Manage.Text = "&Gestion";
            // 
            // tsMenu_AddDoctor
            // 
            this.tsMenu_AddDoctor.Name = "tsMenu_AddDoctor";
            this.tsMenu_AddDoctor.Size = new System.Drawing.Size(248, 22);
            this.tsMenu_AddDoctor.Text = "Ajout d'un médec&in...";
            this.tsMenu_AddDoctor.Click += new System.EventHandler(this.MenuClick_AddDoctor);
            // 
            // tsMenu_AddHonoraire
            // 
            this.tsMenu_AddHonoraire.Name = "tsMenu_AddHonoraire";
            this.tsMenu_AddHonoraire.Size = new System.Drawing.Size(248, 22);
            this.tsMenu_AddHonoraire.Text = "Ajout d'un m&utuelle...";
            this.tsMenu_AddHonoraire.Click += new System.EventHandler(this.MenuClick_AddMutuelle);
            // 
            // tsMenu_AddReput
            // 
            this.tsMenu_AddReput.Name = "tsMenu_AddReput";
            this.tsMenu_AddReput.Size = new System.Drawing.Size(248, 22);
            this.tsMenu_AddReput.Text = "Ajout d'une &réputation...";
            this.tsMenu_AddReput.Click += new System.EventHandler(this.MenuClick_AddReput);
            // 
            // ajouterUntypeDeMédicamentToolStripMenuItem
            // 
            this.ajouterUntypeDeMédicamentToolStripMenuItem.Name = "ajouterUntypeDeMédicamentToolStripMenuItem";
            this.ajouterUntypeDeMédicamentToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.ajouterUntypeDeMédicamentToolStripMenuItem.Text = "Ajouter un &type de médicament...";
            this.ajouterUntypeDeMédicamentToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_AddDrugType);
            // 
            // tsMenu_AddDrug
            // 
            this.tsMenu_AddDrug.Name = "tsMenu_AddDrug";
            this.tsMenu_AddDrug.Size = new System.Drawing.Size(248, 22);
            this.tsMenu_AddDrug.Text = "Ajouter un mé&dicament...";
            this.tsMenu_AddDrug.Click += new System.EventHandler(this.MenuClick_AddDrug);
            // 
            // tsMenu_AddPatient
            // 
            this.tsMenu_AddPatient.Name = "tsMenu_AddPatient";
            this.tsMenu_AddPatient.Size = new System.Drawing.Size(248, 22);
            this.tsMenu_AddPatient.Text = "Ajouter un &patient...";
            this.tsMenu_AddPatient.Click += new System.EventHandler(this.MenuClick_AddPatient);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(245, 6);
            // 
            // tsMenu_ModDoctor
            // 
            this.tsMenu_ModDoctor.Name = "tsMenu_ModDoctor";
            this.tsMenu_ModDoctor.Size = new System.Drawing.Size(248, 22);
            this.tsMenu_ModDoctor.Text = "M&odification d'un médecin...";
            this.tsMenu_ModDoctor.Click += new System.EventHandler(this.MenuClick_ModDoctor);
            // 
            // tsMenu_ModHonoraire
            // 
            this.tsMenu_ModHonoraire.Name = "tsMenu_ModHonoraire";
            this.tsMenu_ModHonoraire.Size = new System.Drawing.Size(248, 22);
            this.tsMenu_ModHonoraire.Text = "Modification d'une &mutuelle...";
            this.tsMenu_ModHonoraire.Click += new System.EventHandler(this.MenuClick_ModMutuelle);
            // 
            // tsMenu_ModReput
            // 
            this.tsMenu_ModReput.Name = "tsMenu_ModReput";
            this.tsMenu_ModReput.Size = new System.Drawing.Size(248, 22);
            this.tsMenu_ModReput.Text = "Modification d'une rép&utation...";
            this.tsMenu_ModReput.Click += new System.EventHandler(this.MenuClick_ModReput);
            // 
            // tsMenu_Aide
            // 
            this.tsMenu_Aide.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_Options,
            this.aProposToolStripMenuItem});
            this.tsMenu_Aide.Name = "tsMenu_Aide";
            this.tsMenu_Aide.Size = new System.Drawing.Size(40, 20);
            this.tsMenu_Aide.Text = "&Aide";
            // 
            // tsMenu_Options
            // 
            this.tsMenu_Options.Name = "tsMenu_Options";
            this.tsMenu_Options.Size = new System.Drawing.Size(140, 22);
            this.tsMenu_Options.Text = "Options...";
            this.tsMenu_Options.Click += new System.EventHandler(this.MenuClick_Options);
            // 
            // aProposToolStripMenuItem
            // 
            this.aProposToolStripMenuItem.Name = "aProposToolStripMenuItem";
            this.aProposToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.aProposToolStripMenuItem.Text = "A propos...";
            this.aProposToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_APropos);
            // 
            // tsMenu_Debug
            // 
            this.tsMenu_Debug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_SeekDoctor,
            this.tsMenu_Reputation,
            this.tsMenu_Honoraire,
            this.toolStripSeparator4,
            this.ajoutPhotoToolStripMenuItem,
            this.tsMenu_ViewPic,
            this.toolStripSeparator5,
            this.tsMenu_NewPatientSeeker,
            this.tsMenu_NewDoctorSeeker,
            this.toolStripSeparator6,
            this.tsMenu_TypeMedicamentSeeker,
            this.tsMenu_MutuelleSeeker,
            this.tsMenu_ReputationSeeker,
            this.tsMenu_DrugSeeker,
            this.toolStripSeparator7,
            this.tsMenu_LongTextEditor});
            this.tsMenu_Debug.Name = "tsMenu_Debug";
            this.tsMenu_Debug.Size = new System.Drawing.Size(50, 20);
            this.tsMenu_Debug.Text = "&Debug";
            this.tsMenu_Debug.Visible = false;
            // 
            // tsMenu_SeekDoctor
            // 
            this.tsMenu_SeekDoctor.Name = "tsMenu_SeekDoctor";
            this.tsMenu_SeekDoctor.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_SeekDoctor.Text = "&Recherche Medecin...";
            this.tsMenu_SeekDoctor.Click += new System.EventHandler(this.MenuClick_DoctorSeeking);
            // 
            // tsMenu_Reputation
            // 
            this.tsMenu_Reputation.Name = "tsMenu_Reputation";
            this.tsMenu_Reputation.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_Reputation.Text = "R&eputations...";
            this.tsMenu_Reputation.Click += new System.EventHandler(this.MenuClick_Reputation);
            // 
            // tsMenu_Honoraire
            // 
            this.tsMenu_Honoraire.Name = "tsMenu_Honoraire";
            this.tsMenu_Honoraire.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_Honoraire.Text = "&Honoraires...";
            this.tsMenu_Honoraire.Click += new System.EventHandler(this.MenuClick_Honoraire);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(220, 6);
            // 
            // ajoutPhotoToolStripMenuItem
            // 
            this.ajoutPhotoToolStripMenuItem.Name = "ajoutPhotoToolStripMenuItem";
            this.ajoutPhotoToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.ajoutPhotoToolStripMenuItem.Text = "&Ajout Photo...";
            this.ajoutPhotoToolStripMenuItem.Click += new System.EventHandler(this.MenuClick_Photos);
            // 
            // tsMenu_ViewPic
            // 
            this.tsMenu_ViewPic.Name = "tsMenu_ViewPic";
            this.tsMenu_ViewPic.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_ViewPic.Text = "&Vision Photo...";
            this.tsMenu_ViewPic.Click += new System.EventHandler(this.MenuClick_ViewPicture);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(220, 6);
            // 
            // tsMenu_NewPatientSeeker
            // 
            this.tsMenu_NewPatientSeeker.Name = "tsMenu_NewPatientSeeker";
            this.tsMenu_NewPatientSeeker.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_NewPatientSeeker.Text = "New &PatientSeeker...";
            this.tsMenu_NewPatientSeeker.Click += new System.EventHandler(this.MenuClick_NewPatientSeeker);
            // 
            // tsMenu_NewDoctorSeeker
            // 
            this.tsMenu_NewDoctorSeeker.Name = "tsMenu_NewDoctorSeeker";
            this.tsMenu_NewDoctorSeeker.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_NewDoctorSeeker.Text = "New &DoctorSeeker...";
            this.tsMenu_NewDoctorSeeker.Click += new System.EventHandler(this.MenuClick_NewDoctorSeeker);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(220, 6);
            // 
            // tsMenu_TypeMedicamentSeeker
            // 
            this.tsMenu_TypeMedicamentSeeker.Name = "tsMenu_TypeMedicamentSeeker";
            this.tsMenu_TypeMedicamentSeeker.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_TypeMedicamentSeeker.Text = "New &TypeMedicamentSeeker";
            this.tsMenu_TypeMedicamentSeeker.Click += new System.EventHandler(this.MenuClick_NewTypeDrugSeeker);
            // 
            // tsMenu_MutuelleSeeker
            // 
            this.tsMenu_MutuelleSeeker.Name = "tsMenu_MutuelleSeeker";
            this.tsMenu_MutuelleSeeker.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_MutuelleSeeker.Text = "New &MutuelleSeeker";
            this.tsMenu_MutuelleSeeker.Click += new System.EventHandler(this.MenuClick_NewMutuelle);
            // 
            // tsMenu_ReputationSeeker
            // 
            this.tsMenu_ReputationSeeker.Name = "tsMenu_ReputationSeeker";
            this.tsMenu_ReputationSeeker.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_ReputationSeeker.Text = "New Re&putationSeeker";
            this.tsMenu_ReputationSeeker.Click += new System.EventHandler(this.MenuClick_NewReputation);
            // 
            // tsMenu_DrugSeeker
            // 
            this.tsMenu_DrugSeeker.Name = "tsMenu_DrugSeeker";
            this.tsMenu_DrugSeeker.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_DrugSeeker.Text = "New &DrugSeeker...";
            this.tsMenu_DrugSeeker.Click += new System.EventHandler(this.MenuClick_SeekDrugs);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(220, 6);
            // 
            // tsMenu_LongTextEditor
            // 
            this.tsMenu_LongTextEditor.Name = "tsMenu_LongTextEditor";
            this.tsMenu_LongTextEditor.Size = new System.Drawing.Size(223, 22);
            this.tsMenu_LongTextEditor.Text = "LongTextEditor...";
            this.tsMenu_LongTextEditor.Click += new System.EventHandler(this.MenuClick_LongTextEditor_Click);
            // 
            // ss_Status
            // 
            this.ss_Status.Dock = System.Windows.Forms.DockStyle.None;
            this.ss_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_Name,
            this.tssl_Updated});
            this.ss_Status.Location = new System.Drawing.Point(0, 0);
            this.ss_Status.Name = "ss_Status";
            this.ss_Status.Size = new System.Drawing.Size(642, 22);
            this.ss_Status.TabIndex = 1;
            this.ss_Status.Text = "statusStrip1";
            // 
            // tssl_Name
            // 
            this.tssl_Name.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssl_Name.Name = "tssl_Name";
            this.tssl_Name.Size = new System.Drawing.Size(84, 17);
            this.tssl_Name.Text = "Session fermée";
            this.tssl_Name.Click += new System.EventHandler(this.Click_StatusName);
            // 
            // tssl_Updated
            // 
            this.tssl_Updated.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssl_Updated.Name = "tssl_Updated";
            this.tssl_Updated.Size = new System.Drawing.Size(71, 17);
            this.tssl_Updated.Text = "DernièreMàJ";
            // 
            // tc_General
            // 
            this.tc_General.Controls.Add(this.tab_FicheMed);
            this.tc_General.Controls.Add(this.tab_HE);
            this.tc_General.Controls.Add(this.tab_Biodynamics);
            this.tc_General.Controls.Add(this.tab_Kinergetique);
            this.tc_General.Controls.Add(this.tab_1);
            this.tc_General.Controls.Add(this.tab_2);
            this.tc_General.Controls.Add(this.tab_3);
            this.tc_General.Controls.Add(this.tab_4);
            this.tc_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_General.Location = new System.Drawing.Point(0, 0);
            this.tc_General.Name = "tc_General";
            this.tc_General.SelectedIndex = 0;
            this.tc_General.Size = new System.Drawing.Size(642, 361);
            this.tc_General.TabIndex = 2;
            // 
            // tab_FicheMed
            // 
            this.tab_FicheMed.Controls.Add(this.tb_FicheMed);
            this.tab_FicheMed.Location = new System.Drawing.Point(4, 22);
            this.tab_FicheMed.Name = "tab_FicheMed";
            this.tab_FicheMed.Padding = new System.Windows.Forms.Padding(3);
            this.tab_FicheMed.Size = new System.Drawing.Size(634, 335);
            this.tab_FicheMed.TabIndex = 0;
            this.tab_FicheMed.Text = "Fiche Médicale";
            this.tab_FicheMed.UseVisualStyleBackColor = true;
            // 
            // tb_FicheMed
            // 
            this.tb_FicheMed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_FicheMed.Location = new System.Drawing.Point(3, 3);
            this.tb_FicheMed.Name = "tb_FicheMed";
            this.tb_FicheMed.Size = new System.Drawing.Size(628, 329);
            this.tb_FicheMed.TabIndex = 0;
            this.tb_FicheMed.Text = "";
            this.tb_FicheMed.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // tab_HE
            // 
            this.tab_HE.Controls.Add(this.tb_HE);
            this.tab_HE.Location = new System.Drawing.Point(4, 22);
            this.tab_HE.Name = "tab_HE";
            this.tab_HE.Padding = new System.Windows.Forms.Padding(3);
            this.tab_HE.Size = new System.Drawing.Size(634, 335);
            this.tab_HE.TabIndex = 1;
            this.tab_HE.Text = "HE";
            this.tab_HE.UseVisualStyleBackColor = true;
            // 
            // tb_HE
            // 
            this.tb_HE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_HE.Location = new System.Drawing.Point(3, 3);
            this.tb_HE.Name = "tb_HE";
            this.tb_HE.Size = new System.Drawing.Size(628, 329);
            this.tb_HE.TabIndex = 0;
            this.tb_HE.Text = "";
            this.tb_HE.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // tab_Biodynamics
            // 
            this.tab_Biodynamics.Controls.Add(this.tb_Biodynamics);
            this.tab_Biodynamics.Location = new System.Drawing.Point(4, 22);
            this.tab_Biodynamics.Name = "tab_Biodynamics";
            this.tab_Biodynamics.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Biodynamics.Size = new System.Drawing.Size(634, 335);
            this.tab_Biodynamics.TabIndex = 2;
            this.tab_Biodynamics.Text = "Biodynamic's";
            this.tab_Biodynamics.UseVisualStyleBackColor = true;
            // 
            // tb_Biodynamics
            // 
            this.tb_Biodynamics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Biodynamics.Location = new System.Drawing.Point(3, 3);
            this.tb_Biodynamics.Name = "tb_Biodynamics";
            this.tb_Biodynamics.Size = new System.Drawing.Size(628, 329);
            this.tb_Biodynamics.TabIndex = 0;
            this.tb_Biodynamics.Text = "";
            this.tb_Biodynamics.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // tab_Kinergetique
            // 
            this.tab_Kinergetique.Controls.Add(this.tb_Kinergetique);
            this.tab_Kinergetique.Location = new System.Drawing.Point(4, 22);
            this.tab_Kinergetique.Name = "tab_Kinergetique";
            this.tab_Kinergetique.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Kinergetique.Size = new System.Drawing.Size(634, 335);
            this.tab_Kinergetique.TabIndex = 3;
            this.tab_Kinergetique.Text = "Kinergetique";
            this.tab_Kinergetique.UseVisualStyleBackColor = true;
            // 
            // tb_Kinergetique
            // 
            this.tb_Kinergetique.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Kinergetique.Location = new System.Drawing.Point(3, 3);
            this.tb_Kinergetique.Name = "tb_Kinergetique";
            this.tb_Kinergetique.Size = new System.Drawing.Size(628, 329);
            this.tb_Kinergetique.TabIndex = 0;
            this.tb_Kinergetique.Text = "";
            this.tb_Kinergetique.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // tab_1
            // 
            this.tab_1.Controls.Add(this.tb_1);
            this.tab_1.Location = new System.Drawing.Point(4, 22);
            this.tab_1.Name = "tab_1";
            this.tab_1.Padding = new System.Windows.Forms.Padding(3);
            this.tab_1.Size = new System.Drawing.Size(634, 335);
            this.tab_1.TabIndex = 4;
            this.tab_1.Text = "tab 1";
            this.tab_1.UseVisualStyleBackColor = true;
            // 
            // tb_1
            // 
            this.tb_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_1.Location = new System.Drawing.Point(3, 3);
            this.tb_1.Name = "tb_1";
            this.tb_1.Size = new System.Drawing.Size(628, 329);
            this.tb_1.TabIndex = 0;
            this.tb_1.Text = "";
            this.tb_1.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // tab_2
            // 
            this.tab_2.Controls.Add(this.tb_2);
            this.tab_2.Location = new System.Drawing.Point(4, 22);
            this.tab_2.Name = "tab_2";
            this.tab_2.Padding = new System.Windows.Forms.Padding(3);
            this.tab_2.Size = new System.Drawing.Size(634, 335);
            this.tab_2.TabIndex = 5;
            this.tab_2.Text = "tab 2";
            this.tab_2.UseVisualStyleBackColor = true;
            // 
            // tb_2
            // 
            this.tb_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_2.Location = new System.Drawing.Point(3, 3);
            this.tb_2.Name = "tb_2";
            this.tb_2.Size = new System.Drawing.Size(628, 329);
            this.tb_2.TabIndex = 0;
            this.tb_2.Text = "";
            this.tb_2.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // tab_3
            // 
            this.tab_3.Controls.Add(this.tb_3);
            this.tab_3.Location = new System.Drawing.Point(4, 22);
            this.tab_3.Name = "tab_3";
            this.tab_3.Padding = new System.Windows.Forms.Padding(3);
            this.tab_3.Size = new System.Drawing.Size(634, 335);
            this.tab_3.TabIndex = 6;
            this.tab_3.Text = "tab 3";
            this.tab_3.UseVisualStyleBackColor = true;
            // 
            // tb_3
            // 
            this.tb_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_3.Location = new System.Drawing.Point(3, 3);
            this.tb_3.Name = "tb_3";
            this.tb_3.Size = new System.Drawing.Size(628, 329);
            this.tb_3.TabIndex = 2;
            this.tb_3.Text = "";
            this.tb_3.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // tab_4
            // 
            this.tab_4.Controls.Add(this.tb_4);
            this.tab_4.Location = new System.Drawing.Point(4, 22);
            this.tab_4.Name = "tab_4";
            this.tab_4.Size = new System.Drawing.Size(634, 335);
            this.tab_4.TabIndex = 7;
            this.tab_4.Text = "tab 4";
            this.tab_4.UseVisualStyleBackColor = true;
            // 
            // tb_4
            // 
            this.tb_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_4.Location = new System.Drawing.Point(0, 0);
            this.tb_4.Name = "tb_4";
            this.tb_4.Size = new System.Drawing.Size(634, 335);
            this.tb_4.TabIndex = 0;
            this.tb_4.Text = "";
            this.tb_4.TextChanged += new System.EventHandler(this.Event_TextChanged);
            // 
            // tsc_Container
            // 
            // 
            // tsc_Container.BottomToolStripPanel
            // 
            this.tsc_Container.BottomToolStripPanel.Controls.Add(this.ss_Status);
            // 
            // tsc_Container.ContentPanel
            // 
            this.tsc_Container.ContentPanel.AutoScroll = true;
            this.tsc_Container.ContentPanel.Controls.Add(this.tc_General);
            this.tsc_Container.ContentPanel.Size = new System.Drawing.Size(642, 361);
            this.tsc_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsc_Container.Location = new System.Drawing.Point(0, 0);
            this.tsc_Container.Name = "tsc_Container";
            this.tsc_Container.Size = new System.Drawing.Size(642, 457);
            this.tsc_Container.TabIndex = 3;
            this.tsc_Container.Text = "Menu";
            // 
            // tsc_Container.TopToolStripPanel
            // 
            this.tsc_Container.TopToolStripPanel.ContextMenuStrip = this.cms_MenuBar;
            this.tsc_Container.TopToolStripPanel.Controls.Add(this.ms_Menu);
            this.tsc_Container.TopToolStripPanel.Controls.Add(this.ts_General);
            this.tsc_Container.TopToolStripPanel.Controls.Add(this.ts_PageStyle);
            this.tsc_Container.TopToolStripPanel.Controls.Add(this.ts_SeekCancel);
            // 
            // cms_MenuBar
            // 
            this.cms_MenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_General,
            this.tsMenu_SeekCancel,
            this.tsMenu_PageStyle});
            this.cms_MenuBar.Name = "cms_MenuBar";
            this.cms_MenuBar.Size = new System.Drawing.Size(193, 70);
            // 
            // tsMenu_General
            // 
            this.tsMenu_General.Name = "tsMenu_General";
            this.tsMenu_General.Size = new System.Drawing.Size(192, 22);
            this.tsMenu_General.Text = "Menu Général";
            this.tsMenu_General.Click += new System.EventHandler(this.MenuClick_General);
            // 
            // tsMenu_SeekCancel
            // 
            this.tsMenu_SeekCancel.Name = "tsMenu_SeekCancel";
            this.tsMenu_SeekCancel.Size = new System.Drawing.Size(192, 22);
            this.tsMenu_SeekCancel.Text = "Menu de gestion";
            this.tsMenu_SeekCancel.Click += new System.EventHandler(this.MenuClick_SeekCancel);
            // 
            // tsMenu_PageStyle
            // 
            this.tsMenu_PageStyle.Name = "tsMenu_PageStyle";
            this.tsMenu_PageStyle.Size = new System.Drawing.Size(192, 22);
            this.tsMenu_PageStyle.Text = "Menu de mise en page";
            this.tsMenu_PageStyle.Click += new System.EventHandler(this.MenuClick_PageStyle);
            // 
            // ts_PageStyle
            // 
            this.ts_PageStyle.Dock = System.Windows.Forms.DockStyle.None;
            this.ts_PageStyle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Separator,
            this.tsb_AddDate});
            this.ts_PageStyle.Location = new System.Drawing.Point(4, 49);
            this.ts_PageStyle.Name = "ts_PageStyle";
            this.ts_PageStyle.Size = new System.Drawing.Size(56, 25);
            this.ts_PageStyle.TabIndex = 0;
            // 
            // tsb_Separator
            // 
            this.tsb_Separator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Separator.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Separator.Image")));
            this.tsb_Separator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Separator.Name = "tsb_Separator";
            this.tsb_Separator.Size = new System.Drawing.Size(23, 22);
            this.tsb_Separator.Text = "Séparateur";
            this.tsb_Separator.Click += new System.EventHandler(this.MenuClick_AddSeparator);
            // 
            // tsb_AddDate
            // 
            this.tsb_AddDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AddDate.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddDate.Image")));
            this.tsb_AddDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddDate.Name = "tsb_AddDate";
            this.tsb_AddDate.Size = new System.Drawing.Size(23, 22);
            this.tsb_AddDate.Text = "Ajout date";
            this.tsb_AddDate.Click += new System.EventHandler(this.MenuClick_AddDate);
            // 
            // ts_SeekCancel
            // 
            this.ts_SeekCancel.Dock = System.Windows.Forms.DockStyle.None;
            this.ts_SeekCancel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_SeekPatient,
            this.tsb_Cancel});
            this.ts_SeekCancel.Location = new System.Drawing.Point(60, 49);
            this.ts_SeekCancel.Name = "ts_SeekCancel";
            this.ts_SeekCancel.Size = new System.Drawing.Size(56, 25);
            this.ts_SeekCancel.TabIndex = 2;
            // 
            // tsb_SeekPatient
            // 
            this.tsb_SeekPatient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SeekPatient.Image = ((System.Drawing.Image)(resources.GetObject("tsb_SeekPatient.Image")));
            this.tsb_SeekPatient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SeekPatient.Name = "tsb_SeekPatient";
            this.tsb_SeekPatient.Size = new System.Drawing.Size(23, 22);
            this.tsb_SeekPatient.Text = "Recherche d'un patient";
            this.tsb_SeekPatient.Click += new System.EventHandler(this.MenuClick_SeekPatient);
            // 
            // tsb_Cancel
            // 
            this.tsb_Cancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Cancel.Enabled = false;
            this.tsb_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Cancel.Image")));
            this.tsb_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Cancel.Name = "tsb_Cancel";
            this.tsb_Cancel.Size = new System.Drawing.Size(23, 22);
            this.tsb_Cancel.Text = "Retourn à la situation initiale";
            this.tsb_Cancel.Click += new System.EventHandler(this.MenuClick_Previous);
            // 
            // ts_General
            // 
            this.ts_General.Dock = System.Windows.Forms.DockStyle.None;
            this.ts_General.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_AddPatient,
            this.tsb_AddDoctor,
            this.tsb_AddMutuelle,
            this.tsb_Reput,
            this.tsb_AddDrug,
            this.tsb_AddDrugType,
            this.toolStripSeparator8,
            this.tsb_ModDoctor,
            this.tsb_ModMut,
            this.tsb_ModReputation});
            this.ts_General.Location = new System.Drawing.Point(3, 24);
            this.ts_General.Name = "ts_General";
            this.ts_General.Size = new System.Drawing.Size(223, 25);
            this.ts_General.TabIndex = 1;
            this.ts_General.Text = "Ajout";
            // 
            // tsb_AddPatient
            // 
            this.tsb_AddPatient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AddPatient.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddPatient.Image")));
            this.tsb_AddPatient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddPatient.Name = "tsb_AddPatient";
            this.tsb_AddPatient.Size = new System.Drawing.Size(23, 22);
            this.tsb_AddPatient.Text = "Ajout patient";
            this.tsb_AddPatient.Click += new System.EventHandler(this.MenuClick_AddPatient);
            // 
            // tsb_AddDoctor
            // 
            this.tsb_AddDoctor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AddDoctor.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddDoctor.Image")));
            this.tsb_AddDoctor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddDoctor.Name = "tsb_AddDoctor";
            this.tsb_AddDoctor.Size = new System.Drawing.Size(23, 22);
            this.tsb_AddDoctor.Text = "Ajout de médecin";
            this.tsb_AddDoctor.Click += new System.EventHandler(this.MenuClick_AddDoctor);
            // 
            // tsb_AddMutuelle
            // 
            this.tsb_AddMutuelle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AddMutuelle.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddMutuelle.Image")));
            this.tsb_AddMutuelle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddMutuelle.Name = "tsb_AddMutuelle";
            this.tsb_AddMutuelle.Size = new System.Drawing.Size(23, 22);
            this.tsb_AddMutuelle.Text = "Ajout de mutuelle";
            this.tsb_AddMutuelle.Click += new System.EventHandler(this.MenuClick_AddMutuelle);
            // 
            // tsb_Reput
            // 
            this.tsb_Reput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Reput.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Reput.Image")));
            this.tsb_Reput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Reput.Name = "tsb_Reput";
            this.tsb_Reput.Size = new System.Drawing.Size(23, 22);
            this.tsb_Reput.Text = "Ajout de réputation";
            this.tsb_Reput.Click += new System.EventHandler(this.MenuClick_AddReput);
            // 
            // tsb_AddDrug
            // 
            this.tsb_AddDrug.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AddDrug.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddDrug.Image")));
            this.tsb_AddDrug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddDrug.Name = "tsb_AddDrug";
            this.tsb_AddDrug.Size = new System.Drawing.Size(23, 22);
            this.tsb_AddDrug.Text = "Ajout de médicament";
            this.tsb_AddDrug.Click += new System.EventHandler(this.MenuClick_AddDrug);
            // 
            // tsb_AddDrugType
            // 
            this.tsb_AddDrugType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AddDrugType.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddDrugType.Image")));
            this.tsb_AddDrugType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddDrugType.Name = "tsb_AddDrugType";
            this.tsb_AddDrugType.Size = new System.Drawing.Size(23, 22);
            this.tsb_AddDrugType.Text = "Ajout d'un type de médicament";
            this.tsb_AddDrugType.Click += new System.EventHandler(this.MenuClick_AddDrugType);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsb_ModDoctor
            // 
            this.tsb_ModDoctor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_ModDoctor.Image = ((System.Drawing.Image)(resources.GetObject("tsb_ModDoctor.Image")));
            this.tsb_ModDoctor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ModDoctor.Name = "tsb_ModDoctor";
            this.tsb_ModDoctor.Size = new System.Drawing.Size(23, 22);
            this.tsb_ModDoctor.Text = "Modifier un médecin";
            this.tsb_ModDoctor.Click += new System.EventHandler(this.MenuClick_ModDoctor);
            // 
            // tsb_ModMut
            // 
            this.tsb_ModMut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_ModMut.Image = ((System.Drawing.Image)(resources.GetObject("tsb_ModMut.Image")));
            this.tsb_ModMut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ModMut.Name = "tsb_ModMut";
            this.tsb_ModMut.Size = new System.Drawing.Size(23, 22);
            this.tsb_ModMut.Text = "Modifier une mutuelle";
            this.tsb_ModMut.Click += new System.EventHandler(this.MenuClick_ModMutuelle);
            // 
            // tsb_ModReputation
            // 
            this.tsb_ModReputation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_ModReputation.Image = ((System.Drawing.Image)(resources.GetObject("tsb_ModReputation.Image")));
            this.tsb_ModReputation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ModReputation.Name = "tsb_ModReputation";
            this.tsb_ModReputation.Size = new System.Drawing.Size(23, 22);
            this.tsb_ModReputation.Text = "Modifier une réputation";
            this.tsb_ModReputation.Click += new System.EventHandler(this.MenuClick_ModReput);
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 457);
            this.Controls.Add(this.tsc_Container);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms_Menu;
            this.MinimumSize = new System.Drawing.Size(650, 484);
            this.Name = "fr_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = vFrameText;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Event_FormClosing);
            this.ms_Menu.ResumeLayout(false);
            this.ms_Menu.PerformLayout();
            this.ss_Status.ResumeLayout(false);
            this.ss_Status.PerformLayout();
            this.tc_General.ResumeLayout(false);
            this.tab_FicheMed.ResumeLayout(false);
            this.tab_HE.ResumeLayout(false);
            this.tab_Biodynamics.ResumeLayout(false);
            this.tab_Kinergetique.ResumeLayout(false);
            this.tab_1.ResumeLayout(false);
            this.tab_2.ResumeLayout(false);
            this.tab_3.ResumeLayout(false);
            this.tab_4.ResumeLayout(false);
            this.tsc_Container.BottomToolStripPanel.ResumeLayout(false);
            this.tsc_Container.BottomToolStripPanel.PerformLayout();
            this.tsc_Container.ContentPanel.ResumeLayout(false);
            this.tsc_Container.TopToolStripPanel.ResumeLayout(false);
            this.tsc_Container.TopToolStripPanel.PerformLayout();
            this.tsc_Container.ResumeLayout(false);
            this.tsc_Container.PerformLayout();
            this.cms_MenuBar.ResumeLayout(false);
            this.ts_PageStyle.ResumeLayout(false);
            this.ts_PageStyle.PerformLayout();
            this.ts_SeekCancel.ResumeLayout(false);
            this.ts_SeekCancel.PerformLayout();
            this.ts_General.ResumeLayout(false);
            this.ts_General.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MenuStrip ms_Menu;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Fichier;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Recherche;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Previous;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Quit;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Aide;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Options;
        private System.Windows.Forms.StatusStrip ss_Status;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Name;
        private System.Windows.Forms.TabControl tc_General;
        private System.Windows.Forms.TabPage tab_FicheMed;
        private System.Windows.Forms.TabPage tab_HE;
        private System.Windows.Forms.TabPage tab_Biodynamics;
        private System.Windows.Forms.TabPage tab_Kinergetique;
        private System.Windows.Forms.TabPage tab_1;
        private System.Windows.Forms.TabPage tab_2;
        private System.Windows.Forms.TabPage tab_3;
        private System.Windows.Forms.ToolStripMenuItem enregistrerToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Updated;
        private System.Windows.Forms.TabPage tab_4;
        private System.Windows.Forms.RichTextBox tb_3;
        private System.Windows.Forms.RichTextBox tb_FicheMed;
        private System.Windows.Forms.RichTextBox tb_HE;
        private System.Windows.Forms.RichTextBox tb_Biodynamics;
        private System.Windows.Forms.RichTextBox tb_Kinergetique;
        private System.Windows.Forms.RichTextBox tb_1;
        private System.Windows.Forms.RichTextBox tb_2;
        private System.Windows.Forms.RichTextBox tb_4;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Debug;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_SeekDoctor;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Reputation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Modification;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Supprimer;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Honoraire;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_Manage;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_AddDoctor;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_AddReput;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_AddHonoraire;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ModDoctor;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ModReput;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ModHonoraire;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_AddPatient;
        private System.Windows.Forms.ToolStripMenuItem aProposToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajoutPhotoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ViewPic;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_AddDrug;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_NewPatientSeeker;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_NewDoctorSeeker;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_TypeMedicamentSeeker;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_MutuelleSeeker;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_ReputationSeeker;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_DrugSeeker;
        private System.Windows.Forms.ToolStripMenuItem ajouterUntypeDeMédicamentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_LongTextEditor;
        private System.Windows.Forms.ToolStripMenuItem formatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterUnSéparateurToolStripMenuItem;
        private System.Windows.Forms.ToolStripContainer tsc_Container;
        private System.Windows.Forms.ToolStrip ts_PageStyle;
        private System.Windows.Forms.ToolStripButton tsb_Separator;
        private System.Windows.Forms.ToolStripButton tsb_AddDate;
        private System.Windows.Forms.ToolStrip ts_General;
        private System.Windows.Forms.ToolStripButton tsb_AddPatient;
        private System.Windows.Forms.ToolStripButton tsb_AddMutuelle;
        private System.Windows.Forms.ToolStripButton tsb_Reput;
        private System.Windows.Forms.ToolStripButton tsb_AddDrug;
        private System.Windows.Forms.ToolStripButton tsb_AddDrugType;
        private System.Windows.Forms.ToolStripButton tsb_AddDoctor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsb_ModDoctor;
        private System.Windows.Forms.ToolStripButton tsb_ModMut;
        private System.Windows.Forms.ToolStripButton tsb_ModReputation;
        private System.Windows.Forms.ToolStrip ts_SeekCancel;
        private System.Windows.Forms.ToolStripButton tsb_SeekPatient;
        private System.Windows.Forms.ToolStripButton tsb_Cancel;
        private System.Windows.Forms.ContextMenuStrip cms_MenuBar;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_General;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_SeekCancel;
        private System.Windows.Forms.ToolStripMenuItem tsMenu_PageStyle;
    }
}
