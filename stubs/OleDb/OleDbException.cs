// Stands in for the Jet OLE DB provider (Mono's System.Data.OleDb throws NotImplementedException):
// the work is handed to SQLite through Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Erreur de la base de données (fichier absent, requête fausse, requête enregistrée inconnue)
    /// </summary>
    public class OleDbException : Exception
    {
        internal OleDbException(string _Message, Exception _Inner = null) : base(_Message, _Inner) { }

        /// <summary>
        /// Exécute _Work en changeant les erreurs SQLite en OleDbException
        /// </summary>
        internal static T Wrap<T>(Func<T> _Work)
        {
            try
            {
                return _Work();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }
    }
}
