/*
 * Reputation search dialog that plugs ReputationManager.Seek into the shared seeker form and casts
 * its chosen object back to ReputationManager. Its Add button opens the manager editor in create
 * mode and, once that closes with OK, lists the results for the new name and selects the new
 * entry.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_ReputationSeeker : fr_Seeker
    {
        #region Constructeur

        public fr_ReputationSeeker()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Null until the user accepts an entry, because SelectedObject is only set on accept.
        /// </summary>
        public ReputationManager SelectedItem { get { return (ReputationManager)SelectedObject; } }

        #endregion

        #region Evenements

        private void Click_Add(object sender, EventArgs e)
        {
            fr_ReputationManager frManager = new fr_ReputationManager();
            frManager.Manager = new ReputationManager();
            frManager.Use = Use.Create;
            if (frManager.ShowDialog() != DialogResult.OK) { return; }
            // Lists the new one and selects it.
            ReputationManager added = frManager.Manager;
            // Matching on IDReputation picks out the new entry even when other results share its
            // name.
            ShowResults(added.Name, item => ((ReputationManager)item).IDReputation == added.IDReputation);
        }

        #endregion

        #region Fonctions

        protected override IList Seek(string _Name)
        {
            return ReputationManager.Seek(_Name);
        }

        #endregion
    }
}
