using System;
using System.Collections;
using System.Windows.Forms;

namespace PhoenixDLL.GUI.Seekers
{
    /// <summary>
    /// Shared part of the seekers: a name box, the list of matches, OK / Annuler.
    /// Each seeker overrides Seek and exposes the chosen object through its typed SelectedItem.
    /// </summary>
    public partial class fr_Seeker : Form
    {
        #region Champs

        private object vSelectedObject;

        #endregion

        #region Constructeur

        public fr_Seeker()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// The object chosen on OK (null before).
        /// </summary>
        protected object SelectedObject { get { return vSelectedObject; } }

        #endregion

        #region Evenements

        private void Load_Form(object sender, EventArgs e)
        {
            ShowResults("", null);
        }
        private void Click_Seek(object sender, EventArgs e)
        {
            ShowResults(tb_Name.Text, null);
        }
        private void KeyDown_Name(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) { return; }
            e.SuppressKeyPress = true;
            ShowResults(tb_Name.Text, null);
        }
        private void SelectedIndexChanged_Results(object sender, EventArgs e)
        {
            btn_OK.Enabled = lb_Results.SelectedItem != null;
        }
        private void MouseDoubleClick_Results(object sender, MouseEventArgs e)
        {
            int index = lb_Results.IndexFromPoint(e.Location);
            if (index >= 0) { Accept(lb_Results.Items[index]); }
        }
        private void Click_OK(object sender, EventArgs e)
        {
            Accept(lb_Results.SelectedItem);
        }

        #endregion

        #region Fonctions

        /// <summary>
        /// The items whose name contains _Name ("" = all).
        /// </summary>
        protected virtual IList Seek(string _Name)
        {
            return new object[0];
        }

        /// <summary>
        /// Keeps _Item as the chosen object and closes with OK.
        /// </summary>
        protected virtual void Accept(object _Item)
        {
            vSelectedObject = _Item;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Lists Seek(_Name) and selects the first item _IsSelected accepts, if given.
        /// </summary>
        protected void ShowResults(string _Name, Predicate<object> _IsSelected)
        {
            tb_Name.Text = _Name;
            lb_Results.Items.Clear();
            foreach (object item in Seek(_Name))
            {
                lb_Results.Items.Add(item);
                if (_IsSelected != null && lb_Results.SelectedIndex < 0 && _IsSelected(item))
                    lb_Results.SelectedItem = item;
            }
            btn_OK.Enabled = lb_Results.SelectedItem != null;
        }

        #endregion
    }
}
