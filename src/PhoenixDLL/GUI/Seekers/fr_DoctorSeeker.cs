/*
 * Seeker dialog for doctors: Seek hands the searched name to DoctorManager.Seek, and SelectedItem
 * casts the accepted object to DoctorManager.
 */
using System;
using System.Collections;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_DoctorSeeker : fr_Seeker
    {
        #region Constructeur

        public fr_DoctorSeeker()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        public DoctorManager SelectedItem { get { return (DoctorManager)SelectedObject; } }

        #endregion

        #region Evenements

        /// <summary>
        /// fr_PatientManager.Click_Doctor reads this item's IDDoctor like any other choice, so
        /// picking it clears the patient's doctor.
        /// </summary>
        private void Click_NoneDoctor(object sender, EventArgs e)
        {
            // IDDoctor 0 = no doctor.
            Accept(new DoctorManager());
        }

        #endregion

        #region Fonctions

        protected override IList Seek(string _Name)
        {
            return DoctorManager.Seek(_Name);
        }

        #endregion
    }
}
