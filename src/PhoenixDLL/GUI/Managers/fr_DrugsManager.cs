/*
 * Dialog that edits a drug's name and type on top of fr_BaseManager. The type id is kept in
 * vIDDrugsType between ShowManager, which loads it from the manager and shows the type's name, and
 * SaveManager, which writes it back before the insert or update. The "..." button replaces it
 * through a fr_DrugsTypeSeeker dialog.
 */
using System;
using System.Windows.Forms;

using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixDLL.GUI.Managers
{
    /// <summary>
    /// Création ou modification d'un médicament: nom et type (choisi par fr_DrugsTypeSeeker)
    /// </summary>
    public partial class fr_DrugsManager : fr_BaseManager
    {
        #region Champs

        private DrugsManager vManager;
        // Type choisi, écrit dans le manager seulement sur OK
        private int vIDDrugsType;

        #endregion

        #region Constructeur

        public fr_DrugsManager()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public DrugsManager Manager
        {
            get { return vManager; }
            set { vManager = value; }
        }

        #endregion

        #region Evenements

        private void Click_DrugsType(object sender, EventArgs e)
        {
            fr_DrugsTypeSeeker fr = new fr_DrugsTypeSeeker();
            // On any result other than OK, both the stored id and the label keep their previous
            // values.
            if (fr.ShowDialog() == DialogResult.OK)
            {
                // The id and the shown name are updated together, so the label always names the
                // type that SaveManager will write.
                vIDDrugsType = fr.SelectedItem.IDDrugsType;
                lbl_DrugsTypeName.Text = NameOf(fr.SelectedItem);
            }
        }

        #endregion

        #region Fonctions

        protected override void ShowManager()
        {
            if (vManager == null)
                vManager = new DrugsManager();
            tb_Name.Text = vManager.Name;
            vIDDrugsType = vManager.IDDrugsType;
            // Create returns null for an id with no row, for example a new drug's 0 if no type has
            // that id, and NameOf then shows "Aucun".
            lbl_DrugsTypeName.Text = NameOf(DrugsTypeManager.Create(vIDDrugsType));
        }

        protected override void SaveManager()
        {
            vManager.Name = tb_Name.Text;
            vManager.IDDrugsType = vIDDrugsType;
            if (this.Use == Use.Create)
                vManager.Insert();
            else
                vManager.Update();
        }

        #endregion
    }
}
