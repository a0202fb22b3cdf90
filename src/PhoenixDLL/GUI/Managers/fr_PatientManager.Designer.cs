namespace PhoenixDLL.GUI.Managers
{
    partial class fr_PatientManager
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.lbl_Surname = new System.Windows.Forms.Label();
            this.tb_Surname = new System.Windows.Forms.TextBox();
            this.lbl_BirthDate = new System.Windows.Forms.Label();
            this.dtp_BirthDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_Sex = new System.Windows.Forms.Label();
            this.flp_Sex = new System.Windows.Forms.FlowLayoutPanel();
            this.rb_Man = new System.Windows.Forms.RadioButton();
            this.rb_Woman = new System.Windows.Forms.RadioButton();
            this.lbl_Doctor = new System.Windows.Forms.Label();
            this.lbl_DoctorName = new System.Windows.Forms.Label();
            this.btn_Doctor = new System.Windows.Forms.Button();
            this.lbl_Mutuelle = new System.Windows.Forms.Label();
            this.lbl_MutuelleName = new System.Windows.Forms.Label();
            this.btn_Mutuelle = new System.Windows.Forms.Button();
            this.lbl_Reputation = new System.Windows.Forms.Label();
            this.lbl_ReputationName = new System.Windows.Forms.Label();
            this.btn_Reputation = new System.Windows.Forms.Button();
            this.tlp_Fields.SuspendLayout();
            this.flp_Sex.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.Controls.Add(this.lbl_Surname, 0, 1);
            this.tlp_Fields.Controls.Add(this.tb_Surname, 1, 1);
            this.tlp_Fields.Controls.Add(this.lbl_BirthDate, 0, 2);
            this.tlp_Fields.Controls.Add(this.dtp_BirthDate, 1, 2);
            this.tlp_Fields.Controls.Add(this.lbl_Sex, 0, 3);
            this.tlp_Fields.Controls.Add(this.flp_Sex, 1, 3);
            this.tlp_Fields.Controls.Add(this.lbl_Doctor, 0, 4);
            this.tlp_Fields.Controls.Add(this.lbl_DoctorName, 1, 4);
            this.tlp_Fields.Controls.Add(this.btn_Doctor, 2, 4);
            this.tlp_Fields.Controls.Add(this.lbl_Mutuelle, 0, 5);
            this.tlp_Fields.Controls.Add(this.lbl_MutuelleName, 1, 5);
            this.tlp_Fields.Controls.Add(this.btn_Mutuelle, 2, 5);
            this.tlp_Fields.Controls.Add(this.lbl_Reputation, 0, 6);
            this.tlp_Fields.Controls.Add(this.lbl_ReputationName, 1, 6);
            this.tlp_Fields.Controls.Add(this.btn_Reputation, 2, 6);
            this.tlp_Fields.SetColumnSpan(this.tb_Surname, 2);
            this.tlp_Fields.SetColumnSpan(this.dtp_BirthDate, 2);
            this.tlp_Fields.SetColumnSpan(this.flp_Sex, 2);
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
            // lbl_BirthDate
            // 
            this.lbl_BirthDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_BirthDate.AutoSize = true;
            this.lbl_BirthDate.Name = "lbl_BirthDate";
            this.lbl_BirthDate.Text = "Né(e) le :";
            // 
            // dtp_BirthDate
            // 
            this.dtp_BirthDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_BirthDate.Name = "dtp_BirthDate";
            this.dtp_BirthDate.TabIndex = 2;
            // 
            // lbl_Sex
            // 
            this.lbl_Sex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Sex.AutoSize = true;
            this.lbl_Sex.Name = "lbl_Sex";
            this.lbl_Sex.Text = "Sexe :";
            // 
            // flp_Sex
            // 
            this.flp_Sex.AutoSize = true;
            this.flp_Sex.Controls.Add(this.rb_Man);
            this.flp_Sex.Controls.Add(this.rb_Woman);
            this.flp_Sex.Margin = new System.Windows.Forms.Padding(0);
            this.flp_Sex.Name = "flp_Sex";
            this.flp_Sex.TabIndex = 3;
            // 
            // rb_Man
            // 
            this.rb_Man.AutoSize = true;
            this.rb_Man.Name = "rb_Man";
            this.rb_Man.TabIndex = 0;
            this.rb_Man.Text = "Homme";
            this.rb_Man.UseVisualStyleBackColor = true;
            // 
            // rb_Woman
            // 
            this.rb_Woman.AutoSize = true;
            this.rb_Woman.Name = "rb_Woman";
            this.rb_Woman.TabIndex = 1;
            this.rb_Woman.Text = "Femme";
            this.rb_Woman.UseVisualStyleBackColor = true;
            // 
            // lbl_Doctor
            // 
            this.lbl_Doctor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Doctor.AutoSize = true;
            this.lbl_Doctor.Name = "lbl_Doctor";
            this.lbl_Doctor.Text = "Médecin :";
            // 
            // lbl_DoctorName
            // 
            this.lbl_DoctorName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DoctorName.AutoSize = true;
            this.lbl_DoctorName.Name = "lbl_DoctorName";
            this.lbl_DoctorName.Text = "Aucun";
            // 
            // btn_Doctor
            // 
            this.btn_Doctor.Name = "btn_Doctor";
            this.btn_Doctor.Size = new System.Drawing.Size(30, 23);
            this.btn_Doctor.TabIndex = 4;
            this.btn_Doctor.Text = "...";
            this.btn_Doctor.UseVisualStyleBackColor = true;
            this.btn_Doctor.Click += new System.EventHandler(this.Click_Doctor);
            // 
            // lbl_Mutuelle
            // 
            this.lbl_Mutuelle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Mutuelle.AutoSize = true;
            this.lbl_Mutuelle.Name = "lbl_Mutuelle";
            this.lbl_Mutuelle.Text = "Mutuelle :";
            // 
            // lbl_MutuelleName
            // 
            this.lbl_MutuelleName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_MutuelleName.AutoSize = true;
            this.lbl_MutuelleName.Name = "lbl_MutuelleName";
            this.lbl_MutuelleName.Text = "Aucun";
            // 
            // btn_Mutuelle
            // 
            this.btn_Mutuelle.Name = "btn_Mutuelle";
            this.btn_Mutuelle.Size = new System.Drawing.Size(30, 23);
            this.btn_Mutuelle.TabIndex = 5;
            this.btn_Mutuelle.Text = "...";
            this.btn_Mutuelle.UseVisualStyleBackColor = true;
            this.btn_Mutuelle.Click += new System.EventHandler(this.Click_Mutuelle);
            // 
            // lbl_Reputation
            // 
            this.lbl_Reputation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Reputation.AutoSize = true;
            this.lbl_Reputation.Name = "lbl_Reputation";
            this.lbl_Reputation.Text = "Réputation :";
            // 
            // lbl_ReputationName
            // 
            this.lbl_ReputationName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_ReputationName.AutoSize = true;
            this.lbl_ReputationName.Name = "lbl_ReputationName";
            this.lbl_ReputationName.Text = "Aucun";
            // 
            // btn_Reputation
            // 
            this.btn_Reputation.Name = "btn_Reputation";
            this.btn_Reputation.Size = new System.Drawing.Size(30, 23);
            this.btn_Reputation.TabIndex = 6;
            this.btn_Reputation.Text = "...";
            this.btn_Reputation.UseVisualStyleBackColor = true;
            this.btn_Reputation.Click += new System.EventHandler(this.Click_Reputation);
            // 
            // fr_PatientManager
            // 
            this.ClientSize = new System.Drawing.Size(360, 240);
            this.Name = "fr_PatientManager";
            this.Text = "Patient";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.flp_Sex.ResumeLayout(false);
            this.flp_Sex.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_Surname;
        private System.Windows.Forms.TextBox tb_Surname;
        private System.Windows.Forms.Label lbl_BirthDate;
        private System.Windows.Forms.DateTimePicker dtp_BirthDate;
        private System.Windows.Forms.Label lbl_Sex;
        private System.Windows.Forms.FlowLayoutPanel flp_Sex;
        private System.Windows.Forms.RadioButton rb_Man;
        private System.Windows.Forms.RadioButton rb_Woman;
        private System.Windows.Forms.Label lbl_Doctor;
        private System.Windows.Forms.Label lbl_DoctorName;
        private System.Windows.Forms.Button btn_Doctor;
        private System.Windows.Forms.Label lbl_Mutuelle;
        private System.Windows.Forms.Label lbl_MutuelleName;
        private System.Windows.Forms.Button btn_Mutuelle;
        private System.Windows.Forms.Label lbl_Reputation;
        private System.Windows.Forms.Label lbl_ReputationName;
        private System.Windows.Forms.Button btn_Reputation;
    }
}
