/*
 * Maps rows of the Mutuelle table to MutuelleManager objects and writes them back. FromRow feeds
 * Create and Seek through DataBase.Read, Insert writes the name and stores the id from the MAX
 * query, and Update rewrites the name by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// Une mutuelle de la table Mutuelle
    /// </summary>
    public class MutuelleManager
    {
        #region Constructeur

        public MutuelleManager()
        {
            Name = "";
        }

        #endregion

        #region Propriétés

        public int IDMutuelle { get; set; }
        public string Name { get; set; }

        #endregion

        #region Fonctions

        private static MutuelleManager FromRow(DataRow _Row)
        {
            MutuelleManager vItem = new MutuelleManager();
            // NULL in ID_Mutuelle reads as 0.
            vItem.IDMutuelle = DataBase.ToInt(_Row["ID_Mutuelle"]);
            vItem.Name = Convert.ToString(_Row["Nom"]);
            return vItem;
        }

        public static MutuelleManager Create(int _ID)
        {
            // Null when no row has this id.
            return DataBase.Read(FromRow, "SELECT * FROM Mutuelle WHERE ID_Mutuelle = ?", _ID).FirstOrDefault();
        }

        public static List<MutuelleManager> Seek(string _Name)
        {
            // Contains-match on the name; "" matches every non-null name.
            return DataBase.Read(FromRow, "SELECT * FROM Mutuelle WHERE Nom LIKE ? ORDER BY Nom", "%" + _Name + "%");
        }

        public void Insert()
        {
            // IDMutuelle is overwritten with the id query result, 0 if it returns NULL.
            IDMutuelle = DataBase.InsertAndGetId("INSERT INTO Mutuelle (Nom) VALUES (?)",
                "SELECT MAX(ID_Mutuelle) FROM Mutuelle", Name);
        }

        public void Update()
        {
            // Marker order: Nom first, then ID_Mutuelle in the WHERE clause.
            DataBase.Execute("UPDATE Mutuelle SET Nom = ? WHERE ID_Mutuelle = ?", Name, IDMutuelle);
        }

        public override string ToString()
        {
            // Only the name, the text NameOf shows for a linked mutuelle.
            return Name;
        }

        #endregion
    }
}
