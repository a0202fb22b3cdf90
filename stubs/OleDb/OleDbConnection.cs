// Stands in for the Jet OLE DB provider (Mono's System.Data.OleDb throws NotImplementedException):
// the work is handed to SQLite through Mono.Data.Sqlite.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Connexion à GestionPatient.mdb, qui est ici un fichier SQLite
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        #region Déclarations

        internal SqliteConnection vConnection;

        #endregion

        #region Constructeur

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(Format));
        }

        /// <summary>
        /// _ConnectionString: Provider=...;Data Source="chemin" (guillemets facultatifs)
        /// </summary>
        public OleDbConnection(string _ConnectionString)
        {
            Match vSource = Regex.Match(_ConnectionString, @"Data Source\s*=\s*(""([^""]*)""|([^;]*))", RegexOptions.IgnoreCase);
            // SQLite ne voit pas MONO_IOMAP: les séparateurs Windows deviennent des '/'.
            string vPath = (vSource.Groups[2].Success ? vSource.Groups[2].Value : vSource.Groups[3].Value).Trim().Replace('\\', '/');
            vConnection = new SqliteConnection("Data Source=" + vPath + ";FailIfMissing=True");
        }

        #endregion

        #region Fonctions

        public void Open()
        {
            OleDbException.Wrap(() => { vConnection.Open(); return 0; });
        }

        public void Close()
        {
            vConnection.Close();
        }

        public void Dispose()
        {
            vConnection.Dispose();
        }

        #endregion

        /// <summary>
        /// FORMAT(texte, motif) de Jet: rend la date écrite dans la culture courante sous la forme
        /// des dates enregistrées ('yyyy-MM-dd HH:mm:ss'), pour les comparer.
        /// </summary>
        [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class Format : SqliteFunction
        {
            public override object Invoke(object[] _Args)
            {
                return DateTime.Parse(Convert.ToString(_Args[0]), CultureInfo.CurrentCulture).ToString(OleDbCommand.DateFormat, CultureInfo.InvariantCulture);
            }
        }
    }
}
