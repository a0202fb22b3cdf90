/*
 * Lays out one day of meetings as 48 half-hour rows, each 25 pixels high, beside a 50-pixel hour
 * column. The MeetingList setter keeps only the meetings that start on DateToDisplay's day, orders
 * them and calls Recalculate. Recalculate walks the slots, puts each run of overlapping meetings
 * side by side in equal columns, fills free slots with blank rows and appends the hour headers
 * from SetHeaders. The result is stored in ListToDraw as a flat list of DayRectangleInfo for a
 * painter such as ImgHours. GetIndex and GetEndIndex map times to slots, and GetDate maps a slot
 * back to a time on the shown day.
 */
using System;
using Utils.Misc;
using System.Collections.Generic;
using System.Drawing;
namespace Components.Agenda.Management
{
    /// <summary>
    /// Hours Classic
    /// </summary>
    public class Hours
    {
        #region Statics

        /// <summary>
        /// Width in pixels of the hour-label column; every meeting and blank row of a non-empty day
        /// starts at this X.
        /// </summary>
        public const int COLUMN_WIDTH = 50;
        public const int HEADER_HEIGHT = 25;
        /// <summary>
        /// Half-hour slots in a day (24 * 2); it sizes the header array and bounds every slot loop.
        /// </summary>
        public const int DAYS_PARTS = 48;

        #endregion

        #region Variables

        protected int vColumns;
        /// <summary>
        /// Day shown; the MeetingList setter filters on its calendar day, and GetDate builds its
        /// times on it.
        /// </summary>
        protected System.DateTime vDate;

        #region Formating

        /// <summary>
        /// Last list produced by Recalculate, returned by ListToDraw.
        /// </summary>
        protected List<DayRectangleInfo> vListToDraw;
        protected Color vNonRdvBackColor = Color.White;
        protected Color vNonRdvTextColor = Color.Black;
        protected Font vNonRdvTextFont = new Font("Times New Roman", 12);
        /// <summary>
        /// Gradient start and end colors for meeting cells; Recalculate copies them into each
        /// meeting rectangle it builds.
        /// </summary>
        protected Color vFirstMeetingFadeColor = Color.Tomato;
        protected Color vSecondMeetingFadeColor = Color.Silver;
        protected Color vRdvTextColor = Color.Black;
        protected Font vRdvTextFont = new Font("Times New Roman", 12);
        protected Color vHeaderColorBack = Color.White;
        protected Font vHeaderFont = new Font("Times New Roman", 12);
        protected Color vHeaderTextColor = Color.Black;

        #endregion

        /// <summary>
        /// Hour-label cells are created once by SetHeaders and reused on every Recalculate, so a
        /// pen or font set on them survives recalculation.
        /// </summary>
        protected DayRectangleInfo[] vHourHeader = new DayRectangleInfo[DAYS_PARTS];
        /// <summary>
        /// Meetings of the shown day, in the order Recalculate walks them, where each meeting is
        /// compared with the one after it.
        /// </summary>
        protected List<MeetingRow> vList = new List<MeetingRow>();
        /// <summary>
        /// Size the layout is computed for; only its Width is read, to size row and column widths.
        /// </summary>
        protected Size vSizeOfComponent = new Size(10, 10);

        #endregion

        #region Constructors

        /// <summary>
        /// Lays the day out at once against the default 10x10 size, so ListToDraw holds geometry
        /// for that size until SizeOfComponent is set and Recalculate runs again.
        /// </summary>
        public Hours()
        {
            vList = new List<MeetingRow>();
            this.ListToDraw = this.Recalculate();
        }
        /// <summary>
        /// Uses the given list as it is, without the day filter and ordering that the MeetingList
        /// setter applies.
        /// </summary>
        public Hours(List<MeetingRow> _List)
        {
            vList = _List;
            this.ListToDraw = this.Recalculate();
        }

        #endregion

