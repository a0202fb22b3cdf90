/*
 * Edits a reputation's name: ShowManager shows the manager's Name in tb_Name, starting from a new
 * ReputationManager when none was set. SaveManager stores the text and inserts or updates
 * according to Use.
 */
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    /// <summary>
    /// Création ou modification d'une réputation: son nom
    /// </summary>
    public partial class fr_ReputationManager : fr_BaseManager
    {
        #region Champs

        private ReputationManager vManager;

        #endregion

        #region Constructeur

        public fr_ReputationManager()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public ReputationManager Manager
        {
            get { return vManager; }
            set { vManager = value; }
        }

        #endregion

        #region Fonctions

        protected override void ShowManager()
        {
            // Without a supplied manager, the form edits a blank reputation.
            if (vManager == null)
                vManager = new ReputationManager();
            tb_Name.Text = vManager.Name;
        }

        protected override void SaveManager()
        {
            vManager.Name = tb_Name.Text;
            // vManager must already exist, from Manager or ShowManager, since this dereferences
            // it.
            if (this.Use == Use.Create)
                vManager.Insert();
            else
                vManager.Update();
        }

        #endregion
    }
}
