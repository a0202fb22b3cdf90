namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_DrugsSeeker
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
            // fr_DrugsSeeker
            // 
            this.Name = "fr_DrugsSeeker";
            this.Text = "Recherche d'un médicament";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
