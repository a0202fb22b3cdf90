using System;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixDLL.GUI.Managers
{
    /// <summary>
    /// Création ou modification d'un patient: nom, prénom, date de naissance, sexe, et son médecin,
    /// sa mutuelle et sa réputation choisis par leurs seekers
    /// </summary>
    public partial class fr_PatientManager : fr_BaseManager
    {
        #region Champs

        private PatientManager vManager;
        // Choix des seekers, écrits dans le manager seulement sur OK (0 = aucun)
        private int vIDDoctor, vIDMutuelle, vIDReputation;

        #endregion

        #region Constructeur

        public fr_PatientManager()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public PatientManager Manager
        {
            get { return vManager; }
            set { vManager = value; }
        }

        #endregion

        #region Evenements

        private void Click_Doctor(object sender, EventArgs e)
        {
            // btn_NoneDoctor du seeker rend un médecin d'ID 0: aucun médecin
            fr_DoctorSeeker fr = new fr_DoctorSeeker();
            if (fr.ShowDialog() == DialogResult.OK)
            {
                vIDDoctor = fr.SelectedItem.IDDoctor;
                this.ShowLinks();
            }
        }

        private void Click_Mutuelle(object sender, EventArgs e)
        {
            fr_MutuelleSeeker fr = new fr_MutuelleSeeker();
            if (fr.ShowDialog() == DialogResult.OK)
            {
                vIDMutuelle = fr.SelectedItem.IDMutuelle;
                this.ShowLinks();
            }
        }

        private void Click_Reputation(object sender, EventArgs e)
        {
            fr_ReputationSeeker fr = new fr_ReputationSeeker();
            if (fr.ShowDialog() == DialogResult.OK)
            {
                vIDReputation = fr.SelectedItem.IDReputation;
                this.ShowLinks();
            }
        }

        #endregion

        #region Fonctions

        protected override void ShowManager()
        {
            if (vManager == null)
                vManager = new PatientManager();
            tb_Name.Text = vManager.FamillyName;
            tb_Surname.Text = vManager.Surname;
            // Un nouveau patient n'a pas de date (DateTime.MinValue, hors du DateTimePicker):
            // le picker garde alors la date du jour
            if (vManager.BirthDate >= dtp_BirthDate.MinDate)
                dtp_BirthDate.Value = vManager.BirthDate;
            rb_Woman.Checked = vManager.Sex == "F";
            rb_Man.Checked = !rb_Woman.Checked;
            vIDDoctor = vManager.IDDoctor;
            vIDMutuelle = vManager.IDMutuelle;
            vIDReputation = vManager.IDReputation;
            this.ShowLinks();
        }

        protected override void SaveManager()
        {
            vManager.FamillyName = tb_Name.Text;
            vManager.Surname = tb_Surname.Text;
            vManager.BirthDate = dtp_BirthDate.Value.Date;
            vManager.Sex = rb_Woman.Checked ? "F" : "H";
            vManager.IDDoctor = vIDDoctor;
            vManager.IDMutuelle = vIDMutuelle;
            vManager.IDReputation = vIDReputation;
            if (this.Use == Use.Create)
                vManager.Insert();
            else
                vManager.Update();
        }

        /// <summary>
        /// Affiche les noms du médecin, de la mutuelle et de la réputation choisis
        /// </summary>
        private void ShowLinks()
        {
            lbl_DoctorName.Text = NameOf(DoctorManager.Create(vIDDoctor));
            lbl_MutuelleName.Text = NameOf(MutuelleManager.Create(vIDMutuelle));
            lbl_ReputationName.Text = NameOf(ReputationManager.Create(vIDReputation));
        }

        #endregion
    }
}
