/*
 * Edits a drug type's name: ShowManager copies the manager's Name into tb_Name, creating an empty
 * DrugsTypeManager when none was given. SaveManager writes the text back, then inserts or updates
 * according to Use.
 */
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    /// <summary>
    /// Création ou modification d'un type de médicament: son nom
    /// </summary>
    public partial class fr_DrugsTypeManager : fr_BaseManager
    {
        #region Champs

        private DrugsTypeManager vManager;

        #endregion

        #region Constructeur

        public fr_DrugsTypeManager()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public DrugsTypeManager Manager
        {
            get { return vManager; }
            set { vManager = value; }
        }

        #endregion

        #region Fonctions

        protected override void ShowManager()
        {
            // A null manager means nothing was supplied, so the form starts from a blank drug
            // type.
            if (vManager == null)
                vManager = new DrugsTypeManager();
            tb_Name.Text = vManager.Name;
        }

        /// <summary>
        /// vManager must be set, through Manager or ShowManager, before this runs.
        /// </summary>
        protected override void SaveManager()
        {
            vManager.Name = tb_Name.Text;
            if (this.Use == Use.Create)
                vManager.Insert();
            else
                vManager.Update();
        }

        #endregion
    }
}
