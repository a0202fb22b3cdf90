/*
 * Seeker dialog for drug types: Seek passes the name to DrugsTypeManager.Seek, and SelectedItem
 * gives back the accepted object cast to DrugsTypeManager.
 */
using System.Collections;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_DrugsTypeSeeker : fr_Seeker
    {
        #region Constructeur

        public fr_DrugsTypeSeeker()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public DrugsTypeManager SelectedItem { get { return (DrugsTypeManager)SelectedObject; } }

        #endregion

        #region Fonctions

        protected override IList Seek(string _Name)
        {
            return DrugsTypeManager.Seek(_Name);
        }

        #endregion
    }
}
