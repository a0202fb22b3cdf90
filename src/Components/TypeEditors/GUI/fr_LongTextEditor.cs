using System;
using System.Drawing;
using System.Windows.Forms;

namespace Components.TypeEditors.GUI
{
	/// <summary>
	/// Saisie d'un long texte, et de sa police si on le permet
	/// </summary>
	public partial class fr_LongTextEditor : Form
	{
		#region Déclarations

		private bool vIsFontSelectable = true;

		#endregion

		#region Constructeur

		public fr_LongTextEditor()
		{
			InitializeComponent();
		}

		#endregion

		#region Evenements

		private void Click_Font(object sender, EventArgs e)
		{
			fd_Font.Font = tb_Text.Font;
			if (fd_Font.ShowDialog() == DialogResult.OK)
				tb_Text.Font = fd_Font.Font;
		}

		private void Click_OK(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion

		#region Propriétés

		public string SelectedText
		{
			get { return tb_Text.Text; }
			set { tb_Text.Text = value; }
		}

		/// <summary>
		/// Police du texte; celle de la zone de texte tant qu'on n'en a pas choisi
		/// </summary>
		public Font SelectedFont
		{
			get { return tb_Text.Font; }
			set { tb_Text.Font = value; }
		}

		/// <summary>
		/// Montre ou cache le bouton "Police..."
		/// </summary>
		public bool IsFontSelectable
		{
			// Kept apart: Visible reads false until the form is shown.
			get { return vIsFontSelectable; }
			set
			{
				vIsFontSelectable = value;
				btn_Font.Visible = value;
			}
		}

		#endregion
	}
}
