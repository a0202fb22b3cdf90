using System;
using System.IO;

namespace Utils.Log
{
    #region Enumérations

    /// <summary>
    /// Gravité d'une ligne du journal
    /// </summary>
    public enum LogType
    {
        Error
    }

    #endregion

    /// <summary>
    /// Journal de l'application: une ligne datée par message, dans Phoenix.log à côté du programme
    /// </summary>
    public class Log
    {
        #region Déclarations

        private static Log vInstance;
        private static readonly object vLock = new object();
        private string vPath;

        #endregion

        #region Constructeur

        private Log(string _Path)
        {
            vPath = _Path;
        }

        #endregion

        #region Fonctions

        public static Log GetInstance()
        {
            lock (vLock)
            {
                if (vInstance == null)
                    vInstance = new Log(Utils.Misc.ApplicationPath.CommandPath + "\\Phoenix.log");
                return vInstance;
            }
        }

        /// <summary>
        /// Ajoute une ligne datée au journal
        /// </summary>
        public void Write(string _Message, string _Where, LogType _Type)
        {
            lock (vLock)
            {
                File.AppendAllText(vPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + _Type + "] " + _Where + ": " + _Message + Environment.NewLine);
            }
        }

        #endregion

        #region Propriétés

        public static Log Instance
        {
            get { return GetInstance(); }
        }

        #endregion
    }
}
