/*
 * Describes one drawable cell through its bounds, text, font, colors and border pen, with month
 * and day variants that add their own position data. The base constructor gives every cell a white
 * background, black text, a silver border and its own new font and pen.
 */
using System.Drawing;

namespace Components.Agenda.Management
{
	/// <summary>
	/// Informations d'un Rectangle
	/// </summary>
	public class RectangleInfo
	{
        #region Variables

		public Rectangle Rectangle;
		public string Text;
		public Font TextFont;
		public Color TextColor;
		public Color BackColor;
        public Pen BorderPen;

        #endregion

        #region Construteurs

        public RectangleInfo()
        {
            this.BackColor = Color.White;
			this.Rectangle = new System.Drawing.Rectangle ();
			this.TextFont = new System.Drawing.Font("Times new Roman" , 12);
			this.TextColor = System.Drawing.Color.Black;
			this.BorderPen = new System.Drawing.Pen(System.Drawing.Color.Silver);
			this.Text = "";
        }

        #endregion
	}

    /// <summary>
    /// Informations d'un Rectangle dans le Mois
    /// </summary>
    public class MonthRectangleInfo : RectangleInfo
    {
        /// <summary>
        /// Not set by the constructor, so it starts at Before, the first enum value.
        /// </summary>
        public CasePositionInMonth Position;
        public string DayNumber;

        public MonthRectangleInfo()
        {
            this.DayNumber = "";
        }
    }

    /// <summary>
    /// Informations d'un Rectangle dans la journée
    /// </summary>
    public class DayRectangleInfo : RectangleInfo
    {
        /// <summary>
        /// Starts at OutOfMeeting, the first value, which is the branch ImgHours uses to paint
        /// header cells.
        /// </summary>
        public MeetingPosition Position;
        public Color BackColor2;
        /// <summary>
        /// Stays 0 unless Recalculate copies a meeting's ID into a meeting cell.
        /// </summary>
        public int IDMeeting;

        public DayRectangleInfo()
        {
        }
    }
}
