/*
 * Modal dialog for picking a time: the embedded hour selector holds the value, OK closes with
 * DialogResult.OK, Cancel closes through its button's DialogResult, and the caller then reads
 * SelectedHour.
 */
using System;
using System.Windows.Forms;

namespace Components.Agenda.Frame
{
	public partial class fr_HourSelector : Form
	{
        #region Constructeur

        public fr_HourSelector()
		{
			InitializeComponent();
		}

        #endregion

        #region Evenements

        private void Click_OK(object sender, EventArgs e)
		{
			// Callers of ShowDialog should check for OK before trusting SelectedHour.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

        #endregion

        #region Fonctions

        /// <summary>
        /// Pads hour and minute to two digits and joins them with "h". For example, 9:05 gives
        /// "09h05". The date part is ignored.
        /// </summary>
        public string HourToText(DateTime _dt)
        {
            string pre = _dt.Hour.ToString(), mid;
            if (_dt.Hour < 10)
                pre = "0" + pre;
            mid = _dt.Minute.ToString();
            if (_dt.Minute < 10)
                mid = "0" + mid;

            return pre + "h" + mid;
        }

        public override string ToString()
        {
            // Unlike HourToText, this follows the current culture's short time pattern.
            return SelectedHour.ToShortTimeString();
        }

        #endregion

		#region Propriétés

		/// <summary>
		/// Passes straight through to the embedded selector, so setting it before ShowDialog
		/// preselects a time.
		/// </summary>
		public DateTime SelectedHour
		{
			get
			{
				return this.hs_Selection.SelectedHour;
			}
			set
			{
				this.hs_Selection.SelectedHour = value;
			}
		}

		public Management.MinutesSelection MinutesSelection
		{
			get
			{
				return hs_Selection.MinutesSelection;
			}
			set
			{
				hs_Selection.MinutesSelection = value;
			}
		}
		#endregion
	}
}
