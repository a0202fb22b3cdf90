namespace Components.Agenda.GUI
{
	partial class HourSelector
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
			this.SuspendLayout();
			// 
			// HourSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "HourSelector";
			this.Size = new System.Drawing.Size(481, 286);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Event_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Event_MouseDown);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
