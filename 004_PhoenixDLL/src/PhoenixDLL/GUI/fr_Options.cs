using System;
using System.Data.OleDb;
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

        #endregion

        #region Constructeur

        public fr_Options()
        {
            InitializeComponent();
            try
            {
                vSavedOptions = new SavedOptions();
            }
            catch (OleDbException)
            {
                // La base indiquée ne répond pas (Program propose alors ces options pour en choisir
                // une autre): pas de copie à remettre
                vSavedOptions = null;
            }
            pg_Options.SelectedObject = Options.Instance;
        }

        #endregion

        #region Evenements

        private void Click_OK(object sender, EventArgs e)
        {
            // Dispose enregistre les options dans leur fichier
            Options.Instance.Dispose();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Event_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Annuler ou fermeture de la fenêtre: les valeurs d'avant reviennent
            if (this.DialogResult != DialogResult.OK && vSavedOptions != null)
                vSavedOptions.Undo();
        }

        #endregion
    }
}
