using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Components.Agenda.Frame;

namespace Components.TypeEditors
{
    /// <summary>
    /// Classe d'édition d'une heure écrite en texte
    /// </summary>
    public class UIHourEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Lance la fenêtre de sélection de l'heure
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The minutes step is the one set in fr_HourSelector's designer. The value comes
            // back unchanged unless the dialog is confirmed.
            if (provider != null)
            {
                IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)
                    provider.GetService(typeof(IWindowsFormsEditorService));

                if (editorService != null)
                {
                    using (fr_HourSelector hourSelector = new fr_HourSelector())
                    {
                        hourSelector.SelectedHour = DateTime.Parse((string)value);
                        if (hourSelector.ShowDialog() == DialogResult.OK)
                            value = hourSelector.SelectedHour.ToShortTimeString();
                    }
                }
            }
            return value;
        }
    }
}
