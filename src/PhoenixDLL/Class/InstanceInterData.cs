namespace PhoenixDLL.Class
{
    /// <summary>
    /// Données partagées par les modules pendant l'exécution du programme
    /// </summary>
    public class InstanceInterData
    {
        private static readonly InstanceInterData vInstance = new InstanceInterData();

        #region Constructeur

        private InstanceInterData()
        {
            Stata_AskReboot = true;
            Stata_AskAskReboot = true;
        }

        #endregion

        #region Propriétés

        public static InstanceInterData Instance
        {
            get { return vInstance; }
        }

        /// <summary>
        /// Stata propose de redémarrer quand une option le demande
        /// </summary>
        public bool Stata_AskReboot { get; set; }

        /// <summary>
        /// Stata demande s'il faut encore proposer de redémarrer
        /// </summary>
        public bool Stata_AskAskReboot { get; set; }

        #endregion
    }
}
