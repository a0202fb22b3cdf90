namespace Components.Agenda.GUI
{
	partial class DayAgenda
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

		#region Code généré par le Concepteur de composants

		private void InitializeComponent()
		{
			this.pb_Day = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pb_Day)).BeginInit();
			this.SuspendLayout();
			// 
			// pb_Day
			// 
			this.pb_Day.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pb_Day.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.pb_Day.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pb_Day.Location = new System.Drawing.Point(0, 0);
			this.pb_Day.Name = "pb_Day";
			this.pb_Day.Size = new System.Drawing.Size(281, 433);
			this.pb_Day.TabIndex = 3;
			this.pb_Day.TabStop = false;
			this.pb_Day.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_MouseDown);
			this.pb_Day.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Event_MouseMove);
			this.pb_Day.Paint += new System.Windows.Forms.PaintEventHandler(this.Event_Paint);
			this.pb_Day.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Event_MouseUp);
			this.pb_Day.SizeChanged += new System.EventHandler(this.Event_SizeChanged);
			// 
			// DayAgenda
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pb_Day);
			this.DoubleBuffered = true;
			this.MinimumSize = new System.Drawing.Size(284, 433);
			this.Name = "DayAgenda";
			this.Size = new System.Drawing.Size(284, 433);
			((System.ComponentModel.ISupportInitialize)(this.pb_Day)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.PictureBox pb_Day;
	}
}
