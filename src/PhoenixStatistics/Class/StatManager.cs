using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Utils.DataBase;

namespace PhoenixStatistics.Class
{
	/// <summary>
	/// Statistiques des rendez-vous et des patients de la base de données des options
	/// </summary>
	public class StatManager
	{
		#region Champs

		private int[] vMeetingOnMonth = new int[12];
		private double[] vAgeList = new double[0];
		private double[] vAges = new double[0];
		private double[] vWomenAges = new double[0];
		private double[] vMenAges = new double[0];
		private int vCountAll;
		private int vCountMen;
		private int vCountWomen;
		private double vAverageAge;
		private double vAverageWomenAge;
		private double vAverageMenAge;
		/// <summary>
		/// Age (-1 sans date de naissance) et sexe de chaque patient, lus une seule fois
		/// </summary>
		private List<KeyValuePair<int, string>> vPatients;

		#endregion

		#region Fonctions

		/// <summary>
		/// Compte les rendez-vous par mois de début, toutes années confondues (janvier en 0)
		/// </summary>
		public void CalculateMeetingOnMonth()
		{
			DataSet data = new DataSet();
			new OleDbSql(PhoenixDLL.Class.Options.Instance.Path).ExecuteSql("SELECT DateDebut FROM RendezVous", ref data);
			vMeetingOnMonth = new int[12];
			foreach (DataRow row in data.Tables[0].Rows)
				vMeetingOnMonth[((DateTime)row["DateDebut"]).Month - 1]++;
		}

		public void CalculateAges()
		{
			vAges = CountAges(null);
		}

		public void CalculateWomenAges()
		{
			vWomenAges = CountAges("F");
		}

		public void CalculateMenAges()
		{
			vMenAges = CountAges("H");
		}

		public void CalculateAllCount()
		{
			vCountAll = Patients().Count;
			vCountMen = Patients().Count(p => p.Value == "H");
			vCountWomen = Patients().Count(p => p.Value == "F");
		}

		public void CalculateAllAverageAges()
		{
			vAverageAge = AgesOf(null).DefaultIfEmpty().Average();
			vAverageWomenAge = AgesOf("F").DefaultIfEmpty().Average();
			vAverageMenAge = AgesOf("H").DefaultIfEmpty().Average();
		}

		/// <summary>
		/// Nombre de patients de chaque âge de 0 à l'âge maximal de tous les patients; remet AgeList
		/// à la même longueur
		/// </summary>
		private double[] CountAges(string _Sex)
		{
			int max = AgesOf(null).DefaultIfEmpty(-1).Max();
			vAgeList = new double[max + 1];
			double[] counts = new double[max + 1];
			for (int i = 0; i <= max; ++i)
				vAgeList[i] = i;
			foreach (int age in AgesOf(_Sex))
				counts[age]++;
			return counts;
		}

		/// <summary>
		/// Ages connus des patients du sexe donné (null: tous)
		/// </summary>
		private IEnumerable<int> AgesOf(string _Sex)
		{
			return Patients().Where(p => p.Key >= 0 && (_Sex == null || p.Value == _Sex)).Select(p => p.Key);
		}

		private List<KeyValuePair<int, string>> Patients()
		{
			if (vPatients != null)
				return vPatients;
			DataSet data = new DataSet();
			new OleDbSql(PhoenixDLL.Class.Options.Instance.Path).ExecuteSql("SELECT DateNaissance, Sexe FROM Patient", ref data);
			vPatients = new List<KeyValuePair<int, string>>();
			DateTime today = DateTime.Today;
			foreach (DataRow row in data.Tables[0].Rows)
			{
				int age = -1;
				if (row["DateNaissance"] is DateTime)
				{
					// Années entières à aujourd'hui; une date future compte pour 0
					DateTime birth = ((DateTime)row["DateNaissance"]).Date;
					age = today.Year - birth.Year;
					if (birth > today.AddYears(-age))
						age--;
					age = Math.Max(age, 0);
				}
				vPatients.Add(new KeyValuePair<int, string>(age, row["Sexe"].ToString()));
			}
			return vPatients;
		}

		#endregion

		#region Propriétés

		public int[] MeetingOnMonth { get { return vMeetingOnMonth; } }
		public double[] AgeList { get { return vAgeList; } }
		public double[] Ages { get { return vAges; } }
		public double[] WomenAges { get { return vWomenAges; } }
		public double[] MenAges { get { return vMenAges; } }
		public int CountAll { get { return vCountAll; } }
		public int CountMen { get { return vCountMen; } }
		public int CountWomen { get { return vCountWomen; } }
		public double AverageAge { get { return vAverageAge; } }
		public double AverageWomenAge { get { return vAverageWomenAge; } }
		public double AverageMenAge { get { return vAverageMenAge; } }

		#endregion
	}
}
