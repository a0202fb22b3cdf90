using System;
using System.Windows.Forms;

namespace PhoenixDLL.GUI.Managers
{
    /// <summary>
    /// Base des formulaires de gestion: le champ Nom, les boutons OK / Annuler et le Use.
    /// Chaque formulaire ajoute ses champs à tlp_Fields et redéfinit ShowManager et SaveManager.
    /// </summary>
    public partial class fr_BaseManager : Form
    {
        #region Champs

        private Use vUse = Use.Create;

        #endregion

        #region Constructeur

        public fr_BaseManager()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public Use Use
        {
            get { return vUse; }
            set { vUse = value; }
        }

        #endregion

        #region Evenements

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Manager et Use sont donnés après le constructeur: les champs sont remplis ici
            this.ShowManager();
        }

        private void Click_OK(object sender, EventArgs e)
        {
            // Annuler n'a pas de handler: son DialogResult ferme sans rien écrire
            this.SaveManager();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region Fonctions

        /// <summary>
        /// Affiche les valeurs du manager (un nouveau manager s'il n'y en a pas)
        /// </summary>
        protected virtual void ShowManager() { }

        /// <summary>
        /// Copie les champs dans le manager puis Insert (Use.Create) ou Update (Use.Update)
        /// </summary>
        protected virtual void SaveManager() { }

        /// <summary>
        /// Texte d'un élément lié (médecin, mutuelle...): "Aucun" quand il n'existe pas
        /// </summary>
        protected static string NameOf(object _Item)
        {
            return _Item == null ? "Aucun" : _Item.ToString();
        }

        #endregion
    }
}
