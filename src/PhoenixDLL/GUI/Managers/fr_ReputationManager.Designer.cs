namespace PhoenixDLL.GUI.Managers
{
    partial class fr_ReputationManager
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_ReputationManager
            // 
            this.Name = "fr_ReputationManager";
            this.Text = "Réputation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
