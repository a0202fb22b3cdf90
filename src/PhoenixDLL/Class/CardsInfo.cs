namespace PhoenixDLL.Class
{
    /// <summary>
    /// Les huit fiches d'un patient
    /// </summary>
    public struct CardsInfo
    {
        /// <summary>
        /// FICHE_SUPPL_1 à FICHE_SUPPL_4
        /// </summary>
        public string Tab1, Tab2, Tab3, Tab4;
        public string Biodynamics;
        /// <summary>
        /// FicheMedicale
        /// </summary>
        public string Cards;
        public string Kinergetique;
        public string HE;
    }
}
