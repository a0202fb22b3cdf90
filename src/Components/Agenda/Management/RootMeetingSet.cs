using System;
using System.Collections;
using System.Collections.Generic;

namespace Components.Agenda.Management
{
	/// <summary>
	/// Represent a meeting set with procedures for get one or more results
	/// </summary>
	public abstract class RootMeetingSet : IEnumerator, IEnumerable
	{
		/// <summary>
		/// One position shared by every enumeration of this set; GetEnumerator resets it.
		/// </summary>
		private int Index = -1;
		protected List <MeetingRow> vMeetingList = new List <MeetingRow> ();

		/// <summary>
		/// Constructor
		/// </summary>
		public RootMeetingSet()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="_MeetingList">The list of meeting</param>
		public RootMeetingSet(List <MeetingRow> _MeetingList)
		{
			// Keeps the caller's list reference, so later changes by either side are seen by both.
			vMeetingList = _MeetingList;
		}		

		/// <summary>
		/// Fill a the meeting list from clients or data
		/// </summary>
		public abstract void Fill();		

		/// <summary>
		/// Select a specific meeting row by their ID
		/// </summary>
		/// <param name="_IDMeeting">The key of the meeting</param>
		/// <returns>A specific meeting row</returns>
		public ResultMeetingRow Seek(int _IDMeeting)
		{
			// IsResult false with a default row means no meeting has that id; only the first match
			// is returned.
			ResultMeetingRow r;
			r.Result = new MeetingRow();
			r.IsResult = false;
			foreach (MeetingRow mr in vMeetingList)
			{
				if (mr.IDMeeting == _IDMeeting)
				{
					r.Result = mr;
					r.IsResult = true;
					return r;
				}
			}
			return r;
		}

		/// <summary>
		/// Find a specific meeting by their month
		/// </summary>
		/// <param name="_Year">The year</param>
		/// <param name="_Month">The month</param>
		/// <returns>All meeting of a month</returns>
		public List <MeetingRow> Seek(int _Year, int _Month)
		{
			// A null list gives an empty result rather than an exception.
			if (vMeetingList == null) return new List <MeetingRow> ();
			List <MeetingRow> result = new List <MeetingRow> ();
			foreach (MeetingRow mr in vMeetingList)			//On all meeting
			{
				if (mr.StartDate.Year == _Year &&
					mr.StartDate.Month == _Month)
				{
					result.Add(mr);
				}
			}
			return result;
		}

		/// <summary>
		/// Find a specific meeting by their day
		/// </summary>
		/// <param name="_Year">The year</param>
		/// <param name="_Month">The month</param>
		/// <param name="_Day">The day</param>
		/// <returns>All meeting of a day</returns>
		public List <MeetingRow> Seek(int _Year, int _Month, int _Day)
		{
			if (vMeetingList == null) return new List <MeetingRow> ();
			List <MeetingRow> result = new List <MeetingRow> ();
			foreach (MeetingRow mr in vMeetingList)			//On all meeting
			{
				if (mr.StartDate.Year == _Year && 
					mr.StartDate.Month == _Month && mr.StartDate.Day == _Day)
				{
					result.Add(mr);
				}
			}
			return result;
		}

		/// <summary>
		/// Find a specific meeting by their full date
		/// </summary>
		/// <param name="_FullDate">The full date (Years, month, day)</param>
		/// <returns>All meeting of a day</returns>
		public List <MeetingRow> Seek(DateTime _FullDate)
		{
			if (vMeetingList == null) return new List <MeetingRow> ();
			List <MeetingRow> result = new List <MeetingRow> ();
			foreach (MeetingRow mr in vMeetingList)			//On all meeting
			{
				if (mr.StartDate.Year == _FullDate.Year && 
					mr.StartDate.Month == _FullDate.Month && mr.StartDate.Day == _FullDate.Day)
				{
					result.Add(mr);
				}
			}
			return result;
		}

