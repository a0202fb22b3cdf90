namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_DoctorSeeker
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
            this.btn_NoneDoctor = new System.Windows.Forms.Button();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_NoneDoctor
            // 
            this.btn_NoneDoctor.AutoSize = true;
            this.btn_NoneDoctor.MinimumSize = new System.Drawing.Size(90, 26);
            this.btn_NoneDoctor.Name = "btn_NoneDoctor";
            this.btn_NoneDoctor.TabIndex = 2;
            this.btn_NoneDoctor.Text = "Aucun médecin";
            this.btn_NoneDoctor.UseVisualStyleBackColor = true;
            this.btn_NoneDoctor.Click += new System.EventHandler(this.Click_NoneDoctor);
            // 
            // flp_Buttons
            // 
            this.flp_Buttons.Controls.Add(this.btn_NoneDoctor);
            // 
            // fr_DoctorSeeker
            // 
            this.Name = "fr_DoctorSeeker";
            this.Text = "Recherche d'un médecin";
            this.flp_Buttons.ResumeLayout(false);
            this.flp_Buttons.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Button btn_NoneDoctor;
    }
}
