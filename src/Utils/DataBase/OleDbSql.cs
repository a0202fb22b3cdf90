using System.Data;
using System.Data.OleDb;

namespace Utils.DataBase
{
    /// <summary>
    /// Exécute une requête sur la base Access indiquée
    /// </summary>
    public class OleDbSql
    {
        private string vPath;

        public OleDbSql(string _Path)
        {
            vPath = _Path;
        }

        /// <summary>
        /// Remplit _Data avec le résultat de _Sql et retourne le nombre de lignes
        /// </summary>
        public int ExecuteSql(string _Sql, ref DataSet _Data)
        {
            OleDbConnection vConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + vPath + "\"");
            OleDbDataAdapter vAdapter = new OleDbDataAdapter(new OleDbCommand(_Sql, vConnection));
            vConnection.Open();
            try
            {
                return vAdapter.Fill(_Data);
            }
            finally
            {
                vConnection.Close();
            }
        }
    }
}
