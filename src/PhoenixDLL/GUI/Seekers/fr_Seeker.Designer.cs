namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_Seeker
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
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.tb_Name = new System.Windows.Forms.TextBox();
            this.btn_Seek = new System.Windows.Forms.Button();
            this.lb_Results = new System.Windows.Forms.ListBox();
            this.flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 3;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_General.Controls.Add(this.lbl_Name, 0, 0);
            this.tlp_General.Controls.Add(this.tb_Name, 1, 0);
            this.tlp_General.Controls.Add(this.btn_Seek, 2, 0);
            this.tlp_General.Controls.Add(this.lb_Results, 0, 1);
            this.tlp_General.Controls.Add(this.flp_Buttons, 0, 2);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 3;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp_General.SetColumnSpan(this.lb_Results, 3);
            this.tlp_General.SetColumnSpan(this.flp_Buttons, 3);
            this.tlp_General.Size = new System.Drawing.Size(384, 361);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Name
            // 
            this.lbl_Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.TabIndex = 0;
            this.lbl_Name.Text = "Nom :";
            // 
            // tb_Name
            // 
            this.tb_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.TabIndex = 1;
            this.tb_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Name);
            // 
            // btn_Seek
            // 
            this.btn_Seek.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Seek.AutoSize = true;
            this.btn_Seek.Name = "btn_Seek";
            this.btn_Seek.TabIndex = 2;
            this.btn_Seek.Text = "Rechercher";
            this.btn_Seek.UseVisualStyleBackColor = true;
            this.btn_Seek.Click += new System.EventHandler(this.Click_Seek);
            // 
            // lb_Results
            // 
            this.lb_Results.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Results.IntegralHeight = false;
            this.lb_Results.Name = "lb_Results";
            this.lb_Results.TabIndex = 3;
            this.lb_Results.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged_Results);
            this.lb_Results.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_Results);
            // 
            // flp_Buttons
            // 
            this.flp_Buttons.Controls.Add(this.btn_Cancel);
            this.flp_Buttons.Controls.Add(this.btn_OK);
            this.flp_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_Buttons.Margin = new System.Windows.Forms.Padding(0);
            this.flp_Buttons.Name = "flp_Buttons";
            this.flp_Buttons.TabIndex = 4;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 26);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Annuler";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.Enabled = false;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(90, 26);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.Click_OK);
            // 
            // fr_Seeker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Controls.Add(this.tlp_General);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fr_Seeker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recherche";
            this.Load += new System.EventHandler(this.Load_Form);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.flp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.TextBox tb_Name;
        private System.Windows.Forms.Button btn_Seek;
        private System.Windows.Forms.ListBox lb_Results;
        protected System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
    }
}
