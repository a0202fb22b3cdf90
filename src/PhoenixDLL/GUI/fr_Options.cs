using System;
using System.Windows.Forms;

using PhoenixDLL.Class;

namespace PhoenixDLL.GUI
{
    /// <summary>
    /// Edition des options partagées: OK les garde et les enregistre, Annuler remet la copie prise
    /// à l'ouverture
    /// </summary>
    public partial class fr_Options : Form
    {
        #region Champs

        private SavedOptions vSavedOptions;

        /// <summary>
        /// Une option modifiée demande de redémarrer (Options.RestartNeeded)
        /// </summary>
        private bool vRestartNeeded = false;

        #endregion

        #region Constructeur

        public fr_Options()
        {
            InitializeComponent();
            vSavedOptions = new SavedOptions();
            pg_Options.SelectedObject = Options.Instance;
            Options.Instance.RestartNeeded += new OnRestardNeededHandler(Event_RestartNeeded);
        }

        #endregion

        #region Evenements

        private void Event_RestartNeeded(object sender, EventArgs e)
        {
            vRestartNeeded = true;
        }

        private void Click_OK(object sender, EventArgs e)
        {
            // Dispose enregistre les options dans leur fichier
            Options.Instance.Dispose();
            this.DialogResult = DialogResult.OK;
            if (vRestartNeeded && MessageBox.Show("Cette modification ne sera prise en compte qu'au redémarrage. Voulez-vous redémarrer l'application maintenant?",
                "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Application.Restart();
            this.Close();
        }

        private void Event_FormClosing(object sender, FormClosingEventArgs e)
        {
            Options.Instance.RestartNeeded -= new OnRestardNeededHandler(Event_RestartNeeded);
            // Annuler ou fermeture de la fenêtre: les valeurs d'avant reviennent
            if (this.DialogResult != DialogResult.OK)
                vSavedOptions.Undo();
        }

        #endregion
    }
}
