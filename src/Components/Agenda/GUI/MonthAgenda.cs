/*
 * Draws a month calendar onto a picture box that fills the user control, and turns mouse clicks
 * into month changes or day clicks. A top strip of three cells holds the left arrow, the month
 * title and the right arrow. Below it sit seven weekday cells, then the day grid held by vDays.
 * Every change of date or style goes through a property setter that repaints at once through
 * Redraw(). Month moves then raise MonthChanged with the new and old dates. SetHeader must run
 * before the header is drawn or hit-tested, because it sets the three cell rectangles from the
 * current picture box width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Components.Agenda.Management;
using System.Collections.Generic;


namespace Components.Agenda.GUI
{
	/// <summary>
	/// Summary description for MonthAgenda.
	/// </summary>
	public partial class MonthAgenda : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Values stored in vWhereClicked by IsCursorOnMonth and read by Event_MouseDown to tell
		/// which arrow cell was hit.
		/// </summary>
		private const int PREVIOUS_MONTH = 0;
		private const int NOTHING = 1;
		private const int NEXT_MONTH = 2;

		/// <summary>
		/// The month shown comes from this date's Year and Month. Its Day only appears in the title
		/// text the constructor builds when the language file exists.
		/// </summary>
		private DateTime vDateToDisplay = System.DateTime.Now;

		int vHeaderHeight = 40;

		/// <summary>
		/// Index 0 is the left arrow cell, 1 the title cell and 2 the right arrow cell; SetHeader
		/// gives them these roles and rectangles.
		/// </summary>
		MonthRectangleInfo[] vHeader = new MonthRectangleInfo[3];

		int vHeaderDayHeight = 30;

		/// <summary>
		/// One cell per weekday, laid out in a row just under the 40-pixel header strip.
		/// </summary>
		MonthRectangleInfo[] vHeaderDays = new MonthRectangleInfo[7];

		Language vLanguage;

		/// <summary>
		/// Built with the picture box size and an offset of 40 + 30 = 70 pixels, the height of the
		/// two header strips above the grid.
		/// </summary>
		Days vDays;

		private int vWhereClicked;

		// INITIALISE COMPONENT, HEADER ARRAY and HEADER DAY recangle array info //
		public MonthAgenda()
		{
			// Must run first so pb_Agenda exists before its size is read below.
			InitializeComponent();

			//To initialize the all header array
			for(int i = 0; i < 3; i++)
			{
				vHeader[i] = new MonthRectangleInfo();
			}	
			// The path is checked again below; if the file is missing, vLanguage is replaced by a
			// parameterless Language so the month and day names still come from somewhere.
			vLanguage = new Language(Utils.Misc.ApplicationPath.CommandPath + @"\OptionsFiles\language.xml");

			vDays = new Days(pb_Agenda.Size, vHeaderHeight + vHeaderDayHeight);
			vDays.Resize();
            string[] CurrentMonth;
            string[] DaysArray;

            if (System.IO.File.Exists(Utils.Misc.ApplicationPath.CommandPath + @"\OptionsFiles\language.xml"))
            {
                CurrentMonth = vLanguage.GetMonthData();
                // The title built here includes the day, e.g. "12 <month> 2024". The first Redraw
                // rewrites it as month and year only.
                vHeader[1].DayNumber = "" + vDateToDisplay.Day + " " + CurrentMonth[vDateToDisplay.Month-1] + " " + vDateToDisplay.Year;
                DaysArray = vLanguage.GetDayData();
            }
            else
            {
                vLanguage = new Language();
                CurrentMonth = vLanguage.GetMonthData();
                DaysArray = vLanguage.GetDayData();
                vHeader[1].DayNumber = CurrentMonth[vDateToDisplay.Month-1] + " " + vDateToDisplay.Year;
            }

			// Places the three header cells now, so hit tests work before the first paint.
			SetHeader();

			//Pour dessiner l'entete du nom des jours
			Rectangle myRectangle = new Rectangle(new Point(0,vHeaderHeight), new Size(pb_Agenda.Width/7 +pb_Agenda.Width%7 - 1, vHeaderDayHeight));
			
			// The first cell also takes the remainder of the width. At width 874 it is 874/7 +
			// 874%7 - 1 = 124 + 6 - 1 = 129 wide, and the other six are 124 each. The row then
			// ends at 129 + 6*124 = 873, one pixel inside the box so the right border stays
			// visible.
			for(int i = 0; i < 7; i++)
			{
				// Cells are created only when missing; later size changes reuse them and only move
				// their rectangles.
				if(vHeaderDays[i] == null)
					vHeaderDays[i] = new MonthRectangleInfo();
				vHeaderDays[i].Rectangle = myRectangle;
				myRectangle = new Rectangle(new Point(myRectangle.X + myRectangle.Width, vHeaderHeight), new Size(pb_Agenda.Width/7, vHeaderDayHeight));
				vHeaderDays[i].DayNumber = DaysArray[i];
			}
		}

		// START DRAW TO DISPLAY MONTH //
		protected void Redraw(System.Drawing.Graphics g)
		{
			//Pour dessieer l'entete
			SetHeader();

			// Month and day names are fetched on every paint, so a language change shows up on the
			// next redraw without other bookkeeping.
			string[] CurrentMonth = vLanguage.GetMonthData();
			string[] DaysArray = vLanguage.GetDayData();

			vHeader[1].DayNumber = CurrentMonth[vDateToDisplay.Month-1] + " " + vDateToDisplay.Year;
			
            SizeF TextSize;

			for(int i = 0;
				i < 3;
				i++)
			{
				using (SolidBrush Brush = new SolidBrush(vHeader[i].BackColor)) g.FillRectangle(Brush, vHeader[i].Rectangle);
				g.DrawRectangle(vHeader[i].BorderPen, vHeader[i].Rectangle);

				//Draw text to middle
				TextSize = g.MeasureString(vHeader[i].DayNumber, vHeader[i].TextFont);
				// The centred position is relative to the cell's own origin; only the right arrow
				// cell is shifted by its X below.
				TextSize.Width = (vHeader[i].Rectangle.Width/2) - TextSize.Width/2;
				TextSize.Height = (vHeader[i].Rectangle.Height/2) - TextSize.Height/2;
				// The right arrow cell starts at pb_Agenda.Width - 51, as SetHeader places it; at
				// width 874 its text moves right by 823.
				if(i == 2) TextSize.Width += pb_Agenda.Width - 51;
				using (SolidBrush Brush = new SolidBrush(vHeader[i].TextColor)) g.DrawString(vHeader[i].DayNumber, vHeader[i].TextFont, Brush, new Point((int)TextSize.Width, (int)TextSize.Height));
			}

			//Pour dessiner Entete des Jours
			for(int i = 0; i < 7; i++)
			{
				vHeaderDays[i].DayNumber = DaysArray[i];
				using (SolidBrush Brush = new SolidBrush(vHeaderDays[i].BackColor)) g.FillRectangle(Brush, vHeaderDays[i].Rectangle);
				g.DrawRectangle(vHeaderDays[i].BorderPen, vHeaderDays[i].Rectangle);
				//Draw text to middle
				TextSize = g.MeasureString(vHeaderDays[i].DayNumber, vHeaderDays[i].TextFont);
				//Draw last day text size to middle
				TextSize.Width = (vHeaderDays[i].Rectangle.X + (vHeaderDays[i].Rectangle.Width/2)) - (TextSize.Width/2);
				// Unlike the header strip, weekday text is centred using the cell's absolute X and
				// Y.
				TextSize.Height = (vHeaderDays[i].Rectangle.Y+(vHeaderDays[i].Rectangle.Height/2)) - (TextSize.Height/2);
				using (SolidBrush Brush = new SolidBrush(vHeaderDays[i].TextColor)) g.DrawString(vHeaderDays[i].DayNumber, vHeaderDays[i].TextFont, Brush, new Point((int)TextSize.Width, (int)TextSize.Height));
			}

            //To display my days
            vDays.Date = vDateToDisplay;
            // Date is set before Resize, so the grid is rebuilt for the month shown before its
            // cells are enumerated.
            vDays.Resize();
            // Today's cell gets TodayBackColor only when today's day number matches the cell text
            // and vDays reports the shown month as the current one. Otherwise the cell's own back
            // colour is used.
            foreach (MonthRectangleInfo Day in vDays)
            {
                //To draw meetings
                if (DateTime.Today.Day.ToString() == Day.DayNumber && vDays.IsActualMonth)
                    using (SolidBrush Brush = new SolidBrush(vDays.TodayBackColor)) g.FillRectangle(Brush, Day.Rectangle);
                else
                    using (SolidBrush Brush = new SolidBrush(Day.BackColor)) g.FillRectangle(Brush, Day.Rectangle);
                
                g.DrawRectangle(Day.BorderPen, Day.Rectangle);
                TextSize = g.MeasureString(Day.DayNumber, Day.TextFont);
                // The day number is right-aligned at the top of the cell: its X is the cell's
                // right edge minus the measured text width.
                TextSize.Width = Day.Rectangle.X + (Day.Rectangle.Width - TextSize.Width);
                TextSize.Height = Day.Rectangle.Y;
				// A bold copy of the cell font is used for the cell's Text. It is disposed after
				// drawing, so each cell makes and releases its own.
				Font MyFont = new Font(Day.TextFont, FontStyle.Bold);
                using (SolidBrush Brush = new SolidBrush(Day.TextColor))
                {
                    g.DrawString(Day.DayNumber, Day.TextFont, Brush, new Point((int)TextSize.Width, (int)TextSize.Height));
                    // Text sits on the cell's bottom edge, lifted by its height as measured in the
                    // regular font.
                    g.DrawString(Day.Text, MyFont, Brush, new Point(Day.Rectangle.X, Day.Rectangle.Y + Day.Rectangle.Height - (int)g.MeasureString(Day.Text, Day.TextFont).Height));
                }
                MyFont.Dispose();
				// Each cell's Text is emptied once it has been drawn.
				Day.Text = "";
            }
		}

		// SECOND CALL TO DRAW MONTH DISPLAY A //
		protected void Redraw()
		{
            // Used by property setters outside a Paint event. It draws straight onto the picture
            // box with a temporary Graphics that is released afterwards.
            Graphics g = pb_Agenda.CreateGraphics();
			Redraw(g);
			g.Dispose();
		}

		// THIRD CALL TO DRAW MONTH DISPLAY A //
		protected void Redraw(bool _SizeChanged)
		{
			// On a resize the weekday row is laid out again from the new width, with the same
			// remainder rule as the constructor. The grid then gets the new size before drawing.
			if(_SizeChanged)
			{
				//Pour dessieer l'entete
				vHeader[1].Rectangle = new Rectangle(new Point(0,0), new Size(pb_Agenda.Width - 1, vHeaderHeight));

				//Pour dessiner l'entete du nom des jours
				Rectangle myRectangle = new Rectangle(new Point(0,vHeaderHeight), new Size(pb_Agenda.Width/7 +pb_Agenda.Width%7 - 1, vHeaderDayHeight));
			
				for(int i = 0; i < 7; i++)
				{
					vHeaderDays[i].Rectangle = myRectangle;
					myRectangle = new Rectangle(new Point(myRectangle.X + myRectangle.Width, vHeaderHeight), new Size(pb_Agenda.Width/7, vHeaderDayHeight));
				}
				vDays.ComponentSize = pb_Agenda.Size;
			}
			Graphics g = pb_Agenda.CreateGraphics();
			Redraw(g);
			g.Dispose();
		}

		// METHOD TO UPDATE THE DISPLAY //
		protected void SetHeader()
		{
			// Both arrow cells are fixed at 51 by 40 pixels; the title cell takes the width
			// between them, Width - 102.
			vHeader[0].Rectangle = new Rectangle(new Point(0, 0), new Size(51, vHeaderHeight));

			Color ArrowBackColor = vHeader[2].BackColor;
			int FirstRed = ArrowBackColor.R;
			int SecondRed = ArrowBackColor.R;
			int Blue = ArrowBackColor.B;
			Color TextColor;
			// The arrow text colour depends on R*R*B of the right arrow cell's back colour. For
			// example, R=10 and B=5 give 500, which is above 385, so the text is black. R=0 or B=0
			// gives 0, so the text is white.
			if((FirstRed*SecondRed*Blue) > 385)
			{
				TextColor = Color.Black;
			}
			else
			{
				TextColor = Color.White;
			}

			// The left arrow copies the right arrow's colour before that cell is reset to the
			// title colour below, so the two arrows can differ for one redraw after the title
			// colour changes.
			vHeader[0].BackColor = vHeader[2].BackColor;
			vHeader[0].TextColor = TextColor;
			// The fonts and pens replaced here are released.
			vHeader[0].TextFont.Dispose();
			vHeader[0].TextFont = new Font("Times new Roman", 15);
			vHeader[0].BorderPen.Dispose();
			vHeader[0].BorderPen = new Pen(Brushes.White, 1);
			vHeader[0].DayNumber = "<<";

			// The title border pen takes the title back colour, so its outline blends into the
			// fill.
			vHeader[1].Rectangle = new Rectangle(new Point(51, 0), new Size(pb_Agenda.Width - 102, vHeaderHeight));
			vHeader[1].BorderPen.Dispose();
			vHeader[1].BorderPen = new Pen(vHeader[1].BackColor, 1);
			
			vHeader[2].Rectangle = new Rectangle(new Point(pb_Agenda.Width - 51, 0), new Size(51, vHeaderHeight));
			vHeader[2].BackColor = vHeader[1].BackColor;
			vHeader[2].TextColor = TextColor;
			vHeader[2].TextFont.Dispose();
			vHeader[2].TextFont = new Font("Times new Roman", 15);
			vHeader[2].BorderPen.Dispose();
			vHeader[2].BorderPen = new Pen(vHeader[2].BackColor, 1);
			vHeader[2].DayNumber = ">>";
		}
	
		// METHOD THAT EXPLAINS IF CURSOR IS ON THE HEADER PRIMARY //
		protected bool IsCursorOnMonth(System.Windows.Forms.MouseEventArgs e)
		{
			// Bounds are strict: at width 51 the left cell reacts for X from 1 to 50 and Y from 1
			// to 39, not on its edges.
			int DisplayWidth = vHeader[0].Rectangle.Width;
			int DisplayHeight = vHeader[0].Rectangle.Height;
			int DisplayX = vHeader[0].Rectangle.X;
			int DisplayY = vHeader[0].Rectangle.Y;

			if(e.X > DisplayX && e.X < DisplayWidth+DisplayX &&
				e.Y > DisplayY && e.Y < DisplayHeight+DisplayY)
			{
				// Sets the hand cursor as a hover effect; this method is also called on every
				// mouse move.
				Cursor.Current = Cursors.Hand;
				vWhereClicked = PREVIOUS_MONTH;
				return true;
			}
			
			Cursor.Current = Cursors.Default;

			DisplayWidth = vHeader[2].Rectangle.Width;
			DisplayHeight = vHeader[2].Rectangle.Height;
			DisplayX = vHeader[2].Rectangle.X;
			DisplayY = vHeader[2].Rectangle.Y;

			if(e.X > DisplayX && e.X < DisplayWidth+DisplayX &&
				e.Y > DisplayY && e.Y < DisplayHeight+DisplayY)
			{
				Cursor.Current = Cursors.Hand;
				vWhereClicked = NEXT_MONTH;
				return true;
			}

			Cursor.Current = Cursors.Default;

			return false;
		}

		// METHOD THAT EXPLAINS IF CURSOR IS ON THE DAYS PRIMARY //
		protected MonthRectangleInfo IsCursorOnDay(System.Windows.Forms.MouseEventArgs e)
		{
			// Returns the first grid cell whose rectangle contains the point, or null when the
			// click is in the header strips or outside the grid.
			foreach(MonthRectangleInfo Value in vDays)
			{
				if(Value.Rectangle.Contains(e.Location))
				{
					return Value;
				}
			}
			return null;
		}

		// METHOD THAT EXPLAINS IF CURSOR IS ON THE HEADER PRIMARY //
		protected bool IsCursorOnHeader(System.Windows.Forms.MouseEventArgs e)
		{
			// Only the title cell counts; the arrow cells either side of it do not overlap it.
			if(vHeader[1].Rectangle.Contains(e.Location))
			{
				return true;
			}
			return false;
		}

		// METHOD THAT EXPLAINS TO MOVE MONTH //
		public void MoveMonth(int _Month)
		{
			// Any signed number of months is accepted. AddMonths keeps the day where possible and
			// clamps it otherwise, so Jan 31 plus 1 gives the last day of February.
			var OldValue = vDateToDisplay;
            // Going through the property repaints before MonthChanged is raised, so handlers see
            // the new month already drawn.
            DateToDisplay = vDateToDisplay.AddMonths(_Month);
			OnMonthChanged(new MonthEventArgs(vDateToDisplay, OldValue));
		}

		public void DisplayToday()
		{
			var OldValue = vDateToDisplay;
            // Today's date with its time part dropped; the title still shows month and year only.
            DateToDisplay = DateTime.Today;
            OnMonthChanged(new MonthEventArgs(vDateToDisplay, OldValue));
		}

		// EVENTS FOR THIS COMPONENT //

		private void Event_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Redraw(e.Graphics);
		}

		private void Event_SizeChanged(object sender, System.EventArgs e)
		{
			// Mono auto-scales inside InitializeComponent, before the constructor has built the
			// header cells and the days; the constructor sizes them itself afterwards.
			if (vDays == null)
				return;
			Redraw(true);
		}

		private void Event_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			IsCursorOnMonth(e);
		}

		private void Event_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{           
			// Checks run in order: title, arrows, then days. Each region is separate, so one click
			// acts at most once.
			if(IsCursorOnHeader(e))
			{
				DateSelector dt = new DateSelector();
				dt.MonthNames = vLanguage.GetMonthData();
				dt.Language = vLanguage.SelectedLanguage;
                dt.Date = vDateToDisplay;
				System.Drawing.Graphics gr = pb_Agenda.CreateGraphics();
				SizeF TextSize = gr.MeasureString(vHeader[1].DayNumber, vHeader[1].TextFont);
				gr.Dispose();

				Point loc = this.PointToScreen(vHeader[1].Rectangle.Location);

				// The picker opens to the right of where the title text would end, measured in
				// screen coordinates, half the text height down.
				dt.Location = new Point((int)(loc.X + TextSize.Width), (int)(loc.Y + TextSize.Height/2));
				dt.ShowDialog();
				try
				{
                    // After the modal dialog closes, the date moves to the first of the chosen
                    // month. A Year or Month outside DateTime's range is reported in a message
                    // box. MonthChanged is raised as for the arrows.
                    var OldValue = vDateToDisplay;
                    // The picked month is shown from its first day. MonthChanged is raised even if
                    // the same month was picked again.
                    DateToDisplay = new DateTime(dt.Year, dt.Month, 1);       
                    OnMonthChanged(new MonthEventArgs(vDateToDisplay, OldValue));
				}
				catch(ArgumentOutOfRangeException ex)
				{
					MessageBox.Show(ex.Message);
				}
				finally
				{
					dt.Dispose();
				}
			}
		
			if(e.Button == MouseButtons.Left && IsCursorOnMonth(e))
			{
				// vWhereClicked is reset to NOTHING inside each branch, so after a previous-month
				// move the next-month test below cannot fire in the same click.
				if(vWhereClicked == PREVIOUS_MONTH)
				{
                    //ArgsEvent
                    var OldValue = vDateToDisplay;
                    DateToDisplay = vDateToDisplay.AddMonths(-1);
					vWhereClicked = NOTHING;
                    OnMonthChanged(new MonthEventArgs(vDateToDisplay, OldValue));
				}
				if(vWhereClicked == NEXT_MONTH)
				{
                    //ArgsEvent
                    var OldValue = vDateToDisplay;
                    DateToDisplay = vDateToDisplay.AddMonths(1);
					vWhereClicked = NOTHING;
                    OnMonthChanged(new MonthEventArgs(vDateToDisplay, OldValue));
				}
			}

			MonthRectangleInfo TheDay = IsCursorOnDay(e);
			if((e.Button == MouseButtons.Left) && (TheDay != null))
			{
				// A cell inside the month raises ClickedOnDay with its date, built from the shown
				// year and month and the cell's number text. No month change follows.
				if(TheDay.Position == CasePositionInMonth.InMonth)
				{	
					OnClickedOnDay(new DayEventArgs(new DateTime(vDateToDisplay.Year, vDateToDisplay.Month, int.Parse(TheDay.DayNumber))));
					return;
				}
				// Cells after the month move forward one month. Any other position falls through
				// to the backward move below.
				if(TheDay.Position == CasePositionInMonth.After)
				{
                    //ArgsEvent
                    var OldValue = vDateToDisplay;
                    DateToDisplay = vDateToDisplay.AddMonths(1);
					vWhereClicked = NOTHING;
                    OnMonthChanged(new MonthEventArgs(vDateToDisplay, OldValue));
					return;
				}
                //ArgsEvent
                var OldValue2 = vDateToDisplay;
                DateToDisplay = vDateToDisplay.AddMonths(-1);
				vWhereClicked = NOTHING;
                OnMonthChanged(new MonthEventArgs(vDateToDisplay, OldValue2));
			}
		}

		[System.ComponentModel.Category("MonthAgenda-Events")]
		[System.ComponentModel.Description("Se produit lorsque l'on clique sur un bouton de changement de mois")]
		public event MonthChangedHandler MonthChanged;

		protected virtual void OnMonthChanged(MonthEventArgs args)
		{
			// Raised only when a handler is attached; args carry the new date first and the old
			// date second.
			if(MonthChanged != null)
			{
				MonthChanged(this, args);
			}
		}

		[System.ComponentModel.Category("MonthAgenda-Events")]
		[System.ComponentModel.Description("Se produite lorsque on clique sur une case de jour de l'agenda")]
		public event ClickedOnDayHandler ClickedOnDay;

		/// <summary>
		/// Public, so callers can raise ClickedOnDay themselves with any date.
		/// </summary>
		public virtual void OnClickedOnDay(DayEventArgs args)
		{
			if(ClickedOnDay != null)
			{
				ClickedOnDay(this, args);
			}
		}

		//Propriétés

		[System.ComponentModel.Description("Initialise la langue du calendrier")]
		[System.ComponentModel.Category("Options")]
        [System.ComponentModel.Browsable(true)]
		public string Language
		{
			get
			{
				return vLanguage.SelectedLanguage;
			}

			set
			{
                // The language is selected before Load, so the names are loaded for the new choice
                // before the repaint uses them.
                vLanguage.SelectedLanguage = value;	
				vLanguage.Load();
				Redraw();
			}
		}

        [System.ComponentModel.Editor(typeof(Components.TypeEditors.UIPathEditor),typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Options")]
		[System.ComponentModel.Description("Initialise la path du fichier de langue")]
		public string LanguageFile
		{
			get
			{
				return vLanguage.Path;
			}

			set
			{
				// Only the path is stored; unlike Language, no Load is called here before the
				// repaint.
				vLanguage.Path = value;	
				Redraw();
			}
		}

        [System.ComponentModel.Category("Options")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Initialise la date a affichier")]
		public DateTime DateToDisplay
		{
			get
			{
				return vDateToDisplay;
			}

			set
			{	
               // Every assignment repaints immediately, including when the value is unchanged.
               vDateToDisplay = value;
			   Redraw();
			}
		}

		//Propriétés de Entête Label
		[System.ComponentModel.Category("Options - Header")]
		[System.ComponentModel.Description("Initialise la couleur du texte du header")]
        public Color HeaderTextColor
		{
			get
			{
				// Only the title cell's text colour is exposed; the arrow text colour comes from
				// SetHeader's R*R*B rule.
				return vHeader[1].TextColor;
			}

			set
			{
				vHeader[1].TextColor = value;
				Redraw();
			} 
		}

		[System.ComponentModel.Category("Options - Header")]
		[System.ComponentModel.Description("Initialise la police du texte")]
		public Font HeaderTextFont
		{
			get
			{
				return vHeader[1].TextFont;
			}

			set
			{ 
				// Sizes above 32 points are replaced by a new font with the same name at 32
				// points, without the original style; e.g. 40pt bold becomes 32pt regular.
				if(value.Size > 32)
					value = new Font(value.Name, 32);
				vHeader[1].TextFont = value;
				Redraw();
			}

		}

		[System.ComponentModel.Category("Options - Header")]
		[System.ComponentModel.Description("Initialise la couleur de fond du header")]
        public Color HeaderBackColor
		{
			get
			{
				return vHeader[1].BackColor;
			}

			set
			{
				// All three header cells take the colour. SetHeader then makes the arrow text
				// black or white from it on the next redraw.
				for(int i = 0; i < vHeader.Length; i++)
					vHeader[i].BackColor = value;
				Redraw();
			}
		}

		[System.ComponentModel.Category("Options - Header")]
        [System.ComponentModel.Browsable(false)]
        public Pen HeaderBorder
		{
			get
			{
				return vHeader[1].BorderPen;
			}

			set
			{ 	
				// The same Pen instance is handed to all three header cells; SetHeader later
				// releases and replaces it on each cell.
				for(int i = 0; i < vHeader.Length; i++)
					vHeader[i].BorderPen = value;

				Redraw();
			}

		}

		// Propriétés de entête à Jour
		[System.ComponentModel.Category("Options - HeaderDay")]
		[System.ComponentModel.Description("Initialise la couleur du texte du header")]
        public Color HeaderDayTextColor
		{
			get
			{
				// All seven cells are set together, so cell 1 stands for the whole row.
				return vHeaderDays[1].TextColor;
			}

			set
			{
				for(int i = 0; i < vHeaderDays.Length; i++)
					vHeaderDays[i].TextColor = value;
				Redraw();
			} 
		}

		[System.ComponentModel.Category("Options - HeaderDay")]
		[System.ComponentModel.Description("Initialise la police du texte")]
		public Font HeaderDayTextFont
		{
			get
			{
				return vHeaderDays[1].TextFont;
			}

			set
			{ 
				// Clamped like the header font, but at 20 points, and then shared by all seven
				// weekday cells.
				if(value.Size > 20)
					value = new Font(value.Name, 20);
				for(int i = 0; i < vHeaderDays.Length; i++)
					vHeaderDays[i].TextFont = value;
				Redraw();
			}

		}

		[System.ComponentModel.Category("Options - HeaderDay")]
		[System.ComponentModel.Description("Initialise la couleur de fond du header")]
        public Color HeaderDayBackColor
		{
			get
			{
				return vHeaderDays[1].BackColor;
			}

			set
			{
				for(int i = 0; i < vHeaderDays.Length; i++)
					vHeaderDays[i].BackColor = value;
				Redraw();
			}
		}

		[System.ComponentModel.Category("Options - HeaderDay")]
        [System.ComponentModel.Browsable(false)]
        public Pen HeaderDaySurround
		{
			get
			{
				return vHeaderDays[1].BorderPen;
			}

			set
			{ 	
				for(int i = 0; i < vHeaderDays.Length; i++)
					vHeaderDays[i].BorderPen = value;

				Redraw();
			}

		}

		// Propriétés dés jours

		[System.ComponentModel.Category("Options-Days")]
		[System.ComponentModel.Description("Initialise le couleur d'écriture des jours")]
		public Color DaysTextColor
		{
			get
			{
				return vDays.ColorText;
			}
			set
			{
				vDays.ColorText = value;
				Redraw();
			}
		}

		[System.ComponentModel.Category("Options-Days")]
		[System.ComponentModel.Description("Iitialise la police d'affichage des jours")]
		public Font DaysTextFont
		{
			get
			{
				return vDays.Font;
			}

			set
			{
				vDays.Font = value;
				Redraw();
			}
		}

		[System.ComponentModel.Category("Options-Days")]
		[System.ComponentModel.Description("Initialise la couleur de fond des jours")]
        public Color DaysBackColor
		{
			get
			{
				return vDays.ColorBack;
			}

			set
			{
				vDays.ColorBack = value;
				Redraw();
			}

		}

		[System.ComponentModel.Category("Options-Days")]
		[System.ComponentModel.Description("Initialise la couleur de fond des jours hors du mois")]
        public Color DaysNonInMonthColor
		{
			get
			{
				return vDays.ColorNonMonthBack;
			}

			set
			{
				vDays.ColorNonMonthBack = value;
				Redraw();
			}
		}

		[System.ComponentModel.Category("Options-Days")]
		[System.ComponentModel.Description("Initialise la couleur des colonnes du tableau des jours")]
        public Color DaysBorderColor
		{
			get
			{
				return vDays.ColorSurround;
			}

			set
			{
				vDays.ColorSurround = value;
				for(int i = 0; i < vHeaderDays.Length; i++)
				{
					// Header day borders follow the grid border color, each with its own new
					// one-pixel pen; the old one is released.
					vHeaderDays[i].BorderPen.Dispose();
					// Each header day cell gets its own pen, so disposing one does not affect the
					// others.
					vHeaderDays[i].BorderPen = new Pen(value);
				}
				Redraw();
			} 
		}

		[System.ComponentModel.Category("Options-Today")]
		[System.ComponentModel.Description("Initialise la couleur de fond d'aujourd'hui")]
        public Color TodayBackColor
		{
			get
			{
				return vDays.TodayBackColor;
			}
			set
			{
				// The colour applies only when the shown month is the current one and today's cell
				// is drawn.
				vDays.TodayBackColor = value;
				Redraw();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public List<MeetingRow> MeetingList
		{
			get 
			{ 
				return vDays.MeetingList;
			}
			set
			{
				// The list goes to vDays and the grid is repainted at once; what the cells show
				// from it is decided by vDays.
				vDays.MeetingList = value;
				Redraw();
			}
		}
	}
}
