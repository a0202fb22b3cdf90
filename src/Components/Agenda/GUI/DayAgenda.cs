/*
 * A scrollable day view that draws time slots on a picture box from rectangles laid out by the
 * Hours object held in vHours. A left drag draws an inverted band on screen. On release it raises
 * MeetingAsked for the dragged range, or MeetingModificationAsked when press and release fall on
 * the same slot of an existing meeting. Wheel and DisplayFirstHour store a target scroll position
 * and set vScrolled, then call Refresh. The Paint handler applies that position once and repaints.
 * The colour and font properties forward to vHours and recalculate its layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Components.Agenda.Management;
using System.Xml.Serialization;

namespace Components.Agenda.GUI
{
	#region Delegates

	public delegate void MeetingAskedHandler(object sender,MeetingEventArgs args);
	public delegate void MeetingModificationAskedHandler(object sender, MeetingModificationEventArgs args);

	#endregion

	public partial class DayAgenda:System.Windows.Forms.UserControl
	{
		#region Evenements

		[Category("DayAgenda-Events")][Description("Se produit lorsque on selectionne une plage d'heures pour demander un rendez-vous")]
		public event MeetingAskedHandler MeetingAsked;
		[Category("DayAgenda-Events")][Description("Se produit lorsque on fait une demande de modification ou de suppression d'un rendez-vous")]
		public event MeetingModificationAskedHandler MeetingModificationAsked;

		/// <summary>
		/// Raising is skipped when nothing is subscribed.
		/// </summary>
		protected virtual void OnMeetingAsked(MeetingEventArgs args)
		{
			if (MeetingAsked != null)
				MeetingAsked(this,args);
		}
		protected virtual void OnMeetingModificationAsked(MeetingModificationEventArgs args)
		{
			if (MeetingModificationAsked != null)
				MeetingModificationAsked(this, args);
		}

		#endregion 

		#region Déclarations
		
		/// <summary>
		/// Holds the size, meetings, colours and slot rectangles. Every drawing pass and every
		/// mouse hit test reads from it.
		/// </summary>
		private Components.Agenda.Management.Hours vHours = new Components.Agenda.Management.Hours();
		
		#endregion

		#region Membres d'instance

		/// <summary>
		/// Variables pour le rendez-vous en cours de création
		/// </summary>
		private Components.Agenda.Management.MeetingInfo vMeetingInfo;

		private Color vFadeColor = Color.Silver;
		/// <summary>
		/// Only the hour and minute are used, by DisplayFirstHour. The default is 8:30.
		/// </summary>
		private DateTime vFirstHourToDisplay = new DateTime(1, 1, 1, 8, 30, 0);

		/// <summary>
		/// Variables utilisées pour le drag en mode focus du rendez vous à ajouter
		/// </summary>
		Point vStartingFocusePoint = new Point();
		/// <summary>
		/// End of the band drawn last, kept so the next MouseMove can invert that band back before
		/// drawing the new one.
		/// </summary>
		Point vPreviousFocusePoint = new Point();

		/// <summary>
		/// Variables utilisées pour faire le scroll
		/// </summary>
		Point vAutoScrollPosition;
		/// <summary>
		/// Set by Wheel and DisplayFirstHour and cleared by the next Paint, so each requested
		/// scroll is applied once.
		/// </summary>
		bool vScrolled = false;
		Management.ScrollDirection vScrollDirection = new Management.ScrollDirection();
		Management.ScrollType vScrollType = new Management.ScrollType();
		/// <summary>
		/// True from a left press until a left release. MouseMove draws the band only while it is
		/// set.
		/// </summary>
		bool vHaveMouse = false;

		#endregion

		#region Constructeur

		public DayAgenda()
		{
			InitializeComponent();

			// Starts from the current scroll offset, so a first Paint with no request keeps the
			// view where it is.
			vAutoScrollPosition = this.AutoScrollPosition;
			this.SetStyle(
					ControlStyles.UserPaint |
					ControlStyles.AllPaintingInWmPaint |
					ControlStyles.DoubleBuffer,true);

			// The picture box is then stretched to the full height of all slots. Because
			// AutoScroll is on, the control shows a scrollbar when that height exceeds its own.
			vHours.SizeOfComponent = this.pb_Day.Size;
			
			pb_Day.Height = vHours.Height;
			
			this.AutoScroll = true;
			
			vMeetingInfo.Creating = false;

			// Going through the property setter also recalculates the layout for the empty list.
			this.MeetingList = new List<Components.Agenda.Management.MeetingRow>();
		}
		
		#endregion

		#region Evenements Graphiques

		/// <summary>
		/// Evenement de dessin du composant
		/// Dessin des rectangles d'heures simples
		/// Dessin des rectangles d'heures avec rendez-vous
		/// </summary>
		private void Event_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// Applies a scroll requested by Wheel or DisplayFirstHour before drawing.
			if (vScrolled)
			{
				if (vScrollType == Management.ScrollType.MouseScroll)
				{
					switch (vScrollDirection)
					{
						case Management.ScrollDirection.Up:
							// For wheel scrolls, the clip region moves by one slot height, the
							// same step Wheel applied to the position.
							g.TranslateClip(0, -vHours.HeaderHeight);
							break;
						case Management.ScrollDirection.Down:
							g.TranslateClip(0, vHours.HeaderHeight);
							break;
					}
				}
				// AutoScrollPosition is set with positive offsets, although reading it gives
				// negative ones. This is why Wheel takes absolute values.
				this.AutoScrollPosition = vAutoScrollPosition;
				vScrolled = false;
			}
			// Recalculates the layout and redraws every slot with this Graphics.
			RefreshComponent(g);
		}

		private void Event_SizeChanged(object sender, EventArgs e)
		{
			// Hidden while it is redrawn directly through CreateGraphics at the new size, then
			// shown again at the end.
			pb_Day.Visible = false;
			vHours.SizeOfComponent = this.pb_Day.Size;
			Graphics g = this.pb_Day.CreateGraphics();
			
			foreach (Components.Agenda.Management.DayRectangleInfo dri in vHours.Recalculate())
			{
				System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(dri.Rectangle,
				dri.BackColor, dri.BackColor2, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
				g.FillRectangle(lgb, dri.Rectangle);
				lgb.Dispose();

				// Same per-slot drawing as RefreshComponent(Graphics): a gradient fill, then a top
				// line and text for a meeting's first slot, a bottom line for its last slot, and
				// for a free slot a solid refill with top and bottom borders and text. Any other
				// position keeps only the gradient.
				switch (dri.Position)
				{
					case Management.MeetingPosition.StartingMeeting:
                        g.DrawLine(Pens.Black,
                            dri.Rectangle.Location,
                            new Point(dri.Rectangle.Location.X + vHours.SizeOfComponent.Width,
                                dri.Rectangle.Location.Y));
                        using (SolidBrush brush = new SolidBrush(dri.TextColor)) g.DrawString(dri.Text, dri.TextFont, brush, dri.Rectangle.Location);
                        break;
					case Management.MeetingPosition.EndingMeeting:
                        g.DrawLine(Pens.Black,
                                new Point(dri.Rectangle.X, dri.Rectangle.Y + vHours.HeaderHeight),
								new Point(dri.Rectangle.X-1 + dri.Rectangle.Width, dri.Rectangle.Y + vHours.HeaderHeight));
						break;
                    case Management.MeetingPosition.OutOfMeeting:
                        using (SolidBrush brush = new SolidBrush(dri.BackColor)) g.FillRectangle(brush, dri.Rectangle);
                        g.DrawLine(dri.BorderPen, dri.Rectangle.Location, new Point(dri.Rectangle.Location.X + dri.Rectangle.Width, dri.Rectangle.Location.Y));
                        g.DrawLine(dri.BorderPen, new Point(dri.Rectangle.X, dri.Rectangle.Y + vHours.HeaderHeight), new Point(dri.Rectangle.X - 1 + dri.Rectangle.Width, dri.Rectangle.Y + vHours.HeaderHeight));
                        using (SolidBrush brush = new SolidBrush(dri.TextColor)) g.DrawString(dri.Text, dri.TextFont, brush, dri.Rectangle.Location);
                        break;
				}
                    
			}
			g.Dispose();
			pb_Day.Visible = true;
		}	

		/// <summary>
		/// Evenements pour le rectangle en mode focus (dotted line)
		/// </summary>
		private void Event_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the left button starts a creation drag; any other button cancels one.
			if (e.Button == MouseButtons.Left)
			{
				vMeetingInfo.Creating = true;
				foreach (Components.Agenda.Management.DayRectangleInfo dri in vHours.ListToDraw)
				{
					if (dri.Rectangle.Contains(e.Location))
					{
						// The slot index is the rectangle's Y divided by the slot height. For
						// example, Y 60 with height 20 gives index 3, which GetDate turns into a
						// time.
						vMeetingInfo.Start = vHours.GetDate(dri.Rectangle.Y / vHours.HeaderHeight);
				        vStartingFocusePoint = dri.Rectangle.Location;
						break;
					}
				}
				// The band starts at the right edge of the hour header, at the pointer's Y. The
				// picture box offset converts that point to control coordinates for
				// RectangleToScreen.
				vStartingFocusePoint = new Point(vHours.HeaderWidth, e.Y);
				vStartingFocusePoint.Offset(pb_Day.Left, pb_Day.Top);
				// Previous equals start, so the first MouseMove inverts a zero-height band before
				// drawing the real one.
				vPreviousFocusePoint = vStartingFocusePoint;
				this.vHaveMouse = true;
			}
			else
				vMeetingInfo.Creating = false;
		}
		private void Event_MouseUp(object sender, MouseEventArgs e)
		{
			// Stays -1 when the release point lies over no slot.
			int index = -1;

			if (e.Button == MouseButtons.Left && vMeetingInfo.Creating)
			{
				// A release outside every slot leaves an empty range, which asks nothing.
				vMeetingInfo.End = vMeetingInfo.Start;
				foreach (Components.Agenda.Management.DayRectangleInfo dri in vHours.ListToDraw)
				{
					if (dri.Rectangle.Contains(e.Location))
					{
						vMeetingInfo.End = vHours.GetDate(dri.Rectangle.Y / vHours.HeaderHeight);
						vPreviousFocusePoint = dri.Rectangle.Location;
						// The slot's meeting id is used below only when the press and the release
						// give the same time.
						index = dri.IDMeeting;
						break;
					}
				}
				vHaveMouse = false;
			}

			Point focusePoint = new Point(vHours.HeaderWidth, e.Y);
			focusePoint.Offset(pb_Day.Left, pb_Day.Top);
			Rectangle actualRectangle = this.RectangleToScreen(new Rectangle(vStartingFocusePoint, new Size(pb_Day.Width - vHours.HeaderWidth,
				focusePoint.Y - vStartingFocusePoint.Y)));
			// Reversible fills invert the screen. Drawing the band once more removes the one left
			// by the last MouseMove; only a left press has drawn one.
			if (vMeetingInfo.Creating)
				ControlPaint.FillReversibleRectangle(actualRectangle, Color.Black);

			if (vMeetingInfo.Creating)
			{
				// An upward drag (End before Start) is dropped without an event. A downward drag
				// raises MeetingAsked with Start and End. For example, pressing on the slot
				// GetDate maps to 9:00 and releasing on the one it maps to 10:30 gives that pair.
				if (vMeetingInfo.End < vMeetingInfo.Start)
					vMeetingInfo.Creating = false;
				else if (vMeetingInfo.Start < vMeetingInfo.End)
					OnMeetingAsked(new MeetingEventArgs(vMeetingInfo));
				else if (index != -1)
				{
					Management.MeetingInfo mi = new Management.MeetingInfo();
					bool resultat = false;
					// Copies start and end from the row carrying the clicked meeting id; if
					// several rows match, the last one wins. With no match, no event is raised.
					foreach(Management.MeetingRow mr in vHours.Hour)
					{
						if (mr.IDMeeting == index)
						{
							mi.Start = mr.StartDate;
							mi.End = mr.EndDate;
							mi.Identifiant = index;
							resultat = true;
						}
					}
					if (resultat)
						OnMeetingModificationAsked(new MeetingModificationEventArgs(mi, index));
				}
			}
			// Cleared in every case, so the next press starts fresh.
			vMeetingInfo.Creating = false;
		}
		
		private void Event_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only between a left press and its release.
			if (vHaveMouse)
			{
				Point focusePoint = new Point(vHours.HeaderWidth, e.Y);
				focusePoint.Offset(pb_Day.Left, pb_Day.Top);
				Rectangle previousRectangle = this.RectangleToScreen(new Rectangle(vStartingFocusePoint, new Size(pb_Day.Width - vHours.HeaderWidth,
							vPreviousFocusePoint.Y - vStartingFocusePoint.Y)));
				Rectangle actualRectangle = this.RectangleToScreen(new Rectangle(vStartingFocusePoint, new Size(pb_Day.Width - vHours.HeaderWidth,
					focusePoint.Y - vStartingFocusePoint.Y)));
				// Inverting the old band again restores the screen under it. The new band is then
				// inverted and remembered, so the next move can erase it.
				ControlPaint.FillReversibleRectangle(previousRectangle, Color.Black);
				ControlPaint.FillReversibleRectangle(actualRectangle, Color.Black);
				vPreviousFocusePoint = focusePoint;
			}
		}
		
		#endregion

		#region Fonctions

		/// <summary>
		/// Public redraw using a temporary Graphics on the picture box, disposed afterwards.
		/// </summary>
		public void RefreshComponent()
		{
			using (Graphics g = pb_Day.CreateGraphics())
				RefreshComponent(g);
		}

		/// <summary>
		/// Also used by Paint with the event's Graphics. Each call recalculates the layout first.
		/// </summary>
		protected void RefreshComponent(Graphics g)
		{
			foreach (Components.Agenda.Management.DayRectangleInfo dri in vHours.Recalculate())
			{
				System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(dri.Rectangle,
					dri.BackColor, dri.BackColor2, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
				g.FillRectangle(lgb, dri.Rectangle);
				lgb.Dispose();

				switch (dri.Position)
				{
					case Management.MeetingPosition.StartingMeeting:
						g.DrawLine(Pens.Black,
                            dri.Rectangle.Location,
                            new Point(dri.Rectangle.Location.X + vHours.SizeOfComponent.Width,
                                dri.Rectangle.Location.Y));
                        using (SolidBrush brush = new SolidBrush(dri.TextColor)) g.DrawString(dri.Text, dri.TextFont, brush, dri.Rectangle.Location);
						break;
					case Management.MeetingPosition.EndingMeeting:
                        g.DrawLine(Pens.Black,
								new Point(dri.Rectangle.X, dri.Rectangle.Y+vHours.HeaderHeight),
								new Point(dri.Rectangle.X-1 + dri.Rectangle.Width, dri.Rectangle.Y + vHours.HeaderHeight));
						break;
                    case Management.MeetingPosition.OutOfMeeting:
                        using (SolidBrush brush = new SolidBrush(dri.BackColor)) g.FillRectangle(brush, dri.Rectangle);
                        g.DrawLine(dri.BorderPen, dri.Rectangle.Location, new Point(dri.Rectangle.Location.X + dri.Rectangle.Width, dri.Rectangle.Location.Y));
                        g.DrawLine(dri.BorderPen, new Point(dri.Rectangle.X, dri.Rectangle.Y + vHours.HeaderHeight), new Point(dri.Rectangle.X - 1 + dri.Rectangle.Width, dri.Rectangle.Y + vHours.HeaderHeight));
                        using (SolidBrush brush = new SolidBrush(dri.TextColor)) g.DrawString(dri.Text, dri.TextFont, brush, dri.Rectangle.Location);
                        break;
				}
			}
		}

		/// <summary>
		/// Fonction pour le scroll de la molette interceptée dans le dayview
		/// </summary>
		public void Wheel(int _MoveLines)
		{
			// A positive _MoveLines scrolls up one slot height; zero or negative scrolls down one
			// slot height.
			int x;
			int y;
			int z;
			// Absolute values, because AutoScrollPosition reports negative offsets.
			x = Math.Abs(AutoScrollPosition.X);
			y = Math.Abs(AutoScrollPosition.Y);
			// z is the largest accepted offset. For example, a picture box 960 high in a 433-high
			// control gives 528, so moving from 520 down to 540 is ignored.
			z = this.pb_Day.Height - this.Size.Height+1;
			if (_MoveLines > 0)
			{
				this.vScrollDirection = Management.ScrollDirection.Up;
				y -= vHours.HeaderHeight;
			}
			else
			{
				this.vScrollDirection = Management.ScrollDirection.Down;
				y += vHours.HeaderHeight;
			}

			// The move is accepted only for y from -1 to z. Otherwise nothing changes.
			if (y + 1 >= 0 && y <= z)
			{
				vAutoScrollPosition = new Point(x, y);
				vScrolled = true;
				vScrollType = Management.ScrollType.MouseScroll;
				// Refresh leads to Paint, which applies the stored position.
				this.Refresh();
			}
		}

		/// <summary>
		/// Fonction pour centrer l'affichage à l'heure dans la propriété: HourToDisplayFirst
		/// </summary>
		public void DisplayFirstHour()
		{
			// Minutes since midnight divided by slot length gives the slot index. For example,
			// 8:30 is 510 minutes, which with 30-minute slots is index 17, scrolled to 17 times
			// the slot height.
			int minutes = vFirstHourToDisplay.Hour * 60 + vFirstHourToDisplay.Minute;
			int i = minutes / TimeOfMeeting;
			// Accepted up to and including DAYS_PARTS.
			if (i <= Hours.DAYS_PARTS)
			{
				vAutoScrollPosition = new Point(vAutoScrollPosition.X, i * vHours.HeaderHeight);
				vScrolled = true;
				vScrollType = Management.ScrollType.ProgrammingScroll;
				this.Refresh();
			}
		}

		#endregion

		#region Proprietes

		public List<Components.Agenda.Management.MeetingRow> MeetingList
		{
			get
			{
				// Never returns null. When vHours has no list, a new empty one is returned, and
				// items added to it are not stored.
				if (this.vHours.MeetingList == null)
					return new List<Components.Agenda.Management.MeetingRow>();
				else
					return this.vHours.MeetingList;
			}
			set
			{
				// The layout is recalculated at once, but nothing is repainted here.
				this.vHours.MeetingList = value;
				this.vHours.Recalculate();
			}
		}

		[Browsable(false)]
		public DateTime DateToDisplay
		{
			get { return vHours.DateToDisplay; }
			// Forwarded without recalculation. The next RefreshComponent recalculates anyway.
			set { vHours.DateToDisplay = value; }
		}

		[Browsable(false)]
		public static int TimeOfMeeting
		{
			get
			{
				// Minutes per slot: 24 hours split into DAYS_PARTS, times 60, truncated to int.
				// For example, with 48 parts this gives 0.5 hours, so 30.
				float cote = 24;
				cote /= Hours.DAYS_PARTS;	// on obtient les heures en float
				cote *= 60; // on convertit en minutes
				if (cote == 0)
					cote = 1;
				return (int)cote;
			}
		}

		[Category("DayAgenda-Options"), Description("Initialise la première heure à afficher dans le DayAgenda")]
		public DateTime FirstHourToDisplay
		{
			// Read only by DisplayFirstHour, so changing it scrolls nothing until that method is
			// called.
			get { return vFirstHourToDisplay; }
			set { vFirstHourToDisplay = value; }
		}

		/// <summary>
		/// This setter and the ones below store the value in vHours and recalculate at once. The
		/// new look shows on the next repaint.
		/// </summary>
		[Category("DayAgenda-Options"), Description("Initialise la couleur de fond d'un jour sans rendez-vous")]
		public Color NonMeetingBackColor
		{
			get { return this.vHours.NonMeetingBackColor; }
			set { this.vHours.NonMeetingBackColor = value; vHours.Recalculate(); }
		}
		[Category("DayAgenda-Options Color"), Description("Initialise la couleur de fond d'un jour avec rendez-vous")]
		public Color MeetingFadeColorTwo 
		{
			get { return vHours.SecondMeetingBackcolor; }
			set
			{
				vHours.SecondMeetingBackcolor = value;
				vHours.Recalculate();
			}
		}
		[Category("DayAgenda-Options Color"), Description("Initialise la couleur du texte d'une heure avec rendez-vous")]
		public Color MeetingTextColor
		{
			get { return vHours.RdvTextColor; }
			set
			{
				vHours.RdvTextColor = value;
				vHours.Recalculate();
			}
		}
		[Category("DayAgenda-Options"), Description("Initialise la police d'écriture d'une heure avec rendez-vous")]
		public Font MeetingTextFont 
		{
			get { return vHours.RdvTextFont; }
			set
			{
				vHours.RdvTextFont = value;
				vHours.Recalculate();
			}
		}
		[Category("DayAgenda-Options Color"), Description("Initialise la couleur pour le dégradé de couleur d'un rendez-vous")]
		public Color MeetingFadeColorOne
		{
			get { return vHours.FirstMeetingFadeColor; }
			set { vHours.FirstMeetingFadeColor = value; vHours.Recalculate(); }
		}

		#endregion
	}
}
