/*
 * Seeker dialog for patients that also loads the chosen patient's cards. Seek delegates to
 * PatientManager.Seek, and Accept reads the cards before passing the item to the base.
 */
using System.Collections;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_PatientSeeker : fr_Seeker
    {
        #region Champs

        /// <summary>
        /// Stays null until a patient is accepted.
        /// </summary>
        private CardsInfo vCardsInfo;

        #endregion

        #region Constructeur

        public fr_PatientSeeker()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public PatientManager SelectedItem { get { return (PatientManager)SelectedObject; } }

        /// <summary>
        /// The cards of the chosen patient, read on OK.
        /// </summary>
        public CardsInfo CardsInfo { get { return vCardsInfo; } }

        #endregion

        #region Fonctions

        protected override IList Seek(string _Name)
        {
            return PatientManager.Seek(_Name);
        }

        protected override void Accept(object _Item)
        {
            // The cards are read first, so CardsInfo is already filled when base.Accept runs.
            vCardsInfo = ((PatientManager)_Item).GetCards();
            base.Accept(_Item);
        }

        #endregion
    }
}
