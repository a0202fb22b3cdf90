using System;
using System.Collections.Generic;
using System.Globalization;

namespace Utils.Misc
{
    /// <summary>
    /// Dossier du programme, sans séparateur final
    /// </summary>
    public static class ApplicationPath
    {
        public static string CommandPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }
    }

    /// <summary>
    /// Noms français des mois
    /// </summary>
    public static class FrenchMonth
    {
        private static readonly string[] vNames = { "Janvier", "Février", "Mars", "Avril", "Mai", "Juin",
            "Juillet", "Août", "Septembre", "Octobre", "Novembre", "Décembre" };

        /// <summary>
        /// Nom du mois, de 1 (Janvier) à 12 (Décembre)
        /// </summary>
        public static string GetNameOf(int _Month)
        {
            return vNames[_Month - 1];
        }
    }

    public static class Month
    {
        public static int GetDaysInMonth(int _Year, int _Month)
        {
            return DateTime.DaysInMonth(_Year, _Month);
        }
    }

    public static class TextManager
    {
        /// <summary>
        /// Met la première lettre en majuscule
        /// </summary>
        public static string FirstUpper(string _Text)
        {
            if (string.IsNullOrEmpty(_Text))
                return _Text;
            return char.ToUpper(_Text[0], CultureInfo.CurrentCulture) + _Text.Substring(1);
        }
    }

    public static class Sort
    {
        /// <summary>
        /// Tri à bulles croissant, sur place
        /// </summary>
        public static void BubbleSort<T>(List<T> _List) where T : IComparable<T>
        {
            for (int i = _List.Count - 1; i >= 1; i--)
            {
                for (int j = 1; j <= i; j++)
                {
                    if (_List[j - 1].CompareTo(_List[j]) > 0)
                    {
                        T temp = _List[j - 1];
                        _List[j - 1] = _List[j];
                        _List[j] = temp;
                    }
                }
            }
        }
    }
}
