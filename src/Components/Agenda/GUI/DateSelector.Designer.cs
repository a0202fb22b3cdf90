namespace Components.Agenda.GUI
{
	partial class DateSelector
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
			this.cb_Month = new System.Windows.Forms.ComboBox();
			this.nud_Year = new System.Windows.Forms.NumericUpDown();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.tlp_General.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_Year)).BeginInit();
			this.SuspendLayout();
			// 
			// tlp_General
			// 
			this.tlp_General.ColumnCount = 2;
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_General.Controls.Add(this.cb_Month, 0, 0);
			this.tlp_General.Controls.Add(this.nud_Year, 1, 0);
			this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
			this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
			this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_General.Location = new System.Drawing.Point(0, 0);
			this.tlp_General.Name = "tlp_General";
			this.tlp_General.RowCount = 2;
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlp_General.Size = new System.Drawing.Size(250, 62);
			this.tlp_General.TabIndex = 0;
			// 
			// cb_Month
			// 
			this.cb_Month.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cb_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Month.Location = new System.Drawing.Point(3, 3);
			this.cb_Month.Name = "cb_Month";
			this.cb_Month.Size = new System.Drawing.Size(119, 21);
			this.cb_Month.TabIndex = 0;
			// 
			// nud_Year
			// 
			this.nud_Year.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nud_Year.Location = new System.Drawing.Point(128, 3);
			this.nud_Year.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.nud_Year.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nud_Year.Name = "nud_Year";
			this.nud_Year.Size = new System.Drawing.Size(119, 20);
			this.nud_Year.TabIndex = 1;
			this.nud_Year.Value = new decimal(new int[] { 2000, 0, 0, 0 });
			// 
			// btn_OK
			// 
			this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_OK.Location = new System.Drawing.Point(3, 33);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(119, 24);
			this.btn_OK.TabIndex = 2;
			this.btn_OK.Text = "Ok";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.Click_OK);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_Cancel.Location = new System.Drawing.Point(128, 33);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(119, 24);
			this.btn_Cancel.TabIndex = 3;
			this.btn_Cancel.Text = "Annuler";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// DateSelector
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(250, 62);
			this.Controls.Add(this.tlp_General);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DateSelector";
			this.ShowInTaskbar = false;
			// MonthAgenda places the dialog itself, in screen coordinates.
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Choix du mois";
			this.Load += new System.EventHandler(this.Event_Load);
			this.tlp_General.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nud_Year)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlp_General;
		private System.Windows.Forms.ComboBox cb_Month;
		private System.Windows.Forms.NumericUpDown nud_Year;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
	}
}
