namespace PhoenixDLL.GUI.Managers
{
    partial class fr_DrugsTypeManager
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_DrugsTypeManager
            // 
            this.Name = "fr_DrugsTypeManager";
            this.Text = "Type de médicament";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
