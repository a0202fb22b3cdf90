/*
 * Event arguments for the agenda control. The base carries the MeetingInfo of the selected range
 * and exposes its start and end. The modification variant adds the id of the meeting the user
 * clicked.
 */
using System;
using Components.Agenda.Management;

namespace Components.Agenda.GUI
{
	public class MeetingEventArgs : EventArgs
	{
		protected MeetingInfo vMeetingInfo;

		/// <summary>
		/// Kept as given; StartingHour and EndingHour read from it.
		/// </summary>
		public MeetingEventArgs(MeetingInfo _mi)
		{
			vMeetingInfo = _mi;
		}

		public DateTime StartingHour
		{
			get { return vMeetingInfo.Start; }
		}

		public DateTime EndingHour
		{
			get { return vMeetingInfo.End; }
		}

		public MeetingInfo MeetingInfo
		{
			get { return vMeetingInfo; }
		}
	}

	public class MeetingModificationEventArgs : MeetingEventArgs
	{
		private int vIDMeeting;

		public MeetingModificationEventArgs(MeetingInfo _Mi, int _IDMeeting)
			: base(_Mi)
		{
			// Id of the meeting to modify or delete.
			vIDMeeting = _IDMeeting;
		}

		public int IDMeeting
		{
			get { return vIDMeeting; }
		}
	}
}
