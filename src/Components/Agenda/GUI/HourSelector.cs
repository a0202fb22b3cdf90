/*
 * Draws and edits a time of day in a double-buffered control: the top half holds 24 hour cells,
 * the bottom half one cell per minutes step. GetHourCells and GetMinuteCells both build their
 * cells through GetCells from the current size, SelectedHour and step, so painting and hit-testing
 * share the same layout. A mouse click finds the cell under the pointer and rebuilds SelectedHour
 * from it, and each property setter invalidates the control to repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Components.Agenda.Management;

namespace Components.Agenda.GUI
{
	/// <summary>
	/// Sélection d'une heure : une case par heure en haut, une case par pas de minutes en bas
	/// </summary>
	public partial class HourSelector : UserControl
	{
		#region Déclarations

		/// <summary>
		/// Cells per row; a set with more cells wraps onto further rows.
		/// </summary>
		private const int COLUMNS = 12;

		private DateTime vSelectedHour;
		private MinutesSelection vMinutesSelection = MinutesSelection.Quarter;
		private Color vHourBackColor = Color.White;
		private Color vHourBackColor2 = Color.Silver;
		private Color vMinuteBackColor = Color.White;
		private Color vMinuteBackColor2 = Color.Silver;

		#endregion

		#region Constructeur

		public HourSelector()
		{
			InitializeComponent();
			// Cell sizes follow the control size, so ResizeRedraw repaints on every resize, and
			// double buffering keeps the many fills from flickering.
			this.SetStyle(
					ControlStyles.UserPaint |
					ControlStyles.AllPaintingInWmPaint |
					ControlStyles.DoubleBuffer |
					ControlStyles.ResizeRedraw, true);
		}

		#endregion

		#region Evenements

		private void Event_Paint(object sender, PaintEventArgs e)
		{
			List<HourRectangleInfo> cells = GetHourCells();
			cells.AddRange(GetMinuteCells());
			StringFormat center = new StringFormat();
			center.Alignment = StringAlignment.Center;
			center.LineAlignment = StringAlignment.Center;
			// Each cell gets a vertical gradient, then its border, then its text centred in the
			// same rectangle.
			foreach (HourRectangleInfo hri in cells)
			{
				using (LinearGradientBrush lgb = new LinearGradientBrush(hri.Rectangle, hri.BackColor, hri.BackColor2, LinearGradientMode.Vertical))
					e.Graphics.FillRectangle(lgb, hri.Rectangle);
				e.Graphics.DrawRectangle(hri.BorderPen, hri.Rectangle);
				using (SolidBrush textBrush = new SolidBrush(hri.TextColor))
					e.Graphics.DrawString(hri.Text, hri.TextFont, textBrush, hri.Rectangle, center);
			}
		}

		private void Event_MouseDown(object sender, MouseEventArgs e)
		{
			// A click on an hour keeps the minutes, a click on a minute keeps the hour.
			List<HourRectangleInfo> hours = GetHourCells();
			// The hour and minute halves don't overlap, so at most one of the two loops matches a
			// given point; the SelectedHour setter then repaints.
			for (int i = 0; i < hours.Count; i++)
				if (hours[i].Rectangle.Contains(e.Location))
					SelectedHour = vSelectedHour.Date.AddHours(i).AddMinutes(vSelectedHour.Minute);

			List<HourRectangleInfo> minutes = GetMinuteCells();
			// Cell i stands for i * step minutes: with a 15-minute step, the cell i = 3 sets 45
			// minutes.
			for (int i = 0; i < minutes.Count; i++)
				if (minutes[i].Rectangle.Contains(e.Location))
					SelectedHour = vSelectedHour.Date.AddHours(vSelectedHour.Hour).AddMinutes(i * GetStep());
		}

		#endregion

		#region Fonctions

		private int GetStep()
		{
			switch (vMinutesSelection)
			{
				case MinutesSelection.FiveMinutes: return 5;
				case MinutesSelection.Quarter: return 15;
				case MinutesSelection.HalfAnHour: return 30;
				// Any other value falls back to one-minute steps, giving 60 minute cells over five
				// rows.
				default: return 1;
			}
		}

		/// <summary>
		/// Cases des heures, sur la moitié haute
		/// </summary>
		private List<HourRectangleInfo> GetHourCells()
		{
			return GetCells(new Rectangle(0, 0, Width, Height / 2), 24, 1, vSelectedHour.Hour,
				vHourBackColor, vHourBackColor2, "h");
		}

		/// <summary>
		/// Cases des minutes, sur la moitié basse. Aucune n'est mise en avant si les minutes
		/// choisies ne tombent pas sur le pas.
		/// </summary>
		private List<HourRectangleInfo> GetMinuteCells()
		{
			int step = GetStep();
			// Index of the highlighted cell: with step 15, minute 45 gives 3, while minute 40
			// leaves 10 over and gives -1, which matches no cell.
			int selected = vSelectedHour.Minute % step == 0 ? vSelectedHour.Minute / step : -1;
			// Height - Height / 2 gives the bottom half the odd pixel, so with a height of 287 the
			// halves are 143 and 144.
			return GetCells(new Rectangle(0, Height / 2, Width, Height - Height / 2), 60 / step, step, selected,
				vMinuteBackColor, vMinuteBackColor2, "");
		}

		/// <summary>
		/// _Count cases de valeurs 0, _Step, 2*_Step... rangées par lignes de 12 dans _Area
		/// </summary>
		private List<HourRectangleInfo> GetCells(Rectangle _Area, int _Count, int _Step, int _Selected, Color _BackColor, Color _BackColor2, string _Suffix)
		{
			int columns = Math.Min(_Count, COLUMNS);
			// Rounds up: 24 cells give 2 rows, 4 cells give 1.
			int rows = (_Count + COLUMNS - 1) / COLUMNS;
			// Integer division: a 481-pixel width over 12 columns gives 40-pixel cells and leaves
			// 1 pixel unused at the right.
			int width = _Area.Width / columns;
			int height = _Area.Height / rows;
			List<HourRectangleInfo> cells = new List<HourRectangleInfo>();
			for (int i = 0; i < _Count; i++)
			{
				HourRectangleInfo hri = new HourRectangleInfo();
				// One pixel smaller than its slot so the border drawn in Event_Paint, which covers
				// width + 1 pixels, stays inside the slot.
				hri.Rectangle = new Rectangle(_Area.X + (i % columns) * width, _Area.Y + (i / columns) * height, width - 1, height - 1);
				// Hour 9 reads "09h"; with step 15 the cell i = 3 reads "45".
				hri.Text = (i * _Step).ToString("00") + _Suffix;
				hri.BackColor = _BackColor;
				hri.BackColor2 = _BackColor2;
				if (i == _Selected)
				{
					hri.BackColor = SystemColors.Highlight;
					hri.BackColor2 = SystemColors.Highlight;
					hri.TextColor = SystemColors.HighlightText;
					hri.TextFont = new Font(hri.TextFont, FontStyle.Bold);
				}
				cells.Add(hri);
			}
			return cells;
		}

		#endregion

		#region Propriétés

		[Category("Options")]
		[Description("Initialise l'heure sélectionnée")]
		public DateTime SelectedHour
		{
			get { return vSelectedHour; }
			set
			{
				vSelectedHour = value;
				Invalidate();
			}
		}

		[Category("Options")]
		[Description("Initialise le pas des minutes proposées")]
		public MinutesSelection MinutesSelection
		{
			get { return vMinutesSelection; }
			set
			{
				vMinutesSelection = value;
				Invalidate();
			}
		}

		[Category("Options")]
		[Description("Initialise la couleur de fond des heures")]
		public Color HourBackColor
		{
			get { return vHourBackColor; }
			set { vHourBackColor = value; Invalidate(); }
		}

		[Category("Options")]
		[Description("Initialise la seconde couleur (dégradé) des heures")]
		public Color HourBackColor2
		{
			get { return vHourBackColor2; }
			set { vHourBackColor2 = value; Invalidate(); }
		}

		[Category("Options")]
		[Description("Initialise la couleur de fond des minutes")]
		public Color MinuteBackColor
		{
			get { return vMinuteBackColor; }
			set { vMinuteBackColor = value; Invalidate(); }
		}

		[Category("Options")]
		[Description("Initialise la seconde couleur (dégradé) des minutes")]
		public Color MinuteBackColor2
		{
			get { return vMinuteBackColor2; }
			set { vMinuteBackColor2 = value; Invalidate(); }
		}

		#endregion
	}
}
