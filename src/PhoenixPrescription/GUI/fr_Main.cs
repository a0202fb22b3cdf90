using System.Windows.Forms;

namespace PhoenixPrescription.GUI
{
    /// <summary>
    /// Fenêtre du module des prescriptions ("Phoenix - Pega"); son contenu n'est pas dans ces sources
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
