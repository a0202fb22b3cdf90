namespace PhoenixMoney.GUI
{
    partial class fr_Main
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "fr_Main";
            this.Text = "Phoenix - Paga";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
