namespace PhoenixAgenda.GUI
{
    partial class fr_Main
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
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
            this.ma_Month = new Components.Agenda.GUI.MonthAgenda();
            this.da_Day = new Components.Agenda.GUI.DayAgenda();
            this.SuspendLayout();
            // 
            // ma_Month
            // 
            this.ma_Month.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ma_Month.Location = new System.Drawing.Point(0, 0);
            this.ma_Month.Name = "ma_Month";
            this.ma_Month.Size = new System.Drawing.Size(600, 500);
            this.ma_Month.TabIndex = 0;
            this.ma_Month.MonthChanged += new Components.Agenda.GUI.MonthChangedHandler(this.Event_MonthChanged);
            this.ma_Month.ClickedOnDay += new Components.Agenda.GUI.ClickedOnDayHandler(this.Event_ClickedOnDay);
            // 
            // da_Day
            // 
            this.da_Day.Dock = System.Windows.Forms.DockStyle.Right;
            this.da_Day.Location = new System.Drawing.Point(600, 0);
            this.da_Day.Name = "da_Day";
            this.da_Day.Size = new System.Drawing.Size(300, 500);
            this.da_Day.TabIndex = 1;
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(890, 433);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.ma_Month);
            this.Controls.Add(this.da_Day);
            this.Name = "fr_Main";
            this.Text = "Phoenix - Cala";
            this.Load += new System.EventHandler(this.Event_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Event_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private Components.Agenda.GUI.MonthAgenda ma_Month;
        private Components.Agenda.GUI.DayAgenda da_Day;
    }
}
