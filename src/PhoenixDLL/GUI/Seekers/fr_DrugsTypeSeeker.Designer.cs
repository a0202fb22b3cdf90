namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_DrugsTypeSeeker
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
            // fr_DrugsTypeSeeker
            // 
            this.Name = "fr_DrugsTypeSeeker";
            this.Text = "Recherche d'un type de médicament";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
