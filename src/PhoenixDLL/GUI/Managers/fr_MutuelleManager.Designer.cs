namespace PhoenixDLL.GUI.Managers
{
    partial class fr_MutuelleManager
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_MutuelleManager
            // 
            this.Name = "fr_MutuelleManager";
            this.Text = "Mutuelle";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