        /// <summary>
        /// Recalcule la liste à dessiner
        /// </summary>
        /// <returns></returns>
        public List<DayRectangleInfo> Recalculate()
        {
            // Added to COLUMN_WIDTH this gives 0, so the blank rows of an empty day start at the
            // left edge.
            int XScroll = -COLUMN_WIDTH;
            List<DayRectangleInfo> _ListToDraw = new List<DayRectangleInfo>();
            // With no meetings, only the 48 blank rows and the headers are produced.
            if (vList.Count > 0)
            {
                // i is the next meeting to place and h is the slot being filled; each branch below
                // moves h to the last slot it drew so the loop's h++ resumes after it.
                int i = 0;
                int HourCounter = 0;
                for (int h = 0; h < DAYS_PARTS; h++)//Jour en demi-heures 2*24
                {
                    if (i<vList.Count)
                    {
                        // Slots come from GetIndex, so a 09:45 start maps to slot 19, the same as
                        // 09:30. A meeting whose slot a shorter one before it already fills is
                        // drawn there at the next slot's turn.
                        if (GetIndex(vList[i].StartDate) <= h)
                        {
                            // The group's span starts as meeting i's and widens whenever a member
                            // that joins ends later.
                            DateTime _StartDate = vList[i].StartDate;
                            DateTime _EndDate = vList[i].EndDate;
                            HourCounter = 0;
                            bool break_out = false;
                            // Scans the meetings after i: each one that starts before its
                            // predecessor ends, or before some earlier meeting ends, joins the
                            // group and is counted in HourCounter; the first one that overlaps
                            // none ends the scan.
                            for (int j = i; j < vList.Count-1 && !break_out; j++)
                            {
                                    if (vList[j + 1].StartDate < vList[j].EndDate)
                                    {
                                        HourCounter++;
                                        if (_EndDate < vList[j + 1].EndDate)
                                            _EndDate = vList[j + 1].EndDate;
                                    }
                                    else
                                    {
                                        int EncounterCounter = 0;
                                        // Looks back for any earlier meeting still running when
                                        // meeting j+1 starts. With A 09:00-12:00, B 09:30-10:00
                                        // and C 10:30-11:00, C starts after B ends but A ends at
                                        // 12:00, so C still joins the group.
                                        for (int k = j; k >= 0; k--)
                                        {
                                            if (vList[k].EndDate > vList[j + 1].StartDate)
                                            {
                                                HourCounter++;
                                                EncounterCounter++;
                                                if (_EndDate < vList[j + 1].EndDate)
                                                {
                                                    _EndDate = vList[j + 1].EndDate;
                                                }
                                                break;
                                            }
                                        }
                                        // No earlier meeting covers meeting j+1, so the group
                                        // stops before it.
                                        if (EncounterCounter == 0)
                                        {
                                            break_out = true;
                                            break;
                                        }

                                    }
                            }
                            // The increment counts meeting i itself, and more than one means equal
                            // columns. With width 250, A 09:00-10:00 and B 09:30-11:00 give
                            // HourCounter 2 and columns 100 pixels wide at X 50 and 150, each
                            // spanning slots 18 to 21.
                            if ((++HourCounter)>1)
                            {
                                // Column p holds meeting i, and i advances after each column, so
                                // the p-th member of the group lands in column p. Slots of the
                                // group span outside that meeting become blank cells; for A above,
                                // slots 18 and 19 are meeting cells and 20 and 21 are blank.
                                for (int p = 0; p < HourCounter; p++)
                                {
                                    bool BeginingFound = false;
                                    for (int k = GetIndex(_StartDate); k < GetEndIndex(_StartDate, _EndDate); k++)
                                    {
                                        DayRectangleInfo r = new DayRectangleInfo();
                                        r.Rectangle = new Rectangle(new Point(COLUMN_WIDTH + p * (((vSizeOfComponent.Width - COLUMN_WIDTH) / HourCounter)), k * HEADER_HEIGHT), new Size((vSizeOfComponent.Width - COLUMN_WIDTH) / HourCounter, HEADER_HEIGHT));
                                        // Within the meeting, the first cell is the start and
                                        // carries the title; the cell where k+1 reaches the end
                                        // slot is the end, and cells between are Meeting. A
                                        // one-slot meeting gets only StartingMeeting.
                                        if (GetIndex(vList[i].StartDate) <= k && GetEndIndex(vList[i].StartDate, vList[i].EndDate) > k)
                                        {
                                            r.TextFont = vRdvTextFont;
                                            r.TextColor = vRdvTextColor;
                                            r.BackColor = vFirstMeetingFadeColor;
                                            r.BackColor2 = vSecondMeetingFadeColor;
                                            r.IDMeeting = vList[i].IDMeeting;
                                            if (!BeginingFound)
                                            {
                                                r.Text = vList[i].Title;
                                                BeginingFound = true;
                                                r.Position = MeetingPosition.StartingMeeting;
                                            }
                                            else if (k + 1 >= GetEndIndex(vList[i].StartDate, vList[i].EndDate))
                                            {
                                                r.Position = MeetingPosition.EndingMeeting;
                                            }
                                            else
                                            {
                                                r.Position = MeetingPosition.Meeting;
                                            }
                                            r.BorderPen = new Pen(vFirstMeetingFadeColor);
                                        }
                                        else
                                        {
                                            r.TextFont = vNonRdvTextFont;
                                            r.TextColor = vNonRdvTextColor;
                                            r.BackColor = vNonRdvBackColor;
                                            r.Position = MeetingPosition.OutOfMeeting;
                                        }
                                        _ListToDraw.Add(r);

                                    }
                                    i++;
                                }
                                // Jumps to the group's last slot so h++ moves past it; in the
                                // example h becomes 21, then 22.
                                h = GetEndIndex(_StartDate, _EndDate) - 1;
                                continue;
                            }
                            else
                            {
                                // A meeting that overlaps nothing fills its own slots at full
                                // width; 14:00-15:00 gives slot 28 as its start and 29 as its end.
                                int counter = GetIndex(vList[i].StartDate);
                                bool BeginingFound = false;
                                while (counter < GetEndIndex(vList[i].StartDate, vList[i].EndDate))
                                {
                                    DayRectangleInfo r = new DayRectangleInfo();
                                    r.TextFont = vRdvTextFont;
                                    r.TextColor = vRdvTextColor;
                                    r.BackColor = vFirstMeetingFadeColor;
                                    r.BackColor2 = vSecondMeetingFadeColor;
                                    r.Rectangle = new Rectangle(new Point(COLUMN_WIDTH, counter * HEADER_HEIGHT), new Size(vSizeOfComponent.Width - COLUMN_WIDTH, HEADER_HEIGHT));
                                    r.IDMeeting = vList[i].IDMeeting;
                                    if (!BeginingFound)
                                    {
                                        r.Text = vList[i].Title;
                                        r.Position = MeetingPosition.StartingMeeting;
                                        BeginingFound = true;
                                    }
                                    else if (counter + 1 >= GetEndIndex(vList[i].StartDate, vList[i].EndDate))
                                    {
                                        r.Position = MeetingPosition.EndingMeeting;
                                    }
                                    else
                                    {
                                        r.Position = MeetingPosition.Meeting;
                                    }
                                    r.BorderPen = new Pen(vFirstMeetingFadeColor);
                                    _ListToDraw.Add(r);
                                    counter++;
                                }
                                h = counter - 1;
                                i++;
                                continue;
                            }
                        }
                    }
            
                        // Reached when no meeting is left or the next one starts after h; slot h
                        // then becomes one blank full-width row with no text.
                        DayRectangleInfo nonMeeting;
                        nonMeeting = new DayRectangleInfo();
                        nonMeeting.BackColor = vNonRdvBackColor;
                        nonMeeting.TextColor = vNonRdvTextColor;
                        nonMeeting.TextFont = vNonRdvTextFont;
                        nonMeeting.Text = "";
                        nonMeeting.Position = MeetingPosition.OutOfMeeting;
                        nonMeeting.Rectangle = new Rectangle(new Point(COLUMN_WIDTH, h * HEADER_HEIGHT), new Size(this.vSizeOfComponent.Width - COLUMN_WIDTH, HEADER_HEIGHT));
                        _ListToDraw.Add(nonMeeting);
                }
            }
            else
            {
                for (int j = 0; j < DAYS_PARTS; j++)
                {
                        DayRectangleInfo nonMeeting;
                        nonMeeting = new DayRectangleInfo();
                        nonMeeting.BackColor = vNonRdvBackColor;
                        nonMeeting.TextColor = vNonRdvTextColor;
                        nonMeeting.TextFont = vNonRdvTextFont;
                        nonMeeting.Position = MeetingPosition.OutOfMeeting;
                        // These rows span the whole component width, including the hour column
                        // that the headers cover.
                        nonMeeting.Rectangle = new Rectangle(new Point(XScroll+ Hours.COLUMN_WIDTH, j * HEADER_HEIGHT), new Size(this.vSizeOfComponent.Width, HEADER_HEIGHT));
                        _ListToDraw.Add(nonMeeting);
                    }
            }
            // The headers come last, so a painter that walks the list in order draws them after
            // the rows.
            _ListToDraw.AddRange(this.SetHeaders());
            // The list is stored as well as returned, so ListToDraw reflects the latest call,
            // including calls made by property setters.
            this.vListToDraw = _ListToDraw;
            return _ListToDraw;
        }

