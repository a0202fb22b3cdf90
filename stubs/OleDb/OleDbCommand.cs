// Stands in for the Jet OLE DB provider (Mono's System.Data.OleDb throws NotImplementedException):
// the work is handed to SQLite through Mono.Data.Sqlite.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Requête SQL ou requête enregistrée dans la base (CommandType.StoredProcedure)
    /// </summary>
    public class OleDbCommand
    {
        #region Déclarations

        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        private OleDbParameterCollection vParameters = new OleDbParameterCollection();

        #endregion

        #region Constructeur

        public OleDbCommand(string _Text) : this(_Text, null) { }

        public OleDbCommand(string _Text, OleDbConnection _Connection)
        {
            CommandText = _Text;
            Connection = _Connection;
            CommandType = CommandType.Text;
        }

        #endregion

        #region Propriétés

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return vParameters; }
        }

        #endregion

        #region Fonctions

        public int ExecuteNonQuery()
        {
            return OleDbException.Wrap(() => { using (SqliteCommand vCommand = Build()) return vCommand.ExecuteNonQuery(); });
        }

        /// <summary>
        /// Première valeur du résultat; les entiers reviennent en Int32 comme avec Jet
        /// </summary>
        public object ExecuteScalar()
        {
            return OleDbException.Wrap(() => { using (SqliteCommand vCommand = Build()) return ToJet(vCommand.ExecuteScalar()); });
        }

        /// <summary>
        /// Le Long Integer de Jet est sur 32 bits
        /// </summary>
        internal static object ToJet(object _Value)
        {
            return _Value is long ? (object)(int)(long)_Value : _Value;
        }

        /// <summary>
        /// Commande SQLite: le texte (ou celui de la requête enregistrée) dont les ? et ?N deviennent
        /// @pN, le paramètre i (dans l'ordre d'ajout) étant @p(i+1)
        /// </summary>
        internal SqliteCommand Build()
        {
            string vSql = CommandText;
            if (CommandType == CommandType.StoredProcedure)
            {
                using (SqliteCommand vQuery = new SqliteCommand("SELECT Query FROM SavedQuery WHERE Name = @Name", Connection.vConnection))
                {
                    vQuery.Parameters.AddWithValue("@Name", CommandText);
                    vSql = vQuery.ExecuteScalar() as string;
                }
                if (vSql == null)
                    throw new OleDbException("Requête enregistrée inconnue : " + CommandText);
            }
            // Les ? placés dans une chaîne entre apostrophes ou guillemets restent tels quels.
            int vNext = 0;
            vSql = Regex.Replace(vSql, @"'[^']*'|""[^""]*""|\?(\d*)", m => m.Value[0] != '?' ? m.Value
                : "@p" + (m.Groups[1].Value != "" ? m.Groups[1].Value : (++vNext).ToString()));

            SqliteCommand vCommand = new SqliteCommand(vSql, Connection.vConnection);
            for (int i = 0; i < vParameters.vList.Count; i++)
            {
                object vValue = vParameters.vList[i].Value;
                if (vValue is DateTime)
                    vValue = ((DateTime)vValue).ToString(DateFormat, CultureInfo.InvariantCulture);
                vCommand.Parameters.AddWithValue("@p" + (i + 1), vValue);
            }
            return vCommand;
        }

        #endregion
    }
}
