/*
 * Exercises the agenda, splash, editor and meeting-set components directly, without the main
 * program. Each test builds a control, feeds it MeetingRow lists or dates, then drives it by
 * invoking its private mouse handlers through TestEnv.Invoke and reading private fields such as
 * vDays, vHours and vHeader. Modal editors and dialogs are answered by Modal.Run callbacks, and
 * painting is checked by drawing into bitmaps and sampling pixels. The helpers at the end turn
 * half-hour slot numbers into pixel rows (25 pixels per slot, 48 slots per day), build rows and
 * supply the services a PropertyGrid would.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Components.Agenda.GUI;
using Components.Agenda.Management;
using Components.SplashBar;
using Components.TypeEditors;
using Components.TypeEditors.GUI;
using Xunit;

namespace Phoenix.Tests
{
    /// <summary>
    /// The Components library and Utils, through the controls' own handlers.
    /// </summary>
    public class ComponentsTests
    {
        /// <summary>
        /// A fixed Tuesday, so the day and slot layouts do not depend on today.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 3, 5);

        /// <summary>
        /// Five meetings: three in December 2024 (two on the 5th, one on the 31st), one in November
        /// and one a year earlier. The month grid must count only December's.
        /// </summary>
        [Fact]
        public void MonthAgenda_ShowsTheMonthWithMeetingCounts()
        {
            MonthAgenda agenda = new MonthAgenda();
            agenda.MeetingList = new List<MeetingRow> { Row(1, "a", new DateTime(2024, 12, 5, 9, 0, 0)),
                Row(2, "b", new DateTime(2024, 12, 5, 14, 0, 0)), Row(3, "c", new DateTime(2024, 12, 31, 10, 0, 0)),
                Row(4, "d", new DateTime(2024, 11, 5, 9, 0, 0)), Row(5, "e", new DateTime(2023, 12, 5, 9, 0, 0)) };
            agenda.DateToDisplay = new DateTime(2024, 12, 20);
            // vHeader's second cell carries the month title.
            Assert.Equal("Décembre 2024", Header(agenda).DayNumber);

            Days days = (Days)TestEnv.Private(agenda, "vDays");
            days.Date = agenda.DateToDisplay;
            // 1 December 2024 is a Sunday: six grey cells before it, Monday first.
            Assert.Equal(new[] { "", "1", "5", "31", "" }, new[] { 5, 6, 10, 36, 37 }.Select(i => days[i].DayNumber));
            // Cell 5 is the last grey cell before the month and cell 37 the first one after it:
            // the 1st sits at cell 6, so the 31st is at cell 36.
            Assert.Equal(new[] { CasePositionInMonth.Before, CasePositionInMonth.After }, new[] { days[5].Position, days[37].Position });
            // Cells 10 (the 5th) and 36 (the 31st) carry the counts, two meetings and one.
            Assert.Equal(new[] { "2 rdv", "1 rdv" }, new[] { days[10].Text, days[36].Text });
            // Only two of the 42 cells show text: the November meeting and the one from the year
            // before are not counted.
            Assert.Equal(2, Enumerable.Range(0, 42).Count(i => days[i].Text != ""));

            // A month that starts on a Monday has no grey cell before it; December's counts are gone.
            days.Date = new DateTime(2024, 4, 1);
            // April 2024 starts on a Monday, so cell 0 holds the 1st.
            Assert.Equal("1", days[0].DayNumber);
            // April's 30 days fill cells 0 to 29, so cell 30 is the first cell after the month.
            Assert.Equal(CasePositionInMonth.After, days[30].Position);
            // Setting Date cleared December's counts, and no meeting falls in April.
            Assert.Equal(0, Enumerable.Range(0, 42).Count(i => days[i].Text != ""));
        }

        /// <summary>
        /// A new agenda shows the current month. Today's cell is painted in TodayBackColor and no
        /// other cell is; one month later no cell is marked and TodayIndex is -1.
        /// </summary>
        [Fact]
        public void MonthAgenda_MarksTodayOnlyInTheCurrentMonth()
        {
            MonthAgenda agenda = new MonthAgenda();
            Days days = (Days)TestEnv.Private(agenda, "vDays");

            Assert.Equal(new[] { DateTime.Today.Day.ToString() }, Marked(agenda));
            Assert.True(days.IsActualMonth);
            // TodayIndex points at the cell whose number is today's.
            Assert.Equal(DateTime.Today.Day.ToString(), days[days.TodayIndex].DayNumber);

            // Moves the displayed month forward by one.
            agenda.MoveMonth(1);
            Assert.Empty(Marked(agenda));
            Assert.False(days.IsActualMonth);
            Assert.Equal(-1, days.TodayIndex);
        }

        /// <summary>
        /// The points 25 and width - 25 on the top row hit the back and forward arrows; a grey cell
        /// before the month goes back and one after it goes forward. Each move raises MonthChanged,
        /// and CurrentDate is the date then shown: February, March, February, March.
        /// </summary>
        [Fact]
        public void MonthAgenda_ArrowsAndGreyCellsMoveAMonth()
        {
            MonthAgenda agenda = new MonthAgenda();
            agenda.DateToDisplay = new DateTime(2024, 3, 15);
            List<DateTime> shown = new List<DateTime>();
            agenda.MonthChanged += delegate (object s, MonthEventArgs e) { shown.Add(e.CurrentDate); };
            int width = ((Control)TestEnv.Private(agenda, "pb_Agenda")).Width;

            Click(agenda, new Point(25, 20));
            Click(agenda, new Point(width - 25, 20));
            // Cells is read after the earlier clicks, so these grey cells belong to March again.
            Click(agenda, Center(Cells(agenda).First(c => c.Position == CasePositionInMonth.Before).Rectangle));
            Click(agenda, Center(Cells(agenda).Last(c => c.Position == CasePositionInMonth.After).Rectangle));

            DateTime feb = new DateTime(2024, 2, 15), mar = new DateTime(2024, 3, 15);
            // The 15th is kept as the day through every move.
            Assert.Equal(new[] { feb, mar, feb, mar }, shown);
            Assert.Equal(mar, agenda.DateToDisplay);
        }

        /// <summary>
        /// A left click on the 5th raises ClickedOnDay with that date. A right click on the 6th
        /// raises nothing, and neither click changes the month.
        /// </summary>
        [Fact]
        public void MonthAgenda_ClickOnADayRaisesClickedOnDay()
        {
            MonthAgenda agenda = new MonthAgenda();
            agenda.DateToDisplay = new DateTime(2024, 3, 15);
            List<DateTime> clicked = new List<DateTime>();
            int changes = 0;
            agenda.ClickedOnDay += delegate (object s, DayEventArgs e) { clicked.Add(e.Date); };
            agenda.MonthChanged += delegate { changes++; };

            Click(agenda, Center(Cells(agenda).Single(c => c.DayNumber == "5").Rectangle));
            Click(agenda, Center(Cells(agenda).Single(c => c.DayNumber == "6").Rectangle), MouseButtons.Right);

            Assert.Equal(new[] { new DateTime(2024, 3, 5) }, clicked);
            Assert.Equal(0, changes);
        }

        /// <summary>
        /// Clicking the title opens the date selector preset to March 2024. Choosing index 11 and
        /// year 2030 shows 1 December 2030 and raises one MonthChanged, whose CurrentDate is the
        /// new date and whose NewDate is the old one.
        /// </summary>
        [Fact]
        public void MonthAgenda_TitleOpensDateSelectorAndShowsTheChosenMonth()
        {
            MonthAgenda agenda = new MonthAgenda();
            agenda.DateToDisplay = new DateTime(2024, 3, 15);
            string opened = null;
            List<string> changes = new List<string>();
            agenda.MonthChanged += delegate (object s, MonthEventArgs e) { changes.Add(e.CurrentDate.ToString("yyyy-MM-dd") + " < " + e.NewDate.ToString("yyyy-MM-dd")); };

            // The click shows the selector as a dialog, and Modal.Run hands that dialog to the
            // callback.
            Modal.Run(() => Click(agenda, Center(Header(agenda).Rectangle)), f =>
            {
                ComboBox month = (ComboBox)TestEnv.Private(f, "cb_Month");
                NumericUpDown year = (NumericUpDown)TestEnv.Private(f, "nud_Year");
                opened = month.Text + " " + year.Value;
                // Index 11 is the twelfth entry, December, as the result below shows.
                month.SelectedIndex = 11;
                year.Value = 2030;
                ((Button)TestEnv.Private(f, "btn_OK")).PerformClick();
            });

            Assert.Equal("Mars 2024", opened);
            // The chosen month is shown from its first day, not from the 15th.
            Assert.Equal(new DateTime(2030, 12, 1), agenda.DateToDisplay);
            Assert.Equal("Décembre 2030", Header(agenda).DayNumber);
            // The agenda window refreshes its meetings on MonthChanged, as for the arrows.
            Assert.Equal(new[] { "2030-12-01 < 2024-03-15" }, changes);
        }

        /// <summary>
        /// A runs 9h00 to 10h00 and B 9h30 to 10h30, so they share slot 19. C takes the single
        /// half-hour slot 28 at 14h00, and D is on the next day and is dropped.
        /// </summary>
        [Fact]
        public void DayAgenda_ShowsTheDayInHalfHourSlotsOverlapsSideBySide()
        {
            DayAgenda day = NewDay(Row(1, "A", Day.AddHours(9), 60), Row(2, "B", Day.AddHours(9.5), 60),
                Row(3, "C", Day.AddHours(14)), Row(4, "D", Day.AddDays(1).AddHours(9)));
            Hours hours = (Hours)TestEnv.Private(day, "vHours");

            // Hour keeps only the day's meetings, in start order.
            Assert.Equal(new[] { 1, 2, 3 }, hours.Hour.Select(m => m.IDMeeting));
            // Slot 19 starts 19 * 25 pixels down; rectangles with IDMeeting 0 are free slots.
            List<DayRectangleInfo> at930 = hours.ListToDraw.Where(r => r.Rectangle.Y == 19 * 25 && r.IDMeeting != 0)
                .OrderBy(r => r.Rectangle.X).ToList();
            Assert.Equal(new[] { 1, 2 }, at930.Select(r => r.IDMeeting));
            // The two overlapping rectangles touch, B starting where A ends, side by side.
            Assert.Equal(at930[0].Rectangle.Right, at930[1].Rectangle.X);
            // A's title is in its first slot, 18; in slot 19 the right-hand rectangle shows B's
            // title.
            Assert.Equal(new[] { "A", "B" }, new[] { hours.ListToDraw.Single(r => r.IDMeeting == 1 && r.Rectangle.Y == 18 * 25).Text, at930[1].Text });
            DayRectangleInfo c = hours.ListToDraw.Single(r => r.IDMeeting == 3);
            // C is one slot high: y 700, height 25.
            Assert.Equal(new object[] { 28 * 25, 25, "C" }, new object[] { c.Rectangle.Y, c.Rectangle.Height, c.Text });
        }

        [Fact]
        public void DayAgenda_ShortAndLateMeetingsKeepASlot()
        {
            // Two meetings inside the 09h00 slot, one till midnight.
            DayAgenda day = NewDay(Row(1, "A", Day.AddHours(9), 20), Row(2, "B", Day.AddHours(9.4), 10),
                Row(3, "C", Day.AddHours(14)), Row(4, "D", Day.AddHours(23), 60));
            List<DayRectangleInfo> cells = ((Hours)TestEnv.Private(day, "vHours")).ListToDraw.Where(r => r.Rectangle.X > 0).ToList();

            // A (9h00 for 20 minutes) and B (9h24 for 10 minutes) both land in slot 18 although
            // neither fills it. D, from 23h00 to midnight, covers the last two slots, 46 and 47.
            Assert.Equal(new[] { "1:18", "2:18", "3:28", "4:46", "4:47" },
                cells.Where(r => r.IDMeeting != 0).Select(r => r.IDMeeting + ":" + r.Rectangle.Y / 25));
            // Every other one of the 48 slots gets exactly one free rectangle, in order.
            Assert.Equal(Enumerable.Range(0, 48).Except(new[] { 18, 28, 46, 47 }),
                cells.Where(r => r.IDMeeting == 0).Select(r => r.Rectangle.Y / 25));
        }

        /// <summary>
        /// Slot 10 starts at 5h00 and slot 12 at 6h00, so the press in slot 10 and release in slot
        /// 12 ask for a meeting from 5h00 to 6h00.
        /// </summary>
        [Fact]
        public void DayAgenda_DragDownFromAFreeSlotAsksAMeeting()
        {
            DayAgenda day = NewDay();
            List<MeetingEventArgs> asked = new List<MeetingEventArgs>();
            day.MeetingAsked += delegate (object s, MeetingEventArgs e) { asked.Add(e); };

            Drag(day, 10, 12);
            // Released right of the day, outside every slot: no range, nothing asked.
            Mouse(day, "Event_MouseDown", 100, 5 * 25 + 12);
            // The release falls past the day's width, so only the first drag's request is recorded
            // and Single holds.
            Mouse(day, "Event_MouseUp", ((Hours)TestEnv.Private(day, "vHours")).SizeOfComponent.Width + 50, 20 * 25 + 12);

            Assert.Equal(new[] { Day.AddHours(5), Day.AddHours(6) }, new[] { asked.Single().StartingHour, asked.Single().EndingHour });
        }

        /// <summary>
        /// Both clicks stay in slot 19, where A and B overlap: x 60 hits the left rectangle (A) and
        /// width - 10 the right one (B). The request carries A's own hours, not the slot's.
        /// </summary>
        [Fact]
        public void DayAgenda_ClickOnAMeetingAsksItsModification()
        {
            DayAgenda day = NewDay(Row(1, "A", Day.AddHours(9), 60), Row(2, "B", Day.AddHours(9.5), 60));
            List<MeetingModificationEventArgs> asked = new List<MeetingModificationEventArgs>();
            day.MeetingModificationAsked += delegate (object s, MeetingModificationEventArgs e) { asked.Add(e); };
            int width = ((Hours)TestEnv.Private(day, "vHours")).SizeOfComponent.Width;

            Drag(day, 19, 19, 60);
            Drag(day, 19, 19, width - 10);

            Assert.Equal(new[] { 1, 2 }, asked.Select(e => e.IDMeeting));
            Assert.Equal(new[] { Day.AddHours(9), Day.AddHours(10) }, new[] { asked[0].StartingHour, asked[0].EndingHour });
        }

        /// <summary>
        /// A release above the press (30 to 28), a click in a free slot (5 to 5) and a right-button
        /// press on C's slot must raise neither event.
        /// </summary>
        [Fact]
        public void DayAgenda_BackwardDragFreeClickAndRightButtonAskNothing()
        {
            DayAgenda day = NewDay(Row(3, "C", Day.AddHours(14)));
            int raised = 0;
            day.MeetingAsked += delegate { raised++; };
            day.MeetingModificationAsked += delegate { raised++; };

            Drag(day, 30, 28);
            Drag(day, 5, 5);
            Drag(day, 28, 28, 100, MouseButtons.Right);

            Assert.Equal(0, raised);
        }

        [Fact]
        public void DayAgenda_DisplayFirstHourScrollsToIt()
        {
            // Scrolling needs a shown and laid-out control, so the agenda sits in a form that is
            // shown and pumped before the call.
            using (Form form = new Form())
            {
                DayAgenda day = new DayAgenda();
                form.Controls.Add(day);
                form.Show();
                Application.DoEvents();
                // Only the time of day is used: 10h00 is slot 20, 500 pixels down.
                day.FirstHourToDisplay = new DateTime(1, 1, 1, 10, 0, 0);
                day.DisplayFirstHour();
                // The scroll is applied by the next paint of the day.
                Application.DoEvents();
                // AutoScrollPosition is negative once the control is scrolled down.
                Assert.Equal(20 * 25, -day.AutoScrollPosition.Y);
            }
        }

        /// <summary>
        /// The hour editor opens fr_HourSelector on "08:30"; the two clicks pick hour 14 and minute
        /// 30, and OK returns that time. Cancel after a click returns the value passed in,
        /// unchanged.
        /// </summary>
        [Fact]
        public void HourSelector_PicksHourAndMinutesOkGivesThemCancelLeavesTheValue()
        {
            UIHourEditor editor = new UIHourEditor();
            object result = null;
            // fr_HourSelector proposes minutes by half hours: two minute cells, 00 and 30 (the last).
            Modal.Run(() => result = editor.EditValue(null, new Services(), "08:30"), f =>
            {
                HourSelector hs = (HourSelector)TestEnv.Private(f, "hs_Selection");
                // The width is split into 12 columns; this point is in the third column, a quarter
                // of the way down.
                Mouse(hs, "Event_MouseDown", 2 * (hs.Width / 12) + 5, hs.Height / 4 + 5);
                Mouse(hs, "Event_MouseDown", hs.Width - 5, hs.Height / 2 + 5);
                ((Button)TestEnv.Private(f, "btn_OK")).PerformClick();
            });
            // Compared as ToShortTimeString text, so the expected value follows the current
            // culture.
            Assert.Equal(new DateTime(1, 1, 1, 14, 30, 0).ToShortTimeString(), result);

            Modal.Run(() => result = editor.EditValue(null, new Services(), "08:30"), f =>
            {
                HourSelector hs = (HourSelector)TestEnv.Private(f, "hs_Selection");
                Mouse(hs, "Event_MouseDown", 5, 5);
                // Closes the selector with Cancel after the click.
                Modal.Close(DialogResult.Cancel)(f);
            });
            Assert.Equal("08:30", result);
        }

        /// <summary>
        /// Through the UITypeEditor, the edited text comes back and the font button is hidden.
        /// Shown directly with IsFontSelectable, the form's font button opens a FontDialog, and the
        /// font chosen there becomes SelectedFont.
        /// </summary>
        [Fact]
        public void LongTextEditor_ReturnsTheEditedTextAndGivesAFontWhenSelectable()
        {
            UILongTextEditor editor = new UILongTextEditor();
            object result = null;
            bool fontButton = true;
            Modal.Run(() => result = editor.EditValue(null, new Services(), "ancien"), f =>
            {
                fontButton = ((Button)TestEnv.Private(f, "btn_Font")).Visible;
                ((fr_LongTextEditor)f).SelectedText = "nouveau";
                ((Button)TestEnv.Private(f, "btn_OK")).PerformClick();
            });
            Assert.Equal("nouveau", result);
            // Read inside the dialog; the editor leaves fonts off, so the button was hidden.
            Assert.False(fontButton);

            fr_LongTextEditor form = new fr_LongTextEditor();
            form.IsFontSelectable = true;
            // The font dialog is opened from a posted call, so the answers stay free to handle it.
            Modal.Run(() => form.ShowDialog(), f => f.BeginInvoke((Action)delegate
            {
                ((Button)TestEnv.Private(f, "btn_Font")).PerformClick();
                ((Button)TestEnv.Private(f, "btn_OK")).PerformClick();
            }), fd =>
            {
                ((FontDialog)TestEnv.Private(form, "fd_Font")).Font = new Font("DejaVu Serif", 20);
                // The answer to the second dialog sets the font on the form's own FontDialog, then
                // closes it with OK.
                fd.DialogResult = DialogResult.OK;
            });
            Assert.Equal(new object[] { "DejaVu Serif", 20f }, new object[] { form.SelectedFont.Name, form.SelectedFont.Size });
        }

        [Fact]
        public void SplashBar_RunsOnItsThreadAndLogsErrors()
        {
            FieldInfo reference = typeof(SplashBar).GetField("Ref", BindingFlags.NonPublic | BindingFlags.Static);
            // Ref is cleared so that the first CloseSplash finds no splash.
            reference.SetValue(null, null);
            string log = Path.Combine(TestEnv.Folder, "Phoenix.log");
            // Lines already in the log are skipped, so only this test's line is checked.
            int lines = File.Exists(log) ? File.ReadAllLines(log).Length : 0;

            SplashBar.CloseSplash();
            Assert.Contains("[Error] SplashBar.CloseSplash()", File.ReadAllLines(log).Skip(lines).Single());

            // A shown splash owns its progress bar on another thread, takes steps sent straight
            // away and is disposed on close.
            SplashBar.ShowSplash(3, 0, 1);
            SplashBar splash = (SplashBar)reference.GetValue(null);
            // The bar is made on the splash thread before ShowSplash returns, so Invoke goes there.
            Assert.True(((ProgressBar)TestEnv.Private(splash, "pb_ProgessBar")).InvokeRequired);
            // Straight after ShowSplash, as Program.Main does: the steps must reach the bar.
            SplashBar.PerformStep();
            // Two steps take the bar from 0 to 2.
            SplashBar.PerformStep();
            Assert.Equal(2, ((ProgressBar)TestEnv.Private(splash, "pb_ProgessBar")).Value);
            SplashBar.CloseSplash();
            // CloseSplash disposes the splash.
            Assert.True(splash.IsDisposed);

            // Shown again, a new splash takes the steps.
            SplashBar.ShowSplash(3, 0, 1);
            // A second ShowSplash makes a new splash, with its own bar counting from 0.
            splash = (SplashBar)reference.GetValue(null);
            SplashBar.PerformStep();
            // One step on the new bar gives 1, so no steps carried over from the first splash.
            Assert.Equal(1, ((ProgressBar)TestEnv.Private(splash, "pb_ProgessBar")).Value);
            SplashBar.CloseSplash();
            Assert.True(splash.IsDisposed);
        }

        /// <summary>
        /// A one-hour meeting at 10h00 covers slots 20 and 21. The image is 300 wide and 48 * 25
        /// high, whatever height SizeOfComponent gives; a pixel in slot 21 is reddish and one in
        /// free slot 5 at x 150 is white.
        /// </summary>
        [Fact]
        public void ImgHours_DrawRendersTheDayToABitmap()
        {
            ImgHours img = new ImgHours();
            img.DateToDisplay = Day;
            img.MeetingList = new List<MeetingRow> { Row(1, "A", Day.AddHours(10), 60) };
            img.SizeOfComponent = new Size(300, 10);

            Assert.Equal(new Size(300, 48 * 25), img.Image.Size);
            Color meeting = img.Image.GetPixel(55, 21 * 25 + 12);
            Assert.True(meeting.R > 200 && meeting.G < 150, meeting.ToString());
            Assert.Equal(Color.White.ToArgb(), img.Image.GetPixel(150, 5 * 25 + 12).ToArgb());
        }

        /// <summary>
        /// Add keeps MeetingList in start order, across years. Seek finds by ID, by year and month,
        /// by day or by date; Modify replaces the row with the same ID and Remove matches on ID
        /// alone. Sort reorders a list that was assigned unsorted.
        /// </summary>
        [Fact]
        public void RootMeetingSet_SeeksAddsInStartOrderRemovesModifies()
        {
            Set set = new Set();
            set.Add(Row(2, "b", new DateTime(2024, 3, 10, 10, 0, 0)));
            set.Add(Row(1, "a", new DateTime(2024, 3, 5, 9, 0, 0)));
            set.Add(Row(3, "c", new DateTime(2023, 3, 5, 9, 0, 0)));
            set.Add(Row(4, "d", new DateTime(2024, 3, 10, 8, 0, 0)));
            // Row 3 from 2023 comes first, then 1 on the 5th, then 4 and 2 on the 10th at 8h and
            // 10h.
            Assert.Equal(new[] { 3, 1, 4, 2 }, set.MeetingList.Select(m => m.IDMeeting));

            Assert.Equal("b", set.Seek(2).Result.Title);
            // An unknown ID gives IsResult false rather than an error.
            Assert.False(set.Seek(9).IsResult);
            Assert.Equal(new[] { 1, 4, 2 }, set.Seek(2024, 3).Select(m => m.IDMeeting));
            Assert.Equal(new[] { 4, 2 }, set.Seek(2024, 3, 10).Select(m => m.IDMeeting));
            Assert.Equal(new[] { 1 }, set.Seek(new DateTime(2024, 3, 5)).Select(m => m.IDMeeting));

            set.Modify(Row(1, "modifié", new DateTime(2024, 3, 5, 9, 0, 0)));
            // Only the ID matters for Remove: the title and date differ from row 4's.
            set.Remove(Row(4, "", DateTime.MinValue));
            Assert.Equal(new[] { "c", "modifié", "b" }, set.MeetingList.Select(m => m.Title));

            set.MeetingList = new List<MeetingRow> { Row(7, "", Day.AddHours(12)), Row(5, "", Day.AddHours(8)),
                Row(6, "", Day.AddHours(10)), Row(8, "", Day.AddHours(9)) };
            set.Sort();
            // Start order 8h, 9h, 10h, 12h.
            Assert.Equal(new[] { 5, 8, 6, 7 }, set.MeetingList.Select(m => m.IDMeeting));
        }

        /// <summary>
        /// Meetings are half an hour long unless _Minutes says otherwise.
        /// </summary>
        static MeetingRow Row(int _ID, string _Title, DateTime _Start, int _Minutes = 30) =>
            new MeetingRow { IDMeeting = _ID, Title = _Title, StartDate = _Start, EndDate = _Start.AddMinutes(_Minutes) };

        /// <summary>
        /// Index 1 of vHeader is the month title cell.
        /// </summary>
        static MonthRectangleInfo Header(MonthAgenda _Agenda) => ((MonthRectangleInfo[])TestEnv.Private(_Agenda, "vHeader"))[1];

        /// <summary>
        /// The 42 cells, six weeks of seven, read again on each call so they match the month now
        /// displayed.
        /// </summary>
        static List<MonthRectangleInfo> Cells(MonthAgenda _Agenda) =>
            Enumerable.Range(0, 42).Select(i => ((Days)TestEnv.Private(_Agenda, "vDays"))[i]).ToList();

        // Day numbers of the cells painted in the colour of today.
        static List<string> Marked(MonthAgenda _Agenda)
        {
            // Calls the private Redraw overload that takes a Graphics, into a bitmap the size of
            // the picture box. A cell counts as marked when the pixel 3 to the right of its left
            // edge, halfway down, has today's colour.
            Control box = (Control)TestEnv.Private(_Agenda, "pb_Agenda");
            using (Bitmap image = new Bitmap(box.Width, box.Height))
            {
                using (Graphics g = Graphics.FromImage(image))
                    typeof(MonthAgenda).GetMethod("Redraw", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Graphics) }, null)
                        .Invoke(_Agenda, new object[] { g });
                return Cells(_Agenda).Where(c => image.GetPixel(c.Rectangle.X + 3, c.Rectangle.Y + c.Rectangle.Height / 2).ToArgb() == _Agenda.TodayBackColor.ToArgb())
                    .Select(c => c.DayNumber).ToList();
            }
        }

        static Point Center(Rectangle _Rectangle) => new Point(_Rectangle.X + _Rectangle.Width / 2, _Rectangle.Y + _Rectangle.Height / 2);

        // The control's own mouse handler, at (_X, _Y) of the picture box it listens to.
        static void Mouse(Control _Control, string _Handler, int _X, int _Y, MouseButtons _Button = MouseButtons.Left) =>
            TestEnv.Invoke(_Control, _Handler, _Control, new MouseEventArgs(_Button, 1, _X, _Y, 0));

        /// <summary>
        /// A month click is only a press, because the agenda acts on MouseDown.
        /// </summary>
        static void Click(MonthAgenda _Agenda, Point _Point, MouseButtons _Button = MouseButtons.Left) =>
            Mouse(_Agenda, "Event_MouseDown", _Point.X, _Point.Y, _Button);

        // Press in half-hour slot _From of the day, release in slot _To.
        static void Drag(DayAgenda _Day, int _From, int _To, int _X = 100, MouseButtons _Button = MouseButtons.Left)
        {
            // y is 12 pixels into a 25-pixel slot, its middle; the release always uses the left
            // button.
            Mouse(_Day, "Event_MouseDown", _X, _From * 25 + 12, _Button);
            Mouse(_Day, "Event_MouseUp", _X, _To * 25 + 12);
        }

        // The date first: MeetingList keeps that day's meetings only.
        static DayAgenda NewDay(params MeetingRow[] _Meetings) => new DayAgenda { DateToDisplay = Day, MeetingList = _Meetings.ToList() };

        /// <summary>
        /// Fill does nothing, so the set holds only what the test adds.
        /// </summary>
        class Set : RootMeetingSet { public override void Fill() { } }

        // What a PropertyGrid hands to a modal UITypeEditor.
        class Services : IServiceProvider, IWindowsFormsEditorService
        {
            /// <summary>
            /// Returns itself for the editor service and null for any other type.
            /// </summary>
            public object GetService(Type _Type) => _Type == typeof(IWindowsFormsEditorService) ? this : null;
            public void CloseDropDown() { }
            public void DropDownControl(Control _Control) { }
            /// <summary>
            /// Shows the editor's form modally, where Modal.Run's answers reach it.
            /// </summary>
            public DialogResult ShowDialog(Form _Form) => _Form.ShowDialog();
        }
    }
}
