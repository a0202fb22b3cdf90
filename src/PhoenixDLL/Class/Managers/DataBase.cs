/*
 * Runs SQL against the options database over OLE DB, opening a fresh connection for each call and
 * disposing it when the call returns. GetCommand binds the values by position to the '?' markers,
 * so callers must pass them in the order the markers appear in the SQL. Select fills a
 * disconnected DataTable, Read maps each of its rows through a caller-supplied function, Execute
 * returns the affected row count, and InsertAndGetId runs the insert and then a second query on
 * the same open connection. ToDate and ToInt turn DBNull into DateTime.MinValue or 0 for the row
 * mappers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// Accès à la base de données des options (Options.Instance.Path) pour les managers.
    /// Les valeurs sont passées en paramètres '?', dans l'ordre.
    /// </summary>
    internal static class DataBase
    {
        #region Fonctions

        private static OleDbConnection GetConnection()
        {
            // The path is read from Options.Instance on every call, so a changed path applies to
            // the next query.
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + Options.Instance.Path + "\"");
        }

        private static OleDbCommand GetCommand(OleDbConnection _Connection, string _Sql, object[] _Values)
        {
            OleDbCommand vCommand = new OleDbCommand(_Sql, _Connection);
            // OLE DB binds parameters by position and ignores their names, hence the same "?" name
            // for every value; an empty _Values array adds no parameter.
            foreach (object vValue in _Values)
                vCommand.Parameters.AddWithValue("?", vValue);
            return vCommand;
        }

        public static DataTable Select(string _Sql, params object[] _Values)
        {
            using (OleDbConnection vConnection = GetConnection())
            {
                DataTable vTable = new DataTable();
                vConnection.Open();
                // The table is filled before the using block disposes the connection, so the
                // returned rows stay readable after it closes.
                new OleDbDataAdapter(GetCommand(vConnection, _Sql, _Values)).Fill(vTable);
                return vTable;
            }
        }

        /// <summary>
        /// Une entité par ligne du résultat
        /// </summary>
        public static List<T> Read<T>(Func<DataRow, T> _FromRow, string _Sql, params object[] _Values)
        {
            List<T> vList = new List<T>();
            // The list keeps the row order of the query, so an ORDER BY carries through; no rows
            // gives an empty list, not null.
            foreach (DataRow vRow in Select(_Sql, _Values).Rows)
                vList.Add(_FromRow(vRow));
            return vList;
        }

        public static int Execute(string _Sql, params object[] _Values)
        {
            using (OleDbConnection vConnection = GetConnection())
            {
                vConnection.Open();
                return GetCommand(vConnection, _Sql, _Values).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Exécute l'insertion puis retourne le nouvel identifiant lu par _IdSql (SELECT MAX)
        /// </summary>
        public static int InsertAndGetId(string _Sql, string _IdSql, params object[] _Values)
        {
            using (OleDbConnection vConnection = GetConnection())
            {
                vConnection.Open();
                GetCommand(vConnection, _Sql, _Values).ExecuteNonQuery();
                // The id query runs right after the insert on the same connection; a DBNull result
                // comes back as 0 through ToInt.
                return ToInt(new OleDbCommand(_IdSql, vConnection).ExecuteScalar());
            }
        }

        #endregion

        #region Conversions (une valeur nulle donne DateTime.MinValue ou 0; pour le texte Convert.ToString donne "")

        public static DateTime ToDate(object _Value)
        {
            // The direct cast expects the column to hold a DateTime already; any other non-null
            // type throws InvalidCastException.
            return _Value == DBNull.Value ? DateTime.MinValue : (DateTime)_Value;
        }

        public static int ToInt(object _Value)
        {
            // Convert.ToInt32 converts any IConvertible numeric value, so a short or decimal
            // column also yields an int.
            return _Value == DBNull.Value ? 0 : Convert.ToInt32(_Value);
        }

        #endregion
    }
}
