namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_PatientSeeker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_PatientSeeker
            // 
            this.Name = "fr_PatientSeeker";
            this.Text = "Recherche d'un patient";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
