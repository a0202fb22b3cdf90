/*
 * Dialog that edits a doctor's family name and first name on top of fr_BaseManager. The caller
 * sets Manager and Use before showing it; on load ShowManager copies the doctor into the text
 * boxes, creating an empty one when none was given, and on OK SaveManager copies the text back and
 * inserts or updates it.
 */
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    /// <summary>
    /// Création ou modification d'un médecin: nom et prénom
    /// </summary>
    public partial class fr_DoctorManager : fr_BaseManager
    {
        #region Champs

        private DoctorManager vManager;

        #endregion

        #region Constructeur

        public fr_DoctorManager()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public DoctorManager Manager
        {
            get { return vManager; }
            set { vManager = value; }
        }

        #endregion

        #region Fonctions

        protected override void ShowManager()
        {
            // The new instance is the one SaveManager later inserts, so Manager returns it, with
            // its new id, after the dialog closes.
            if (vManager == null)
                vManager = new DoctorManager();
            tb_Name.Text = vManager.FamillyName;
            tb_Surname.Text = vManager.Surname;
        }

        protected override void SaveManager()
        {
            vManager.FamillyName = tb_Name.Text;
            vManager.Surname = tb_Surname.Text;
            if (this.Use == Use.Create)
                vManager.Insert();
            else
                vManager.Update();
        }

        #endregion
    }
}
