namespace Components.SplashBar
{
	partial class SplashBar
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
			this.pb_ProgessBar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// pb_ProgessBar
			// 
			this.pb_ProgessBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pb_ProgessBar.Location = new System.Drawing.Point(0, 0);
			this.pb_ProgessBar.Name = "pb_ProgessBar";
			this.pb_ProgessBar.Size = new System.Drawing.Size(418, 75);
			this.pb_ProgessBar.TabIndex = 0;
			// 
			// fr_SplashProgressBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(418, 75);
			this.ControlBox = false;
			this.Controls.Add(this.pb_ProgessBar);
			this.Name = "fr_SplashProgressBar";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ProgressBar pb_ProgessBar;
	}
}
