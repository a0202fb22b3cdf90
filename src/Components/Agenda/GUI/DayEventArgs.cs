using System;

namespace Components.Agenda.GUI
{
	/// <summary>
	/// The event class of DayHandler
	/// </summary>
	public class DayEventArgs
	{
		private DateTime vDateKey;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="_DateKey">The date to send</param>
		public DayEventArgs(DateTime _DateKey)
		{
			vDateKey = _DateKey;
		}

		/// <summary>
		/// Exposes the date passed to the constructor unchanged.
		/// </summary>
		public DateTime Date
		{
			get { return vDateKey; }
		}
	}
}
