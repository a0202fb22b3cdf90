// Stands in for the Jet OLE DB provider (Mono's System.Data.OleDb throws NotImplementedException):
// the work is handed to SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Remplit une table avec le résultat d'une commande: entiers en Int32, colonnes DATETIME en DateTime
    /// </summary>
    public class OleDbDataAdapter
    {
        private OleDbCommand vSelect;

        public OleDbDataAdapter(OleDbCommand _Select)
        {
            vSelect = _Select;
        }

        /// <summary>
        /// Lignes dans la table "Table" de _Data; retourne leur nombre
        /// </summary>
        public int Fill(DataSet _Data)
        {
            return Fill(_Data.Tables.Contains("Table") ? _Data.Tables["Table"] : _Data.Tables.Add("Table"));
        }

        public int Fill(DataTable _Table)
        {
            return OleDbException.Wrap(() =>
            {
                // Comme l'adaptateur de Jet, ouvre la connexion fermée le temps de la lecture.
                bool vClosed = vSelect.Connection.vConnection.State == ConnectionState.Closed;
                if (vClosed) vSelect.Connection.Open();
                try
                {
                    using (SqliteCommand vCommand = vSelect.Build())
                    using (SqliteDataReader vReader = vCommand.ExecuteReader())
                    {
                        // Mono.Data.Sqlite donne déjà des DateTime pour les colonnes déclarées DATETIME.
                        for (int i = 0; i < vReader.FieldCount; i++)
                        {
                            Type vType = vReader.GetFieldType(i);
                            if (!_Table.Columns.Contains(vReader.GetName(i)))
                                _Table.Columns.Add(vReader.GetName(i), vType == typeof(long) ? typeof(int) : vType);
                        }
                        int vCount = 0;
                        for (; vReader.Read(); vCount++)
                        {
                            DataRow vRow = _Table.NewRow();
                            for (int i = 0; i < vReader.FieldCount; i++)
                                vRow[vReader.GetName(i)] = OleDbCommand.ToJet(vReader.GetValue(i));
                            _Table.Rows.Add(vRow);
                        }
                        return vCount;
                    }
                }
                finally
                {
                    if (vClosed) vSelect.Connection.Close();
                }
            });
        }
    }
}
