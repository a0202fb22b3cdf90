using System;

namespace Components.Agenda.Management
{
	/// <summary>
	/// Represent a meeting row on a list
	/// </summary>
	[Serializable]
	public struct MeetingRow : IComparable <MeetingRow>
	{
		private string vTitle;
		private string vMessage;
		private DateTime vStartDate;
		private DateTime vEndDate;
		private int vIDPatient;			//What patient is use
		private int vIDMeeting;
		private int vHonoraire;

		/// <summary>
		/// Orders by StartDate only; two rows with the same start compare equal whatever their ids.
		/// </summary>
		public int CompareTo(MeetingRow other)
		{
			if (other.StartDate > StartDate) return -1;
			else if (other.StartDate < StartDate) return 1;
			return 0;
		}

		/// <summary>
		/// The title of the meeting
		/// </summary>
		public string Title
		{
			set { vTitle = value; }
			get { return vTitle; }
		}

		/// <summary>
		/// The message representing the body of meeting
		/// </summary>
		public string Message
		{
			set { vMessage = value; }
			get { return vMessage; }
		}

		/// <summary>
		/// The start date of the meeting
		/// </summary>
		public DateTime StartDate
		{
			set { vStartDate = value; }
			get { return vStartDate; }
		}

		/// <summary>
		/// The end date of the meeting
		/// </summary>
		public DateTime EndDate
		{
			set { vEndDate = value; }
			get { return vEndDate; }
		}

		/// <summary>
		/// The key in the Data table of the patient
		/// </summary>
		public int IDPatient
		{
			set { vIDPatient = value; }
			get { return vIDPatient; }
		}

		/// <summary>
		/// Return or set the unik key of a meeting
		/// </summary>
		public int IDMeeting
		{
			get { return vIDMeeting; }
			set { vIDMeeting = value; }
		}

		/// <summary>
		/// The honoraire in eroe for a meeting
		/// </summary>
		public int Honoraire
		{
			get { return vHonoraire; }
			set { vHonoraire = value; }
		}

		/// <summary>
		/// Return a string that represent the MeetingRow parse in date
		/// </summary>
		public override string ToString()
		{
			// Long date with its first letter upper-cased, then the start and end times, for
			// example "... de 09:00 à 09:30".
			return Utils.Misc.TextManager.FirstUpper(this.StartDate.ToLongDateString()) +
				" de " + this.StartDate.ToShortTimeString() + " à " + this.EndDate.ToShortTimeString();
		}
	}
}