		/// <summary>
		/// Count a specific meeting by their month
		/// </summary>
		/// <param name="_Year">The year</param>
		/// <param name="_Month">The month</param>
		/// <returns>The number of meeting of a specific month</returns>
		public int CountElementAt(int _Year, int _Month)
		{
			int result = 0;
			foreach (MeetingRow mr in vMeetingList)			//On all meeting
			{
				if (mr.StartDate.Year == _Year &&
					mr.StartDate.Month == _Month)
				{
					result++;
				}
			}
			return result;
		}

		/// <summary>
		/// Count a specific meeting by their day
		/// </summary>
		/// <param name="_Year">The year</param>
		/// <param name="_Month">The month</param>
		/// <param name="_Day">The day</param>
		/// <returns>The number of meeting of a day</returns>
		public int CountElementAt(int _Year, int _Month, int _Day)
		{
			int result = 0;
			foreach (MeetingRow mr in vMeetingList)			//On all meeting
			{
				if (mr.StartDate.Year == _Year && 
					mr.StartDate.Month == _Month && mr.StartDate.Day == _Day)
				{
					result++;
				}
			}
			return result;
		}

		/// <summary>
		/// Add a new MeetingRow inside the current sets
		/// </summary>
		public virtual void Add(MeetingRow _Value)
		{
			this.vMeetingList.Add(_Value);
			this.Sort();
		}

		/// <summary>
		/// Remove a specific MeetingRow inside the current sets
		/// </summary>
		public virtual void Remove(MeetingRow _Value)
		{
			// The break must follow Remove at once; continuing the foreach after the list changes
			// throws InvalidOperationException.
			foreach (MeetingRow mr in vMeetingList)
			{
				if (mr.IDMeeting == _Value.IDMeeting)
				{
					vMeetingList.Remove(mr);
					break;
				}
			}
		}

		/// <summary>
		/// Replaces the first row with the same IDMeeting, does nothing when none matches, and does
		/// not call Sort.
		/// </summary>
		public virtual void Modify(MeetingRow _mr)
		{
			for (int i = 0; i < vMeetingList.Count; i++)
			{
				if(vMeetingList[i].IDMeeting == _mr.IDMeeting)
				{
					// MeetingRow is a struct, so the row must be written back through the indexer;
					// changing a copy would leave the list as it was.
					vMeetingList[i] = _mr;
					break;
				}
			}
		}

		public void Sort()
		{
			int n = this.vMeetingList.Count;
			MeetingRow temp;
			for (int i = n - 1; i >= 1; i--)
			{
				for (int j = 1; j <= i; j++)
				{
					if (vMeetingList[j - 1].StartDate > vMeetingList[j].StartDate)
					{
						temp = vMeetingList[j - 1];
						vMeetingList[j - 1] = vMeetingList[j];
						vMeetingList[j] = temp;
					}
				}
			}
		}

		/// <summary>
		/// Return a specific element
		/// </summary>
		/// <param name="_index">The position of the element</param>
		public MeetingRow this[int _index]
		{
			get { return vMeetingList[_index]; }
		}

		/// <summary>
		/// Return the number of elements
		/// </summary>
		public int Count
		{
			get { return vMeetingList.Count; }
		}

		/// <summary>
		/// Define the element list associate with these sets
		/// </summary>
		public List <MeetingRow> MeetingList
		{
			get { return vMeetingList; }
			// Replaces the list reference as given, without sorting it.
			set { vMeetingList = value; }
		}

		//*****
		//*****
		//IEnumerator
		//*****
		//*****
		/// <summary>
		/// Return current object in IEnumerator interface
		/// </summary>
		public object Current
		{
			// Valid only after MoveNext has returned true.
			get { return this.vMeetingList[Index]; }
		}

		public bool MoveNext()
		{
			Index++;
			return(Index < vMeetingList.Count); 
		}
		public void Reset()
		{
			Index = -1;
		}		
		public IEnumerator GetEnumerator()
		{
			Index = -1;
			return this;
		}
		/// <summary>
		/// Returns the internal list itself, so changes made through it change this set.
		/// </summary>
		public static implicit operator List<MeetingRow> (RootMeetingSet _RootMeetingSet)
		{
			return _RootMeetingSet.vMeetingList;
		}
	}
}
