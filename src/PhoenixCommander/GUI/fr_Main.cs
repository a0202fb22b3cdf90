/*
 * The application's main window: an MDI container with a column of seven buttons docked on the
 * left. Six buttons each open one child window from its own module, and the seventh closes the
 * application. Each child handler keeps at most one live child per field. It creates and shows a
 * new child when the field is null or the earlier child has been disposed, and otherwise brings
 * the existing child forward. The meeting set and the statistics manager are passed to the agenda
 * and statistics children only when those children are created, so the properties must be set
 * before the first click on either button.
 */
using System;
using Components.SplashBar;
using System.Windows.Forms;
using PhoenixSuite = PhoenixDLL.Class.PhoenixSuite;
namespace PhoenixCommander.GUI
{
    public class fr_Main : Form
    {
        #region Frames
        /// <summary>
        /// Child windows stay null until their button is first clicked; closing a child disposes it
        /// but leaves the reference in place, which is why every handler also tests IsDisposed.
        /// </summary>
        PhoenixAgenda.GUI.fr_Main Cala;
        PhoenixCards.GUI.fr_Main Pata;
        PhoenixPics.GUI.fr_Main Poto;
        PhoenixPrescription.GUI.fr_Main Pega;
        PhoenixMoney.GUI.fr_Main Paga;
        PhoenixStatistics.GUI.fr_Main Stata;
        #endregion
        #region Vars
        /// <summary>
        /// Ensemble de rendez vous
        /// </summary>
        private PhoenixDLL.Class.MeetingSet vMeetingSet = new PhoenixDLL.Class.MeetingSet();
        /// <summary>
        /// Manageur de statistiques
        /// </summary>
        private PhoenixStatistics.Class.StatManager vStatManager = new PhoenixStatistics.Class.StatManager();
        #endregion
        #region Construct
        /// <summary>
        /// The form has no data yet after construction; the caller assigns MeetingSet and
        /// StatManager afterwards.
        /// </summary>
        public fr_Main()
        {
            InitializeComponent();
        }
        #endregion
        #region Event
        /// <summary>
        /// Utilisé au chargement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_FrameLoad(object sender, EventArgs e)
        {
            // This handler is wired to Load in InitializeComponent and runs once, inside
            // Application.Run, after Program has already closed the splash bar; it raises this
            // window above other windows.
            this.BringToFront();
        }
        #region Menu click
        /// <summary>
        /// Ouvre la frame de l'agenda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Cala(object sender, EventArgs e)
        {                        
            // The test is true on the first click and again after the user has closed the agenda,
            // so only one agenda child exists at a time.
            if (Cala == null || Cala.IsDisposed)
            {
                Cala = new PhoenixAgenda.GUI.fr_Main();
                Cala.MdiParent = this;
                // The child gets the same MeetingSet object this form holds, not a new one, so
                // both windows work on one set of meetings.
                Cala.MeetingSet = vMeetingSet;
                Cala.Show();
                return;
            }

            // A second click on an agenda that is still open only brings it forward, and the child
            // keeps the MeetingSet it received when it was created.
            Cala.BringToFront();
        }
        /// <summary>
        /// Ouvre la frame des fiches médicales
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Pata(object sender, EventArgs e)
        {
            // This follows the same create-or-bring-forward pattern as the agenda, but no shared
            // data is passed to this child.
            if (Pata == null || Pata.IsDisposed)
            {
                Pata = new PhoenixCards.GUI.fr_Main();
                Pata.MdiParent = this;
                Pata.Show();
                return;
            }

            Pata.BringToFront();
        }
        /// <summary>
        /// Ouvre la frame des photos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Poto(object sender, EventArgs e)
        {
            if (Poto == null || Poto.IsDisposed)
            {
                Poto = new PhoenixPics.GUI.fr_Main();
                Poto.MdiParent = this;
                Poto.Show();
                return;
            }

            Poto.BringToFront();
        }
        /// <summary>
        /// Ouvre la frame des prescriptions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Pega(object sender, EventArgs e)
        {
            if (Pega == null || Pega.IsDisposed)
            {
                Pega = new PhoenixPrescription.GUI.fr_Main();
                Pega.MdiParent = this;
                Pega.Show();
                return;
            }

            Pega.BringToFront();
        }
        /// <summary>
        /// Ouvre la frame des honoraires
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Paga(object sender, EventArgs e)
        {
            if (Paga == null || Paga.IsDisposed)
            {
                Paga = new PhoenixMoney.GUI.fr_Main();
                Paga.MdiParent = this;
                Paga.Show();
                return;
            }

            Paga.BringToFront();
        }
        /// <summary>
        /// Ouvre la frame des statistiques
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Stata(object sender, EventArgs e)
        {
            if (Stata == null || Stata.IsDisposed)
            {
                Stata = new PhoenixStatistics.GUI.fr_Main();
                Stata.MdiParent = this;
                // The statistics child receives the StatManager instance held here, whose figures
                // Program computed before showing this form.
                Stata.StatManager = vStatManager;
                Stata.Show();
                return;
            }

            Stata.BringToFront();
        }
        /// <summary>
        /// Quitte l'application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Quit(object sender, EventArgs e)
        {
            // Closing the MDI parent also closes its child windows and ends the Application.Run
            // loop started in Program.Main.
            Close();
        }
        #endregion
        #endregion
        #region Prop
        public PhoenixDLL.Class.MeetingSet MeetingSet
        {
            get { return vMeetingSet; }
            // Replacing the set here does not reach an agenda child that is already open, because
            // that child keeps the object it was given.
            set { vMeetingSet = value; }
        }
        public PhoenixStatistics.Class.StatManager StatManager
        {
            get { return vStatManager; }
            // As with MeetingSet, a statistics child that is already open keeps its earlier
            // manager.
            set { vStatManager = value; }
        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not when the call
            // comes from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Main));
            this.pnl_Menu = new System.Windows.Forms.Panel();
            this.tlp_Menu = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Cala = new System.Windows.Forms.Button();
            this.btn_Pata = new System.Windows.Forms.Button();
            this.btn_Poto = new System.Windows.Forms.Button();
            this.btn_Pega = new System.Windows.Forms.Button();
            this.btn_Paga = new System.Windows.Forms.Button();
            this.btn_Stata = new System.Windows.Forms.Button();
            this.btn_Quit = new System.Windows.Forms.Button();
            this.pnl_Menu.SuspendLayout();
            this.tlp_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Menu
            // 
            this.pnl_Menu.Controls.Add(this.tlp_Menu);
            this.pnl_Menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Menu.Location = new System.Drawing.Point(0, 0);
            this.pnl_Menu.Name = "pnl_Menu";
            this.pnl_Menu.Size = new System.Drawing.Size(121, 573);
            this.pnl_Menu.TabIndex = 0;
            // 
            // tlp_Menu
            // 
            this.tlp_Menu.ColumnCount = 1;
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Menu.Controls.Add(this.btn_Cala, 0, 0);
            this.tlp_Menu.Controls.Add(this.btn_Pata, 0, 1);
            this.tlp_Menu.Controls.Add(this.btn_Poto, 0, 2);
            this.tlp_Menu.Controls.Add(this.btn_Pega, 0, 3);
            this.tlp_Menu.Controls.Add(this.btn_Paga, 0, 4);
            this.tlp_Menu.Controls.Add(this.btn_Stata, 0, 5);
            this.tlp_Menu.Controls.Add(this.btn_Quit, 0, 6);
            this.tlp_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Menu.Location = new System.Drawing.Point(0, 0);
            this.tlp_Menu.Name = "tlp_Menu";
            this.tlp_Menu.RowCount = 7;
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlp_Menu.Size = new System.Drawing.Size(121, 573);
            this.tlp_Menu.TabIndex = 0;
            // 
            // btn_Cala
            // 
            this.btn_Cala.BackColor = System.Drawing.Color.White;
            this.btn_Cala.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Cala.BackgroundImage")));
            this.btn_Cala.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Cala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cala.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cala.ForeColor = System.Drawing.Color.Black;
            this.btn_Cala.Location = new System.Drawing.Point(3, 3);
            this.btn_Cala.Name = "btn_Cala";
            this.btn_Cala.Size = new System.Drawing.Size(115, 75);
            this.btn_Cala.TabIndex = 0;
            this.btn_Cala.Text = "Agenda";
            this.btn_Cala.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btn_Cala.UseVisualStyleBackColor = false;
            this.btn_Cala.Click += new System.EventHandler(this.MenuClick_Cala);
            // 
            // btn_Pata
            // 
            this.btn_Pata.BackColor = System.Drawing.Color.White;
            this.btn_Pata.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Pata.BackgroundImage")));
            this.btn_Pata.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Pata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Pata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Pata.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Pata.Location = new System.Drawing.Point(3, 84);
            this.btn_Pata.Name = "btn_Pata";
            this.btn_Pata.Size = new System.Drawing.Size(115, 75);
            this.btn_Pata.TabIndex = 1;
            this.btn_Pata.Text = "Fiches médicales";
            this.btn_Pata.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Pata.UseVisualStyleBackColor = false;
            this.btn_Pata.Click += new System.EventHandler(this.MenuClick_Pata);
            // 
            // btn_Poto
            // 
            this.btn_Poto.BackColor = System.Drawing.Color.White;
            this.btn_Poto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Poto.BackgroundImage")));
            this.btn_Poto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Poto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Poto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Poto.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Poto.Location = new System.Drawing.Point(3, 165);
            this.btn_Poto.Name = "btn_Poto";
            this.btn_Poto.Size = new System.Drawing.Size(115, 75);
            this.btn_Poto.TabIndex = 2;
            this.btn_Poto.Text = "Photos";
            this.btn_Poto.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Poto.UseVisualStyleBackColor = false;
            this.btn_Poto.Click += new System.EventHandler(this.MenuClick_Poto);
            // 
            // btn_Pega
            // 
            this.btn_Pega.BackColor = System.Drawing.Color.White;
            this.btn_Pega.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Pega.BackgroundImage")));
            this.btn_Pega.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Pega.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Pega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Pega.ForeColor = System.Drawing.Color.Yellow;
            this.btn_Pega.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Pega.Location = new System.Drawing.Point(3, 246);
            this.btn_Pega.Name = "btn_Pega";
            this.btn_Pega.Size = new System.Drawing.Size(115, 75);
            this.btn_Pega.TabIndex = 3;
            this.btn_Pega.Text = "Prescriptions";
            this.btn_Pega.UseVisualStyleBackColor = false;
            this.btn_Pega.Click += new System.EventHandler(this.MenuClick_Pega);
            // 
            // btn_Paga
            // 
            this.btn_Paga.BackColor = System.Drawing.Color.White;
            this.btn_Paga.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Paga.BackgroundImage")));
            this.btn_Paga.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Paga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Paga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Paga.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Paga.Location = new System.Drawing.Point(3, 327);
            this.btn_Paga.Name = "btn_Paga";
            this.btn_Paga.Size = new System.Drawing.Size(115, 75);
            this.btn_Paga.TabIndex = 4;
            this.btn_Paga.Text = "Honoraires";
            this.btn_Paga.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Paga.UseVisualStyleBackColor = false;
            this.btn_Paga.Click += new System.EventHandler(this.MenuClick_Paga);
            // 
            // btn_Stata
            // 
            this.btn_Stata.BackColor = System.Drawing.Color.White;
            this.btn_Stata.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Stata.BackgroundImage")));
            this.btn_Stata.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Stata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Stata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Stata.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Stata.Location = new System.Drawing.Point(3, 408);
            this.btn_Stata.Name = "btn_Stata";
            this.btn_Stata.Size = new System.Drawing.Size(115, 75);
            this.btn_Stata.TabIndex = 5;
            this.btn_Stata.Text = "Statistiques";
            this.btn_Stata.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Stata.UseVisualStyleBackColor = false;
            this.btn_Stata.Click += new System.EventHandler(this.MenuClick_Stata);
            // 
            // btn_Quit
            // 
            this.btn_Quit.BackColor = System.Drawing.Color.White;
            this.btn_Quit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Quit.BackgroundImage")));
            this.btn_Quit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Quit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Quit.Location = new System.Drawing.Point(3, 489);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(115, 81);
            this.btn_Quit.TabIndex = 6;
            this.btn_Quit.UseVisualStyleBackColor = false;
            this.btn_Quit.Click += new System.EventHandler(this.MenuClick_Quit);
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.pnl_Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "fr_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phoenix Suite";
            this.Load += new System.EventHandler(this.Event_FrameLoad);
            this.pnl_Menu.ResumeLayout(false);
            this.tlp_Menu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These controls are created and laid out in InitializeComponent, with one button per row
        /// of the seven equal rows of the table.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Menu;
        private System.Windows.Forms.TableLayoutPanel tlp_Menu;
        private System.Windows.Forms.Button btn_Cala;
        private System.Windows.Forms.Button btn_Pata;
        private System.Windows.Forms.Button btn_Poto;
        private System.Windows.Forms.Button btn_Pega;
        private System.Windows.Forms.Button btn_Paga;
        private System.Windows.Forms.Button btn_Stata;
        private System.Windows.Forms.Button btn_Quit;
    }
}
