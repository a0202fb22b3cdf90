using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Components.TypeEditors
{
    /// <summary>
    /// Classe d'édition d'un chemin de fichier
    /// </summary>
    public class UIPathEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Lance la boîte de choix d'un fichier
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The value comes back unchanged unless a file is chosen.
            if (provider != null)
            {
                IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)
                    provider.GetService(typeof(IWindowsFormsEditorService));

                if (editorService != null)
                {
                    using (OpenFileDialog fileDialog = new OpenFileDialog())
                    {
                        fileDialog.Title = "Choix du fichier";
                        fileDialog.FileName = (string)value;
                        if (fileDialog.ShowDialog() == DialogResult.OK)
                            value = fileDialog.FileName;
                    }
                }
            }
            return value;
        }
    }
}
