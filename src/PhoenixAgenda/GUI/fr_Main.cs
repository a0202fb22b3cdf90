/*
 * Main agenda window: a month view filling the form and a day view docked at its right, both fed
 * from the MeetingSet held in vMeetingSet. Load applies the display options, subscribes to option
 * changes and fills the month shown and today's day; a month change refills the month view and a
 * click on a day fills the day view. The handler on the Options singleton is removed when the form
 * closes, and mouse-wheel moves on the form go to the day view.
 */
using System;
using System.Windows.Forms;

using Components.Agenda.GUI;
using PhoenixDLL.Class;

namespace PhoenixAgenda.GUI
{
    /// <summary>
    /// Agenda ("Phoenix - Cala"): les rendez-vous du MeetingSet partagé, par mois et par jour
    /// </summary>
    public partial class fr_Main : Form
    {
        #region Champs

        private MeetingSet vMeetingSet = new MeetingSet();

        #endregion

        #region Constructeur

        public fr_Main()
        {
            InitializeComponent();
            // MouseWheel n'est pas proposé par le concepteur
            this.MouseWheel += new MouseEventHandler(Event_MouseWheel);
        }

        #endregion

        #region Evenements

        private void Event_Load(object sender, EventArgs e)
        {
            this.ApplyOptions();
            // Options.Instance outlives this form, so this handler is removed again in
            // Event_FormClosed.
            Options.Instance.OptionChanged += new OnOptionChangedHandler(Event_OptionChanged);
            this.ShowMonth();
            // The day view opens on today, whatever month the month view shows.
            this.ShowDay(DateTime.Today);
        }

        private void Event_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate on the same method and target compares equal, so this removes the one
            // added at load.
            Options.Instance.OptionChanged -= new OnOptionChangedHandler(Event_OptionChanged);
        }

        private void Event_OptionChanged(object sender, EventArgs e)
        {
            this.ApplyOptions();
        }

        private void Event_MonthChanged(object sender, MonthEventArgs e)
        {
            this.ShowMonth();
        }

        private void Event_ClickedOnDay(object sender, DayEventArgs e)
        {
            this.ShowDay(e.Date);
        }

        private void Event_MouseWheel(object sender, MouseEventArgs e)
        {
            this.da_Day.Wheel(e.Delta);
        }

        #endregion

        #region Fonctions

        private void ShowMonth()
        {
            // Only the meetings of the displayed year and month are passed to the month view.
            this.ma_Month.MeetingList = vMeetingSet.Seek(this.ma_Month.DateToDisplay.Year, this.ma_Month.DateToDisplay.Month);
        }

        private void ShowDay(DateTime _Date)
        {
            // Date and meetings are set first, so the refresh that follows already has the new
            // day's data.
            this.da_Day.DateToDisplay = _Date;
            this.da_Day.MeetingList = vMeetingSet.Seek(_Date);
            this.da_Day.RefreshComponent();
            this.da_Day.DisplayFirstHour();
        }

        /// <summary>
        /// Couleurs, polices et première heure des deux agendas, prises dans les options
        /// </summary>
        private void ApplyOptions()
        {
            Options opt = Options.Instance;
            this.ma_Month.HeaderBackColor = opt.HeaderBackColor;
            this.ma_Month.HeaderTextColor = opt.HeaderTextColor;
            this.ma_Month.HeaderTextFont = opt.HeaderTextFont;
            this.ma_Month.HeaderDayBackColor = opt.HeaderDayBackColor;
            this.ma_Month.HeaderDayTextColor = opt.HeaderDayTextColor;
            this.ma_Month.HeaderDayTextFont = opt.HeaderDayTextFont;
            this.ma_Month.DaysBackColor = opt.DaysBackColor;
            this.ma_Month.DaysTextColor = opt.DaysTextColor;
            this.ma_Month.DaysBorderColor = opt.DaysBorderColor;
            this.ma_Month.DaysNonInMonthColor = opt.DaysNonInMonthColor;
            this.ma_Month.DaysTextFont = opt.DaysTextFont;
            this.ma_Month.TodayBackColor = opt.TodayBackColor;
            this.da_Day.NonMeetingBackColor = opt.NonMeetingBackColor;
            this.da_Day.MeetingTextColor = opt.MeetingTextColor;
            this.da_Day.MeetingTextFont = opt.MeetingTextFont;
            this.da_Day.FirstHourToDisplay = opt.FirstHourToDisplayDateTime;
            this.da_Day.MeetingFadeColorOne = opt.FirstMeetingFadeColor;
            this.da_Day.MeetingFadeColorTwo = opt.SecondMeetingFadeColor;
            this.da_Day.Refresh();
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Les rendez-vous affichés, partagés avec le Commander
        /// </summary>
        public MeetingSet MeetingSet
        {
            get { return vMeetingSet; }
            // Only swaps the set: the views keep their current lists until the next month change
            // or day click.
            set { vMeetingSet = value; }
        }

        #endregion
    }
}
