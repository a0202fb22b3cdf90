/*
 * Seeker dialog for mutuelles that can also create one. Seek delegates to MutuelleManager.Seek,
 * and Click_Add opens fr_MutuelleManager in create mode, then reruns the search on the new name.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_MutuelleSeeker : fr_Seeker
    {
        #region Constructeur

        public fr_MutuelleSeeker()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public MutuelleManager SelectedItem { get { return (MutuelleManager)SelectedObject; } }

        #endregion

        #region Evenements

        private void Click_Add(object sender, EventArgs e)
        {
            fr_MutuelleManager frManager = new fr_MutuelleManager();
            frManager.Manager = new MutuelleManager();
            frManager.Use = Use.Create;
            // Cancelling the creation leaves the current results as they are.
            if (frManager.ShowDialog() != DialogResult.OK) { return; }
            // Lists the new one and selects it.
            MutuelleManager added = frManager.Manager;
            // The search uses the new name, but the predicate matches on IDMutuelle, because other
            // mutuelles can share that name.
            ShowResults(added.Name, item => ((MutuelleManager)item).IDMutuelle == added.IDMutuelle);
        }

        #endregion

        #region Fonctions

        protected override IList Seek(string _Name)
        {
            return MutuelleManager.Seek(_Name);
        }

        #endregion
    }
}
