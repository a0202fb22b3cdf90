/*
 * Maps rows of the TypeMedicament table to DrugsTypeManager objects and writes them back. Create
 * and Seek turn query rows into instances through FromRow and DataBase.Read; Insert writes the
 * name and then stores the id read by the MAX query, and Update rewrites the name of the row whose
 * id matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// Un type de médicament de la table TypeMedicament
    /// </summary>
    public class DrugsTypeManager
    {
        #region Constructeur

        public DrugsTypeManager()
        {
            Name = "";
        }

        #endregion

        #region Propriétés

        public int IDDrugsType { get; set; }
        public string Name { get; set; }

        #endregion

        #region Fonctions

        private static DrugsTypeManager FromRow(DataRow _Row)
        {
            DrugsTypeManager vItem = new DrugsTypeManager();
            // A NULL id column reads as 0 through ToInt.
            vItem.IDDrugsType = DataBase.ToInt(_Row["ID_TypeMedicament"]);
            vItem.Name = Convert.ToString(_Row["Nom"]);
            return vItem;
        }

        public static DrugsTypeManager Create(int _ID)
        {
            // Returns null when no type has this id, which fr_DrugsManager shows as "Aucun".
            return DataBase.Read(FromRow, "SELECT * FROM TypeMedicament WHERE ID_TypeMedicament = ?", _ID).FirstOrDefault();
        }

        public static List<DrugsTypeManager> Seek(string _Name)
        {
            // Both wildcards wrap _Name, so "" returns every type with a non-null name.
            return DataBase.Read(FromRow, "SELECT * FROM TypeMedicament WHERE Nom LIKE ? ORDER BY Nom", "%" + _Name + "%");
        }

        public void Insert()
        {
            IDDrugsType = DataBase.InsertAndGetId("INSERT INTO TypeMedicament (Nom) VALUES (?)",
                "SELECT MAX(ID_TypeMedicament) FROM TypeMedicament", Name);
        }

        public void Update()
        {
            // Name fills the first marker and the id the WHERE marker.
            DataBase.Execute("UPDATE TypeMedicament SET Nom = ? WHERE ID_TypeMedicament = ?", Name, IDDrugsType);
        }

        public override string ToString()
        {
            // The name alone, the text shown for the type in fr_DrugsManager.
            return Name;
        }

        #endregion
    }
}
