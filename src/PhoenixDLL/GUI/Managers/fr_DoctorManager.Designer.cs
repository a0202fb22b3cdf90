namespace PhoenixDLL.GUI.Managers
{
    partial class fr_DoctorManager
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.lbl_Surname = new System.Windows.Forms.Label();
            this.tb_Surname = new System.Windows.Forms.TextBox();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.Controls.Add(this.lbl_Surname, 0, 1);
            this.tlp_Fields.Controls.Add(this.tb_Surname, 1, 1);
            this.tlp_Fields.SetColumnSpan(this.tb_Surname, 2);
            // 
            // lbl_Surname
            // 
            this.lbl_Surname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Surname.AutoSize = true;
            this.lbl_Surname.Name = "lbl_Surname";
            this.lbl_Surname.Text = "Prénom :";
            // 
            // tb_Surname
            // 
            this.tb_Surname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Surname.Name = "tb_Surname";
            this.tb_Surname.TabIndex = 1;
            // 
            // fr_DoctorManager
            // 
            this.ClientSize = new System.Drawing.Size(300, 96);
            this.Name = "fr_DoctorManager";
            this.Text = "Médecin";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_Surname;
        private System.Windows.Forms.TextBox tb_Surname;
    }
}
