/*
 * Seeker dialog for drugs: Seek hands the searched name to DrugsManager.Seek, and SelectedItem
 * returns the accepted object cast to DrugsManager.
 */
using System.Collections;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_DrugsSeeker : fr_Seeker
    {
        #region Constructeur

        public fr_DrugsSeeker()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public DrugsManager SelectedItem { get { return (DrugsManager)SelectedObject; } }

        #endregion

        #region Fonctions

        protected override IList Seek(string _Name)
        {
            return DrugsManager.Seek(_Name);
        }

        #endregion
    }
}
