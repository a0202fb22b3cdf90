using System;
using System.Windows.Forms;

namespace Components.Agenda.GUI
{
	/// <summary>
	/// Choix du mois et de l'année à afficher dans le calendrier
	/// </summary>
	public partial class DateSelector : Form
	{
		#region Déclarations

		private string[] vMonthNames;
		private string vLanguage;
		private DateTime vDate = DateTime.Today;
		private int vYear = DateTime.Today.Year;
		private int vMonth = DateTime.Today.Month;

		#endregion

		#region Constructeur

		public DateSelector()
		{
			InitializeComponent();
		}

		#endregion

		#region Evenements

		private void Event_Load(object sender, EventArgs e)
		{
			cb_Month.Items.AddRange(vMonthNames);
			cb_Month.SelectedIndex = vDate.Month - 1;
			nud_Year.Value = vDate.Year;
		}

		private void Click_OK(object sender, EventArgs e)
		{
			vYear = (int)nud_Year.Value;
			vMonth = cb_Month.SelectedIndex + 1;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion

		#region Propriétés

		/// <summary>
		/// Les 12 noms de mois proposés, Janvier en premier
		/// </summary>
		public string[] MonthNames
		{
			get { return vMonthNames; }
			set { vMonthNames = value; }
		}

		public string Language
		{
			get { return vLanguage; }
			set { vLanguage = value; }
		}

		/// <summary>
		/// Date affichée à l'ouverture; Year et Month la gardent si l'on annule
		/// </summary>
		public DateTime Date
		{
			get { return vDate; }
			set
			{
				vDate = value;
				vYear = value.Year;
				vMonth = value.Month;
			}
		}

		public int Year
		{
			get { return vYear; }
		}

		public int Month
		{
			get { return vMonth; }
		}

		#endregion
	}
}
