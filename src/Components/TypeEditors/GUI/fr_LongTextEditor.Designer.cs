namespace Components.TypeEditors.GUI
{
	partial class fr_LongTextEditor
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
			this.tb_Text = new System.Windows.Forms.TextBox();
			this.btn_Font = new System.Windows.Forms.Button();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.fd_Font = new System.Windows.Forms.FontDialog();
			this.tlp_General.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlp_General
			// 
			this.tlp_General.ColumnCount = 3;
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlp_General.Controls.Add(this.tb_Text, 0, 0);
			this.tlp_General.Controls.Add(this.btn_Font, 0, 1);
			this.tlp_General.Controls.Add(this.btn_OK, 1, 1);
			this.tlp_General.Controls.Add(this.btn_Cancel, 2, 1);
			this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_General.Location = new System.Drawing.Point(0, 0);
			this.tlp_General.Name = "tlp_General";
			this.tlp_General.RowCount = 2;
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlp_General.Size = new System.Drawing.Size(484, 311);
			this.tlp_General.TabIndex = 0;
			this.tlp_General.SetColumnSpan(this.tb_Text, 3);
			// 
			// tb_Text
			// 
			this.tb_Text.AcceptsReturn = true;
			this.tb_Text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_Text.Location = new System.Drawing.Point(3, 3);
			this.tb_Text.Multiline = true;
			this.tb_Text.Name = "tb_Text";
			this.tb_Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tb_Text.Size = new System.Drawing.Size(478, 275);
			this.tb_Text.TabIndex = 0;
			// 
			// btn_Font
			// 
			this.btn_Font.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btn_Font.Location = new System.Drawing.Point(3, 284);
			this.btn_Font.Name = "btn_Font";
			this.btn_Font.Size = new System.Drawing.Size(94, 24);
			this.btn_Font.TabIndex = 1;
			this.btn_Font.Text = "Police...";
			this.btn_Font.UseVisualStyleBackColor = true;
			this.btn_Font.Click += new System.EventHandler(this.Click_Font);
			// 
			// btn_OK
			// 
			this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_OK.Location = new System.Drawing.Point(287, 284);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(94, 24);
			this.btn_OK.TabIndex = 2;
			this.btn_OK.Text = "Ok";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.Click_OK);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_Cancel.Location = new System.Drawing.Point(387, 284);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(94, 24);
			this.btn_Cancel.TabIndex = 3;
			this.btn_Cancel.Text = "Annuler";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// fr_LongTextEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(484, 311);
			this.Controls.Add(this.tlp_General);
			this.Name = "fr_LongTextEditor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edition du texte";
			this.tlp_General.ResumeLayout(false);
			this.tlp_General.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlp_General;
		private System.Windows.Forms.TextBox tb_Text;
		private System.Windows.Forms.Button btn_Font;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.FontDialog fd_Font;
	}
}
