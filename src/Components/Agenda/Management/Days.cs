using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;


namespace Components.Agenda.Management
{
	/// <summary>
	/// A class used for the draw of the 7 * 6 lists which represent the days
	/// of the month print on the MonthInformationComponent
	/// </summary>
	public class Days : IEnumerator
	{
		/// <summary>
		/// Top of the grid in pixels; the six rows of cells start at this Y and share the height
		/// below it.
		/// </summary>
		protected int vCoorY = 0;
		protected Size vSizeOfComponent;

		protected List<MeetingRow> vMeetingList = null;

		/// <summary>
		/// Internal use
		/// </summary>
		protected int vEnumerator = -1;		//enumerator

		//Variables :

		/// <summary>
		/// Memorize all properties
		/// </summary>
		protected MonthRectangleInfo[] vDays = new MonthRectangleInfo[42];

		protected System.Drawing.Font vFont = new Font("Times new Roman", 12);

		protected System.Drawing.Color vColorText = Color.Black;
		protected System.Drawing.Color vColorBack = Color.White;
		protected System.Drawing.Color vColorNonMonthBack = Color.Silver;
		protected System.Drawing.Color vTodayBackColor = Color.Red;
		protected System.Drawing.Pen vSurround = new Pen(Brushes.Black, 1);

		/// <summary>
		/// This variable is the Month to be print
		/// </summary>
		protected DateTime vDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		/// <summary>
		/// Index 0..41 of the cell showing today, or -1 when the displayed month is not the current
		/// month.
		/// </summary>
		protected int vTodayIndex = -1;				//The index of today on the Days

		//Property :

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="_SizeOfComponent">The size of the component</param>
		/// <param name="_CoodY">The Coordinate of Y from all rectangle</param>
		public Days(Size _SizeOfComponent, int _CoodY)
		{
			vCoorY = _CoodY;
			vSizeOfComponent = _SizeOfComponent;
			for (int i = 0; i < vDays.Length; i++)
			{
				vDays[i] = new MonthRectangleInfo();
			}

			// Resize also calls SetDate, so a new instance already has both day numbers and
			// rectangles.
			Resize();	//Resize all rentangle
		}

		/// <summary>
		/// Resize all the rectangle container
		/// </summary>
		public void Resize()
		{
			// SetDate runs first so the colours and numbers are refreshed on every resize, not
			// only when the date changes.
			SetDate();
			//Rectangle dimension :
			Size vDayRectSize = new Size(vSizeOfComponent.Width / 7,
				(vSizeOfComponent.Height - 1 - vCoorY) / 6);

			//Rectangle local variables :
			int vCoorYT = vCoorY;
			// Example: width 703, height 400, Y 40 gives cells of 100 by 59 ((400 - 1 - 40) / 6),
			// and a first column 102 wide (100 + 703 % 7 - 1).
			Rectangle vRect = new Rectangle(new Point(0, vCoorY),
				new Size(vDayRectSize.Width + vSizeOfComponent.Width % 7 - 1, vDayRectSize.Height));
			//Memorize all rectangles :
			for (int i = 0; i < 6; i++)			//For all rows
			{
				for (int j = 0; j < 7; j++)		//For all columns
				{
					if (j == 0)
					{
						// The first column takes the width remainder less one pixel, so the row
						// spans 102 + 6 * 100 = 702, ending at width - 1.
						vRect = new Rectangle(new Point(vRect.X, vCoorYT),
							new Size(vDayRectSize.Width + vSizeOfComponent.Width % 7 - 1, vDayRectSize.Height));
					}
					else vRect = new Rectangle(new Point(vRect.X + vRect.Width, vCoorYT), vDayRectSize);

					if (vDays[j + i * 7] == null) vDays[j + i * 7] = new MonthRectangleInfo();
					vDays[j + i * 7].Rectangle = vRect;
					vDays[j + i * 7].TextColor = vColorText;
					vDays[j + i * 7].TextFont = vFont;
				}
				vCoorYT += vDayRectSize.Height;
				// Resets X so that the first column of the next row starts again at the left edge.
				vRect.X = 0;
			}
		}

		/// <summary>
		/// Set the date in all the Day element 
		/// </summary>
		protected void SetDate()
		{
			//Get Day of Week from first day in Month
			DateTime vFirstDayInMonth = new DateTime(vDate.Year, vDate.Month, 1);
			// DayOfWeek counts from Sunday = 0, so subtracting one gives a Monday-first column and
			// Sunday wraps to 6. A month starting on Wednesday gives 2: cells 0 and 1 fall before
			// it.
			int vPosFirstDayInMonth = (int)vFirstDayInMonth.DayOfWeek - 1;
			if (vPosFirstDayInMonth == -1) vPosFirstDayInMonth = 6; //Dirty code

			//Puts in all dirty
			int vPosLastDayInMonth = Utils.Misc.Month.GetDaysInMonth(vDate.Year, vDate.Month) - 1;
			// Zero-based day of the month, advanced once per cell from the first day onward, but
			// only while a meeting list is set.
			int vCounter = 0;		//Is the current day in Month
			// Set again below only when the displayed month is the current one.
			vTodayIndex = -1;
			for (int i = 0; i < 42; i++)
			{
				if (vDays[i] == null) vDays[i] = new MonthRectangleInfo();
				// The count of the month shown before is not kept.
				vDays[i].Text = "";
				if (i < vPosFirstDayInMonth)	//Before
				{
					vDays[i].DayNumber = "";
					vDays[i].BackColor = vColorNonMonthBack;
					vDays[i].Position = CasePositionInMonth.Before;
				}
				else		//In or After
				{
					// With an offset of 2, cell 2 shows "1" and cell 3 shows "2".
					vDays[i].DayNumber = ((i + 1) - vPosFirstDayInMonth).ToString ();
					vDays[i].BackColor = vColorBack;
					vDays[i].Position = CasePositionInMonth.InMonth;

					//Count for each day the number of appointment :
					if (vMeetingList != null)
					{
						int _Counter = 0;
						foreach (MeetingRow mr in vMeetingList)
						{
							if (mr.StartDate.Year == this.vDate.Year &&
								mr.StartDate.Month == this.vDate.Month &&
								mr.StartDate.Day == vCounter + 1) _Counter++;
						}
						if (_Counter != 0)
						{
							vDays[i].Text = _Counter + " rdv";
						}
						vCounter++;
					}
				}
				// Overrides the in-month values set above. For a 30-day month with offset 2, cell
				// 32 (32 - 2 = 30 > 29) is the first one after the month.
				if ((i - vPosFirstDayInMonth) > vPosLastDayInMonth)		//After
				{
					vDays[i].DayNumber = "";
					vDays[i].BackColor = vColorNonMonthBack;
					vDays[i].Position = CasePositionInMonth.After;
				}
				// Applied last so that today's colour wins over the back colour set above.
				if (vDate.Month == DateTime.Today.Month && vDate.Year == DateTime.Today.Year)
				{
					if (((i - vPosFirstDayInMonth) + 1) == DateTime.Today.Day)
					{
						vDays[i].BackColor = vTodayBackColor;
						vTodayIndex = i;
						vDays[i].Position = CasePositionInMonth.InMonth;
					}
				}
			}
		}

