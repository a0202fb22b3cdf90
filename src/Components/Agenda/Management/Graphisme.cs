/*
 * Declares small data types for the agenda: a rectangle with a second gradient color, a meeting's
 * time span, two internal scroll enums, and the delegates for day clicks and month changes.
 */
using System;
using System.Drawing;
using Components.Agenda.Management;
using System.Drawing.Drawing2D;

namespace Components.Agenda.Management
{
    /// <summary>
    /// Représente un Rectangle
    /// </summary>
    public class HourRectangleInfo : RectangleInfo
    {
        public Color BackColor2;

        public HourRectangleInfo()
        {
            // Only the second gradient color is set here; the RectangleInfo constructor supplies
            // the other defaults.
            this.BackColor2 = Color.Silver;
        }
    }

    /// <summary>
    /// Informations d'un rendez-vous
    /// </summary>
    public struct MeetingInfo
    {
        /// <summary>
        /// Creating, Start, End and Identifiant together describe one meeting, and the struct's
        /// defaults are false, DateTime's default value and 0.
        /// </summary>
        public bool Creating;
        public DateTime Start;
        public DateTime End;
        public int Identifiant;
    }

    internal enum ScrollDirection
    {
        Up = 1,
        Down = -1
    }

    internal enum ScrollType
    {
        MouseScroll = 0,
        ProgrammingScroll = 1
    }
}

namespace Components.Agenda.GUI
{
    public delegate void ClickedOnDayHandler(object sender, DayEventArgs e);

    public delegate void MonthChangedHandler(object sender, MonthEventArgs e);
}
