using System;

namespace Components.Agenda.GUI
{
	/// <summary>
	/// The event class of MonthChangedEventHandler
	/// </summary>
	public class MonthEventArgs
	{
		private DateTime vCurrentDate;
		private DateTime vNewDate;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="_CurrentDate">The current date</param>
		/// <param name="_NewDate">The new date</param>
		public MonthEventArgs(DateTime _CurrentDate, DateTime _NewDate)
		{
			// Both dates are kept whole; the month and year properties are read from them.
			vCurrentDate = _CurrentDate;
			vNewDate = _NewDate;
		}

		/// <summary>
		/// Return the current month
		/// </summary>
		public int CurrentMonth
		{ get { return vCurrentDate.Month; } }

		/// <summary>
		/// Return the current year
		/// </summary>
		public int CurrentYear
		{ get { return vCurrentDate.Year; } }

		/// <summary>
		/// Return the current date
		/// </summary>
		public DateTime CurrentDate { get { return vCurrentDate; } }

		/// <summary>
		/// Return the new month
		/// </summary>
		public int NewMonth { get { return vNewDate.Month; } }

		/// <summary>
		/// Return the new year
		/// </summary>
		public int NewYear { get { return vNewDate.Year; } }

		/// <summary>
		/// Return the new date
		/// </summary>
		public DateTime NewDate { get { return vNewDate; } }
	}
}