		/// <summary>
		/// Define the Font
		/// </summary>
		public System.Drawing.Font Font
		{
			// Cells copy the font only in Resize, so a new value shows after the next Resize.
			set { vFont = value; }
			get { return vFont; }
		}

		/// <summary>
		/// Define the text color
		/// </summary>
		public System.Drawing.Color ColorText
		{
			set { vColorText = value; }
			get { return vColorText; }
		}

		/// <summary>
		/// Define the back color
		/// </summary>
		public System.Drawing.Color ColorBack
		{
			// Cells read this colour only in SetDate, so it shows after the next Date change or
			// Resize.
			set { vColorBack = value; }
			get { return vColorBack; }
		}

		/// <summary>
		/// Define the color of non-month cases :
		/// </summary>
		public System.Drawing.Color ColorNonMonthBack
		{
			get { return vColorNonMonthBack; }
			set { vColorNonMonthBack = value; }
		}

		/// <summary>
		/// Define the month to be print
		/// </summary>
		public DateTime Date
		{
			get { return vDate; }

			set
			{
				// SetDate uses only the year and month, so any day within the month gives the same
				// grid.
				vDate = value;
				SetDate();
			}
		}

		/// <summary>
		/// Return a day element of sets
		/// </summary>
		/// <param name="_Index">The index between 0 and 41</param>
		/// <returns>It return a Day element</returns>
		public MonthRectangleInfo this[int _Index]
		{
			// Cell index is row * 7 + column, from 0 to 41.
			get { return vDays[_Index]; }
		}

		/// <summary>
		/// Property for size of component
		/// </summary>
		public Size ComponentSize
		{
			get { return vSizeOfComponent; }
			set
			{
				// Rebuilds the rectangles only when the size really changes.
				if (value != vSizeOfComponent)
				{
					vSizeOfComponent = value;
					Resize();
				}
			}
		}

		/// <summary>
		/// Return the number of elements
		/// </summary>
		public int Count
		{
			get { return vDays.Length; }
		}

		/// <summary>
		/// Return or set the surround color
		/// </summary>
		public System.Drawing.Color ColorSurround
		{
			get { return vSurround.Color; }
			set
			{
				// Each cell gets its own new Pen of this colour; the old pens are released.
				vSurround.Dispose();
				vSurround = new Pen(value);
				for (int i = 0; i < vDays.Length; i++)
				{
					vDays[i].BorderPen.Dispose();
					vDays[i].BorderPen = new Pen(value);
				}
			}
		}

		/// <summary>
		/// Return or set the back color of actual day
		/// </summary>
		public System.Drawing.Color TodayBackColor
		{
			get { return vTodayBackColor; }
			set
			{
				SetDate();
				vTodayBackColor = value;
				if (vTodayIndex != -1) vDays[vTodayIndex].BackColor = value;
			}
		}

		/// <summary>
		/// Return the position of actual day
		/// </summary>
		public int TodayIndex
		{
			get { return vTodayIndex; }
		}

		/// <summary>
		/// Return true if is the actual month
		/// </summary>
		public bool IsActualMonth
		{
			get
			{
				if (vTodayIndex != -1) return true;
				return false;
			}
		}

		/// <summary>
		/// Return or set the meeting list
		/// </summary>
		public List<MeetingRow> MeetingList
		{
			get { return vMeetingList; }
			// Appointment counts are not refreshed here; they update at the next SetDate.
			set { vMeetingList = value; }
		}

		//IEnumerator

		/// <summary>
		/// Return an enumerator
		/// </summary>
		/// <returns>Return an enumerator</returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Returns this instance, so two enumerations at once share one position.
			vEnumerator = -1;
			return this;
		}

		/// <summary>
		/// Return the current element
		/// </summary>
		object IEnumerator.Current
		{
			get { return vDays[vEnumerator]; }
		} 

		/// <summary>
		/// Set the index to the next element
		/// </summary>
		/// <returns>Return false when you arrive at the end of elements</returns>
		public bool MoveNext()
		{
			vEnumerator++;
			return vEnumerator < vDays.Length;
		}

		/// <summary>
		/// Initialise the enumerator
		/// </summary>		
		public void Reset()
		{
			vEnumerator = -1;
		}	
	}
}
