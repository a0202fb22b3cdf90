using System.Windows.Forms;

using PhoenixDLL.Class;

namespace PhoenixDLL.GUI.Misc
{
    /// <summary>
    /// "A propos" des modules: nom de la suite et version
    /// </summary>
    public partial class fr_About : Form
    {
        #region Constructeur

        public fr_About()
        {
            InitializeComponent();
            lbl_Version.Text = "Version " + Options.VERSION;
        }

        #endregion
    }
}
