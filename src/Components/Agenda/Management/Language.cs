namespace Components.Agenda.Management
{
	/// <summary>
	/// Noms des mois et des jours affichés par le calendrier.
	/// No language file ships with the suite: the names are always the built-in French ones.
	/// </summary>
	public class Language
	{
		#region Déclarations

		private string vPath = "";
		private string vSelectedLanguage = "Français";
		private string[] vMonths;
		private string[] vDays;

		#endregion

		#region Constructeur

		public Language()
		{
			Load();
		}

		public Language(string _Path)
		{
			vPath = _Path;
			Load();
		}

		#endregion

		#region Fonctions

		/// <summary>
		/// Charge les noms de la langue choisie (français)
		/// </summary>
		public void Load()
		{
			vMonths = new string[12];
			for (int i = 0; i < 12; i++)
				vMonths[i] = Utils.Misc.FrenchMonth.GetNameOf(i + 1);
			vDays = new string[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" };
		}

		/// <summary>
		/// Les 12 noms de mois, Janvier en premier
		/// </summary>
		public string[] GetMonthData()
		{
			return vMonths;
		}

		/// <summary>
		/// Les 7 noms de jours, Lundi en premier
		/// </summary>
		public string[] GetDayData()
		{
			return vDays;
		}

		#endregion

		#region Propriétés

		public string SelectedLanguage
		{
			get { return vSelectedLanguage; }
			set { vSelectedLanguage = value; }
		}

		public string Path
		{
			get { return vPath; }
			set { vPath = value; }
		}

		#endregion
	}
}
