using System.Windows.Forms;

namespace PhoenixMoney.GUI
{
    /// <summary>
    /// Fenêtre du module des honoraires ("Phoenix - Paga"); son contenu n'est pas dans ces sources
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
