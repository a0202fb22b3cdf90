using System.Windows.Forms;

namespace PhoenixPics.GUI
{
    /// <summary>
    /// Fenêtre du module des photos ("Phoenix - Poto"); son contenu n'est pas dans ces sources
    /// </summary>
    public partial class fr_Main : Form
    {
        #region Constructeur

        public fr_Main()
        {
            InitializeComponent();
        }

        #endregion
    }
}
