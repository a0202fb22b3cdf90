/*
 * Edits a mutuelle's name: ShowManager fills tb_Name from the manager, creating a blank
 * MutuelleManager if none was set. SaveManager copies the text back and inserts or updates
 * depending on Use.
 */
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    /// <summary>
    /// Création ou modification d'une mutuelle: son nom
    /// </summary>
    public partial class fr_MutuelleManager : fr_BaseManager
    {
        #region Champs

        private MutuelleManager vManager;

        #endregion

        #region Constructeur

        public fr_MutuelleManager()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// fr_MutuelleSeeker.Click_Add sets this to a fresh MutuelleManager with Use.Create, then
        /// reads it back after OK to find the inserted mutuelle.
        /// </summary>
        public MutuelleManager Manager
        {
            get { return vManager; }
            set { vManager = value; }
        }

        #endregion

        #region Fonctions

        protected override void ShowManager()
        {
            if (vManager == null)
                vManager = new MutuelleManager();
            tb_Name.Text = vManager.Name;
        }

        protected override void SaveManager()
        {
            vManager.Name = tb_Name.Text;
            // Create inserts a new row, and any other Use updates the existing one.
            if (this.Use == Use.Create)
                vManager.Insert();
            else
                vManager.Update();
        }

        #endregion
    }
}
