namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_MutuelleSeeker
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
            this.btn_AddReputation = new System.Windows.Forms.Button();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_AddReputation
            // 
            this.btn_AddReputation.AutoSize = true;
            this.btn_AddReputation.MinimumSize = new System.Drawing.Size(90, 26);
            this.btn_AddReputation.Name = "btn_AddReputation";
            this.btn_AddReputation.TabIndex = 2;
            this.btn_AddReputation.Text = "Ajouter...";
            this.btn_AddReputation.UseVisualStyleBackColor = true;
            this.btn_AddReputation.Click += new System.EventHandler(this.Click_Add);
            // 
            // flp_Buttons
            // 
            this.flp_Buttons.Controls.Add(this.btn_AddReputation);
            // 
            // fr_MutuelleSeeker
            // 
            this.Name = "fr_MutuelleSeeker";
            this.Text = "Recherche d'une mutuelle";
            this.flp_Buttons.ResumeLayout(false);
            this.flp_Buttons.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Button btn_AddReputation;
    }
}
