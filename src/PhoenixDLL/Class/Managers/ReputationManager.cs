/*
 * Maps rows of the Reputation table to ReputationManager objects and writes them back. Create and
 * Seek build instances through FromRow and DataBase.Read, Insert writes the name and stores the
 * new id from the MAX query, and Update rewrites the name by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// Une réputation de la table Reputation
    /// </summary>
    public class ReputationManager
    {
        #region Constructeur

        public ReputationManager()
        {
            Name = "";
        }

        #endregion

        #region Propriétés

        public int IDReputation { get; set; }
        public string Name { get; set; }

        #endregion

        #region Fonctions

        private static ReputationManager FromRow(DataRow _Row)
        {
            ReputationManager vItem = new ReputationManager();
            // A NULL id column gives 0, the id PatientManager treats as no reputation.
            vItem.IDReputation = DataBase.ToInt(_Row["ID_Reputation"]);
            vItem.Name = Convert.ToString(_Row["Nom"]);
            return vItem;
        }

        public static ReputationManager Create(int _ID)
        {
            // Null when no reputation has this id.
            return DataBase.Read(FromRow, "SELECT * FROM Reputation WHERE ID_Reputation = ?", _ID).FirstOrDefault();
        }

        public static List<ReputationManager> Seek(string _Name)
        {
            // "" becomes "%%" and lists every reputation with a non-null name.
            return DataBase.Read(FromRow, "SELECT * FROM Reputation WHERE Nom LIKE ? ORDER BY Nom", "%" + _Name + "%");
        }

        public void Insert()
        {
            IDReputation = DataBase.InsertAndGetId("INSERT INTO Reputation (Nom) VALUES (?)",
                "SELECT MAX(ID_Reputation) FROM Reputation", Name);
        }

        public void Update()
        {
            // Name is bound first, then the id for the WHERE clause.
            DataBase.Execute("UPDATE Reputation SET Nom = ? WHERE ID_Reputation = ?", Name, IDReputation);
        }

        public override string ToString()
        {
            // The name alone, used when a reputation is shown as text.
            return Name;
        }

        #endregion
    }
}