        /// <summary>
        /// retourne le point Middle par rapport Graphic
        /// </summary>
        /// <param name="_ri"></param>
        /// <param name="_g"></param>
        /// <returns></returns>
        public Point GetMiddlePosition(DayRectangleInfo _ri, Graphics _g)
        {
            // Centres the text using integer halves of the rectangle size. A 200x25 cell at
            // (50,475) with text measuring 60x18 gives offsets 70 and 3, so the point is
            // (120,478).
            SizeF s = _g.MeasureString(_ri.Text, _ri.TextFont);
            s.Width = (_ri.Rectangle.Width / 2) - (s.Width / 2);
            s.Height = (_ri.Rectangle.Height / 2) - (s.Height / 2);
            return new Point((int)s.Width + _ri.Rectangle.X, (int)s.Height + _ri.Rectangle.Y);
        }

        /// <summary>
        /// Get hour according to index
        /// </summary>
        /// <param name="_index">index in index format, not date format</param>
        /// <returns></returns>
        public DateTime GetDate(int _index)
        {
            // Each index is 30 minutes: index 19 is 570 minutes, so 09:30. Indexes 48 and 49 wrap
            // to 00:00 and 00:30 of the same shown day, and from 50 on the hour exceeds 23 and the
            // DateTime constructor throws ArgumentOutOfRangeException.
            int Minutes = 30;
            int my_index = _index * Minutes;
            int hours = my_index / 60;
            my_index = my_index % 60;
            if (hours == 24)
            {
                hours = 0;
            }
            return new DateTime(vDate.Year, vDate.Month, vDate.Day, hours, my_index, 0);
        }

