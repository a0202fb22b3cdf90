/*
 * Shows patient statistics as ZedGraph charts across several tabs, and lists patients older than a
 * chosen age so that one can be edited. The charts are filled once, in fr_Main_Load, from whatever
 * vStatManager holds at that moment. Nothing in this form calls CalculateStatistice, so the caller
 * must either call it or assign StatManager before the form is shown. The age search queries the
 * Patient table through SqlManager and binds the result to dgv_Age. Editing a patient refreshes
 * that grid but not the charts, so the user is offered a restart instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZedGraph;
using PhoenixDLL.GUI.Misc;
using PhoenixDLL.GUI.Managers;
using PhoenixDLL.Class.Managers;
using Utils.DataBase;



namespace PhoenixStatistics.GUI
{
	public partial class fr_Main : Form
	{
		/// <summary>
		/// Holds the computed arrays and counts that every chart reads. It can be replaced through
		/// the StatManager property.
		/// </summary>
		private Class.StatManager vStatManager = new Class.StatManager();
        /// <summary>
        /// Built from the path in Options when the form is constructed. Only RefreshOlderThan uses
        /// it.
        /// </summary>
        private OleDbSql SqlManager = new OleDbSql(PhoenixDLL.Class.Options.Instance.Path);
        ZedGraphControl zgc_RdvOnMonth;
        ZedGraphControl zgc_Ages;
        GroupBox gb_Ages;
        ZedGraphControl zgc_Sex;
        ZedGraphControl zgc_AgeMoyenFemmes;
        ZedGraphControl zgc_AgeMoyenHommes;
        ZedGraphControl zgc_AgeMoyen;
        TabPage tp_APropos;

		#region Constructor -------------------------------------------------------------------------

		public fr_Main()
		{
            InitializeComponent();
            // This must come after InitializeComponent, which creates nud_Age and raises its
            // Maximum to 1000. The search then starts at 100 years.
            this.nud_Age.Value = 100;
        }

        #endregion

		#region Events ------------------------------------------------------------------------------

		private void fr_Main_Load(object sender, EventArgs e)
		{
			// Each of these methods reads vStatManager only here, so data computed later never
			// reaches the charts.
			this.InitializeGraphMeetingPerSeason();
			this.InitializeGraphAges();
			this.InitializeGraphSex();
			this.InitializeAdditionalAge();
		}

		private void Click_About(object sender, EventArgs e)
		{
			fr_About about = new fr_About();
			about.ShowDialog();
		}

        private void Click_PatientOlderThan(object sender, EventArgs e)
        {
            this.RefreshOlderThan();
        }

        private void MenuClick_ModifyOlder(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected. With none selected, the menu
            // does nothing.
            if (this.dgv_Age.SelectedRows.Count == 0)
                return;
            // The ID_Patient column stays in the bound table even though RefreshOlderThan hides
            // it, which is why its value can still be read here.
            int id = (int)this.dgv_Age.SelectedRows[0].Cells["ID_Patient"].Value;
            PatientManager man = PatientManager.Create(id);
            fr_PatientManager fr = new fr_PatientManager();
            fr.Manager = man;
            fr.Use = Use.Update;
            fr.Text = "Modification d'un patient";
            fr.Size = new Size(fr.Size.Width, 600);
            DialogResult result = fr.ShowDialog();
            // The grid is re-queried at once, but the charts keep their load-time data. Only a
            // restart rebuilds them.
            if (result == DialogResult.OK)
            {
                // Refresh
                this.RefreshOlderThan();
                // Reboot App
                if (PhoenixDLL.Class.InstanceInterData.Instance.Stata_AskReboot)
                {
                    result = MessageBox.Show("Vous avez modifié un patient. Les graphiques ne sont plus à jour. Voulez-vous redémarrer l'application?", "Question", MessageBoxButtons.YesNo);
                    // A No answer leads to a second question, but only when Stata_AskAskReboot is
                    // set. Answering No to that one clears Stata_AskReboot, so no further edit
                    // asks about restarting.
                    if (result == DialogResult.No && PhoenixDLL.Class.InstanceInterData.Instance.Stata_AskAskReboot)
                    {
                        result = MessageBox.Show("Voulez vous que l'on demande à nouveau si il faut redémarre l'application?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                            PhoenixDLL.Class.InstanceInterData.Instance.Stata_AskReboot = false;
                    }
                    else if (result == DialogResult.Yes)
                        Application.Restart();
                }
            }
        }

		#endregion


		#region Methods -----------------------------------------------------------------------------

		/// <summary>
		/// Fills vStatManager. It has to run before the form loads for the charts to show these
		/// results.
		/// </summary>
		public void CalculateStatistice()
		{
			this.vStatManager.CalculateMeetingOnMonth();
			this.vStatManager.CalculateAges();
			this.vStatManager.CalculateWomenAges();
			this.vStatManager.CalculateMenAges();
			this.vStatManager.CalculateAllCount();
			this.vStatManager.CalculateAllAverageAges();
		}

		private void InitializeGraphMeetingPerSeason()
		{
			GraphPane vPane = this.zgc_RdvOnMonth.GraphPane;
			vPane.Title.Text = "Rendez-vous par mois";
			vPane.XAxis.Title.Text = "Mois";
			vPane.XAxis.Type = AxisType.Text;
			vPane.YAxis.Title.Text = "Nombre de rendez-vous";
			vPane.CurveList.Clear();
			// Each month is its own one-point BarItem, so each gets its own legend entry, with
			// index i mapped to month number i+1.
			BarItem[] vBarPerMonth = new BarItem[12];
			
			// Colors
			Color[] vColors = new Color[12] { Color.SkyBlue, Color.SlateBlue, Color.SlateGray, 
        		Color.YellowGreen, Color.SpringGreen, Color.SteelBlue, Color.Tan, Color.Teal,
        		Color.Thistle, Color.Tomato, Color.Violet, Color.Turquoise};
			
			// Add curve
			for (int i = 0; i < 12; ++i)
			{
				double[] vCount = new double[1] { this.vStatManager.MeetingOnMonth[i] };
				vBarPerMonth[i] = vPane.AddBar(Utils.Misc.FrenchMonth.GetNameOf(i+1), null, vCount, Color.Red);
				// This gradient fill replaces the Color.Red passed to AddBar.
				vBarPerMonth[i].Bar.Fill = new Fill(vColors[i], Color.White, vColors[i]);
			}
			this.zgc_RdvOnMonth.Invalidate();
			this.zgc_RdvOnMonth.AxisChange();
		}

		private void InitializeGraphAges()
		{
			GraphPane vPane = this.zgc_Ages.GraphPane;
			vPane.Title.Text = "Graphique des ages totaux.";
			vPane.XAxis.Title.Text = "Age";
			vPane.YAxis.Title.Text = "Nombre de patients";
			vPane.CurveList.Clear();
			LineItem vCurve;
			// Add Curve
			vCurve = vPane.AddCurve("Age des patients", this.vStatManager.AgeList, this.vStatManager.Ages, Color.Orange, SymbolType.Default);
			vCurve.Line.Width = 2;
			vCurve = vPane.AddCurve("Age des femmes", this.vStatManager.AgeList, this.vStatManager.WomenAges, Color.DeepPink, SymbolType.Default);
			vCurve.Line.Width = 2;
			vCurve = vPane.AddCurve("Age des hommes", this.vStatManager.AgeList, this.vStatManager.MenAges, Color.Navy, SymbolType.Default);
			vCurve.Line.Width = 2;
			this.zgc_Ages.AxisChange();
			this.zgc_Ages.Invalidate();
		}

		private void InitializeGraphSex()
		{
			GraphPane vPane = this.zgc_Sex.GraphPane;
			vPane.Title.Text = "Graphique des sexes.";
			vPane.CurveList.Clear();
            // A zero total would divide by zero. In that case the pane keeps only its title and
            // has no slices.
            if (this.vStatManager.CountAll != 0)
            {
                // Each share is taken against CountAll, so the slices sum to 100 only when
                // CountMen plus CountWomen equals CountAll. For example, 30 men out of 120 gives
                // 25.00%.
                float first = ((float)this.vStatManager.CountMen / this.vStatManager.CountAll) * 100;
                float second = ((float)this.vStatManager.CountWomen / this.vStatManager.CountAll) * 100;
                vPane.AddPieSlice(first, Color.Blue, Color.White, 45f, .1, "Hommes ( " + this.vStatManager.CountMen + " - " + first.ToString("0.00") + "%)");
                vPane.AddPieSlice(second, Color.Pink, Color.White, 45f, .1, "Femmes ( " + this.vStatManager.CountWomen + " - " + second.ToString("0.00") + "%)");
                this.zgc_Sex.AxisChange();
                this.zgc_Sex.Invalidate();
            }
		}

		private void InitializeAdditionalAge()
		{			
			// All three labels show averages to two decimals, whatever their field names say.
			this.lbl_AverageAge.Text = "Age moyen des patients: " + this.vStatManager.AverageAge.ToString("0.00") + " ans";
			this.lbl_MaxAgeFemme.Text = "Age moyen des femmes: " + this.vStatManager.AverageWomenAge.ToString("0.00") + " ans";
			this.lbl_MaxAgeHomme.Text = "Age moyen des hommes: " + this.vStatManager.AverageMenAge.ToString("0.00") + " ans";
			
			// Age
			GraphPane vPane = this.zgc_AgeMoyen.GraphPane;
			vPane.Title.Text = "Age des patients";
			vPane.XAxis.Title.Text = "Age";
			vPane.YAxis.Title.Text = "Nombre de patients";
			// Add Curve
			LineItem vCurve = vPane.AddCurve("Age des patients", this.vStatManager.AgeList, this.vStatManager.Ages, Color.Orange, SymbolType.Default);
			vCurve.Line.Width = 2;
			
			// Women
			vPane = this.zgc_AgeMoyenFemmes.GraphPane;
			vPane.Title.Text = "Age des femmes";
			vPane.XAxis.Title.Text = "Age";
			vPane.YAxis.Title.Text = "Nombre de patients";
			// Add Curve
			vCurve = vPane.AddCurve("Age des femmes", this.vStatManager.AgeList, this.vStatManager.WomenAges, Color.DeepPink, SymbolType.Default);
			vCurve.Line.Width = 2;

			// Men
			vPane = this.zgc_AgeMoyenHommes.GraphPane;
			vPane.Title.Text = "Age des hommes";
			vPane.XAxis.Title.Text = "Age";
			vPane.YAxis.Title.Text = "Nombre de patients";
			// Add Curve
			vCurve = vPane.AddCurve("Age des hommes", this.vStatManager.AgeList, this.vStatManager.MenAges, Color.Navy, SymbolType.Default);
			vCurve.Line.Width = 2;
			
            // AxisChange rescales each pane to its new curves, and Invalidate then repaints it.
            this.zgc_AgeMoyen.AxisChange();
            this.zgc_AgeMoyenFemmes.AxisChange();
            this.zgc_AgeMoyenHommes.AxisChange();
			this.zgc_AgeMoyen.Invalidate();
			this.zgc_AgeMoyenFemmes.Invalidate();
			this.zgc_AgeMoyenHommes.Invalidate();			
		}

        private void RefreshOlderThan()
        {
            // Clearing the source first means that an empty result leaves the grid blank rather
            // than showing the previous list.
            this.dgv_Age.DataSource = null;
            // The cutoff is 1 January of (current year − N). For N = 100, anyone born before 1
            // January of the year a century ago is listed, so each of them reaches at least 100
            // within the previous calendar year.
            DateTime date = new DateTime(DateTime.Today.Year - (int)this.nud_Age.Value, 1, 1);
            // The cutoff is written with the current culture's short date pattern and embedded
            // directly in the SQL text.
            string request = "SELECT * FROM Patient WHERE DateNaissance < FORMAT(\"" + date.ToString("d") + "\",\"dd/mm/yyyy\")";
            DataSet data = new DataSet();
            int count = this.SqlManager.ExecuteSql(request, ref data);
            // A count below 1 shows an information box and leaves the grid empty.
            if (count < 1)
            {
                MessageBox.Show("Aucun patient n'est plus vieux que " + this.nud_Age.Value + " ans!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.dgv_Age.DataSource = data.Tables[0];
            // Every column is hidden first, so only name, first name and birth date show.
            // ID_Patient stays available to MenuClick_ModifyOlder.
            for (int i = 0; i < this.dgv_Age.Columns.Count; ++i)
                this.dgv_Age.Columns[i].Visible = false;
            this.dgv_Age.Columns["Nom"].Visible = true;
            this.dgv_Age.Columns["Prenom"].Visible = true;
            this.dgv_Age.Columns["DateNaissance"].Visible = true;
            this.dgv_Age.Columns["DateNaissance"].HeaderText = "Date de naissance";
        }

		#endregion


		#region Properties --------------------------------------------------------------------------

		/// <summary>
		/// Replacing the manager after the form has loaded changes no chart, because the charts
		/// read it only in fr_Main_Load.
		/// </summary>
		public Class.StatManager StatManager
		{
			get { return this.vStatManager; }
			set { this.vStatManager = value; }
		}

		#endregion
    }
}
