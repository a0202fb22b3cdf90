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
            this.btn_AddMutuelle = new System.Windows.Forms.Button();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_AddMutuelle
            // 
            this.btn_AddMutuelle.AutoSize = true;
            this.btn_AddMutuelle.MinimumSize = new System.Drawing.Size(90, 26);
            this.btn_AddMutuelle.Name = "btn_AddMutuelle";
            this.btn_AddMutuelle.TabIndex = 2;
            this.btn_AddMutuelle.Text = "Ajouter...";
            this.btn_AddMutuelle.UseVisualStyleBackColor = true;
            this.btn_AddMutuelle.Click += new System.EventHandler(this.Click_Add);
            // 
            // flp_Buttons
            // 
            this.flp_Buttons.Controls.Add(this.btn_AddMutuelle);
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

        public System.Windows.Forms.Button btn_AddMutuelle;
    }
}
