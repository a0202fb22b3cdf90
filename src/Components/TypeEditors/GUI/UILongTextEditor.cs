/*
 * Property-grid editor that edits a string in a modal long-text dialog, with font selection turned
 * off and the current value preloaded. The edited text is returned only when the dialog ends with
 * OK. Otherwise the value comes back unchanged.
 */
using System.Windows.Forms;
using System;
using System.Drawing.Printing;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;

namespace Components.TypeEditors.GUI
{
    /// <summary>
    /// Classe d'édition d'un long texte
    /// </summary>
    public class UILongTextEditor : UITypeEditor
    {

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Pour l'affichage de la chaîne en direct
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

		/// <summary>
		/// Lance la fenêtre modale de saisie d'un long texte
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Without a provider or an editor service, the value is returned untouched.
			if (provider != null)
			{
				IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)
					provider.GetService(typeof(IWindowsFormsEditorService));

				if (editorService != null)
				{
					fr_LongTextEditor longTextEditor = new fr_LongTextEditor();
					longTextEditor.IsFontSelectable = false;
					// The cast throws if the value is not a string.
					longTextEditor.SelectedText = (string)value;
					// The editor service is used only as a presence check. The dialog is shown
					// through its own ShowDialog.
					DialogResult result = longTextEditor.ShowDialog();
					if (result == DialogResult.OK)
						value = longTextEditor.SelectedText;
					// Disposed only after the text has been read back.
					longTextEditor.Dispose();
				}
			}
			return value;
		}
    }
}
