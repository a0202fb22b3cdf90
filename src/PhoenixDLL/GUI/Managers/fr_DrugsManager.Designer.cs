namespace PhoenixDLL.GUI.Managers
{
    partial class fr_DrugsManager
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.lbl_DrugsType = new System.Windows.Forms.Label();
            this.lbl_DrugsTypeName = new System.Windows.Forms.Label();
            this.btn_DrugsType = new System.Windows.Forms.Button();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.Controls.Add(this.lbl_DrugsType, 0, 1);
            this.tlp_Fields.Controls.Add(this.lbl_DrugsTypeName, 1, 1);
            this.tlp_Fields.Controls.Add(this.btn_DrugsType, 2, 1);
            // 
            // lbl_DrugsType
            // 
            this.lbl_DrugsType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DrugsType.AutoSize = true;
            this.lbl_DrugsType.Name = "lbl_DrugsType";
            this.lbl_DrugsType.Text = "Type :";
            // 
            // lbl_DrugsTypeName
            // 
            this.lbl_DrugsTypeName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DrugsTypeName.AutoSize = true;
            this.lbl_DrugsTypeName.Name = "lbl_DrugsTypeName";
            this.lbl_DrugsTypeName.Text = "Aucun";
            // 
            // btn_DrugsType
            // 
            this.btn_DrugsType.Name = "btn_DrugsType";
            this.btn_DrugsType.Size = new System.Drawing.Size(30, 23);
            this.btn_DrugsType.TabIndex = 1;
            this.btn_DrugsType.Text = "...";
            this.btn_DrugsType.UseVisualStyleBackColor = true;
            this.btn_DrugsType.Click += new System.EventHandler(this.Click_DrugsType);
            // 
            // fr_DrugsManager
            // 
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Name = "fr_DrugsManager";
            this.Text = "Médicament";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_DrugsType;
        private System.Windows.Forms.Label lbl_DrugsTypeName;
        private System.Windows.Forms.Button btn_DrugsType;
    }
}