        #region Protected getters

        protected DayRectangleInfo[] SetHeaders()
        {
            // Labels take the form HHhMM: index 0 gives 00h00, index 19 gives 09h30 and index 47
            // gives 23h30.
            string s = "";
            GetColumnsNumber();//Essential
            for (int i = 0; i < this.vHourHeader.Length; i++)
            {
                int n = i / 2;
                string _zero = "" + n;
                int m = (i % 2) * 30;
                string _zerom = "" + m;
                if (n < 10)
                    _zero = "0" + n;
                if (m == 0)
                    _zerom = "00";
                s = _zero + "h" + _zerom;
                if (i < DAYS_PARTS)
                {
                    // Header cells are only created when missing; later calls update the text and
                    // bounds but keep any pen or font set earlier.
                    if (vHourHeader[i]==null)
                    {
                        vHourHeader[i] = new DayRectangleInfo();
                    }
                    vHourHeader[i].Text = s;
                    if (vHourHeader[i].BorderPen==null)
                    {
                        vHourHeader[i].BorderPen = new Pen(Color.Black);
                    }
                    if (vHourHeader[i].TextFont == null)
                    {
                        vHourHeader[i].TextFont = new Font("Times New Roman", 12);
                    }
                    // Each header sits at X 0 in the same 25-pixel band as slot i.
                    vHourHeader[i].Rectangle = new Rectangle(new Point(0, i * HEADER_HEIGHT), new Size(COLUMN_WIDTH, HEADER_HEIGHT));
                }
            }
            return vHourHeader;
        }
        /// <summary>
        /// Maps a time to its half-hour slot as hour * 2 plus one for minutes 30 and above, so
        /// 09:45 gives 19; the date part is ignored.
        /// </summary>
        protected int GetIndex(DateTime _dt)
        {
            int Minutes = 30;
            int res = _dt.Hour*2;
            res += _dt.Minute/Minutes;
            return res;   
        }
        /// <summary>
        /// Slot after a meeting's last one: at least one past its start, so a meeting shorter than
        /// a slot still fills one, and the day's end for a meeting that ends on a later day.
        /// </summary>
        protected int GetEndIndex(DateTime _Start, DateTime _End)
        {
            if (_End.Date > _Start.Date)
                return DAYS_PARTS;
            // 09:00-10:15 gives max(20, 19) = 20, covering slots 18 and 19; 09:00-09:10 gives
            // max(18, 19) = 19, a single slot.
            return Math.Max(GetIndex(_End), GetIndex(_Start) + 1);
        }
        /// <summary>
        /// Returns one plus the number of adjacent pairs in which the next meeting's start or end
        /// falls within the current one's span, ends included. A 09:00-10:00 followed by B
        /// 10:00-11:00 counts as a pair and gives 2, and an empty list gives 1.
        /// </summary>
        protected int GetColumnsNumber()
        {
            int ret = 1;
            for (int i = 0; i < vList.Count - 1; i++)
            {
                if (vList[i].StartDate <= vList[i + 1].StartDate && vList[i].EndDate >= vList[i + 1].StartDate || vList[i].StartDate <= vList[i + 1].EndDate && vList[i].EndDate >= vList[i + 1].EndDate)
                    ret++;
            }
            return ret;
        }
        /// <summary>
        /// Quarter-hour index, unlike GetIndex's half-hours: 09:45 gives 36 + 3 = 39.
        /// </summary>
        protected int IndexOf(DateTime _Hour)
        {
            int h = _Hour.Hour;
            int m = _Hour.Minute;
            return (h * 4) + (m / 15);
        }
        /// <summary>
        /// Takes the upper-cased first letter of each piece split on spaces and hyphens, with empty
        /// pieces dropped, so "ab-cd  ef" gives "ACE" and an empty name gives an empty string.
        /// </summary>
        protected string GetInitials(string _Name)
        {
            string[] s = _Name.Split(new char[]{' ', '-'}, StringSplitOptions.RemoveEmptyEntries);
            string res = "";
            foreach (string n in s)
            {
                string t = n.ToUpper();
                res = res + t[0];
            }
            return res;
        }

