// Stands in for the Jet OLE DB provider (Mono's System.Data.OleDb throws NotImplementedException):
// the work is handed to SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    /// <summary>
    /// Types des paramètres (SQLite se contente de la valeur)
    /// </summary>
    public enum OleDbType
    {
        Integer, Variant, Date, VarWChar, LongVarWChar, Boolean, Double
    }

    /// <summary>
    /// Paramètre d'une commande; seule sa position compte, pas son nom
    /// </summary>
    public class OleDbParameter
    {
        public string ParameterName { get; set; }

        public OleDbType OleDbType { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// Paramètres d'une commande, dans l'ordre d'ajout
    /// </summary>
    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> vList = new List<OleDbParameter>();

        public OleDbParameter Add(string _Name, OleDbType _Type)
        {
            OleDbParameter vParameter = new OleDbParameter { ParameterName = _Name, OleDbType = _Type };
            vList.Add(vParameter);
            return vParameter;
        }

        public OleDbParameter AddWithValue(string _Name, object _Value)
        {
            OleDbParameter vParameter = Add(_Name, OleDbType.Variant);
            vParameter.Value = _Value;
            return vParameter;
        }
    }
}