        #endregion

        #region Getters Setters

        /// <summary>
        /// 48 * 25 = 1200 pixels, based on the header array built in this class.
        /// </summary>
        public int Height
        {
            get { return vHourHeader.Length*HEADER_HEIGHT; }
        }

        public int HeaderHeight
        {
            get { return Hours.HEADER_HEIGHT; }
        }

        /// <summary>
        /// A null value is ignored. Only meetings starting on DateToDisplay's calendar day are
        /// kept, so DateToDisplay must be set first; changing it afterwards neither refilters nor
        /// recalculates. The kept list is ordered by Sort.BubbleSort, replaces vList, and the
        /// layout is rebuilt.
        /// </summary>
        public List<MeetingRow> MeetingList
        {
            set
            {
                if (value!=null)
                {

                    List<MeetingRow> listTmp = new List<MeetingRow>();
                    foreach (MeetingRow r in value)
                    {
                        if (r.StartDate.Year==vDate.Year  &&
                            r.StartDate.Month==vDate.Month &&
                            r.StartDate.Day==vDate.Day)
                        {
                            listTmp.Add(r);
                        }
                    }
                    Sort.BubbleSort<MeetingRow>(listTmp);
                    vList = listTmp;
                    this.Recalculate();
                }
            }
            get { return vList; }
        }
        /// <summary>
        /// Setting the size does not recalculate; the new width takes effect at the next
        /// Recalculate. ImgHours hides this property with a version that redraws.
        /// </summary>
        public Size SizeOfComponent
        {
            get 
            {
                return vSizeOfComponent;
            }
            set 
            {
                vSizeOfComponent = value;
            }
        }
        /// <summary>
        /// Changing the day leaves the current list and layout as they are.
        /// </summary>
        public DateTime DateToDisplay
        {
            get { return vDate; }
            set { vDate = value; }
        }
        /// <summary>
        /// 48 times the overlap count from GetColumnsNumber, so two overlapping meetings give 96.
        /// </summary>
        public int Length
        {
            get 
            {
                return (DAYS_PARTS * GetColumnsNumber()); 
            }
        }
        public List<DayRectangleInfo> ListToDraw
        {
            get { return vListToDraw; }
            protected set { vListToDraw = value; }
        }
        public int DayParts
        {
            get { return DAYS_PARTS; }
        }
        /// <summary>
        /// Exposes the same array that SetHeaders fills, and its objects are appended to every
        /// ListToDraw.
        /// </summary>
        public DayRectangleInfo[] Header
        { get { return vHourHeader;} }
        /// <summary>
        /// Same list instance that MeetingList returns.
        /// </summary>
        public List<MeetingRow> Hour
        { get { return vList;} }
        public int HeaderWidth
        { get { return COLUMN_WIDTH; } }
        public int Columns
        {
            get { return vColumns; }
        }
        public Color NonMeetingBackColor
        { get { return vNonRdvBackColor; }
            set { vNonRdvBackColor = value;
            this.Recalculate();
            } }
        public Color FirstMeetingFadeColor
        {
            get { return vFirstMeetingFadeColor; }
            set
            {
                vFirstMeetingFadeColor = value;
                this.Recalculate();
            }
        }
        /// <summary>
        /// Unlike the other style setters, this one does not recalculate; the new color reaches the
        /// cells at the next Recalculate.
        /// </summary>
        public Color SecondMeetingBackcolor
        {
            get { return vSecondMeetingFadeColor; }
            set { vSecondMeetingFadeColor = value; }
        }
        public Color RdvTextColor
        {
            get { return vRdvTextColor; }
            set 
            { 
                vRdvTextColor = value;
                this.Recalculate();
            }
        }
        public Font RdvTextFont
        {
            get { return vRdvTextFont; }
            set
            {
                vRdvTextFont = value;
                this.Recalculate();
            }
        }

        #endregion
    }
}
