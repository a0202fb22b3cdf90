/*
 * Maps rows of the Medicament table to DrugsManager objects and writes them back. FromRow builds
 * each instance for Create and Seek, reading the type link as an int that is 0 when the column is
 * NULL. Insert and Update bind Name and IDDrugsType in marker order, and Insert sets IDDrugs from
 * the id query run after the insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// Un médicament de la table Medicament
    /// </summary>
    public class DrugsManager
    {
        #region Constructeur

        public DrugsManager()
        {
            Name = "";
        }

        #endregion

        #region Propriétés

        public int IDDrugs { get; set; }
        public string Name { get; set; }
        public int IDDrugsType { get; set; }

        #endregion

        #region Fonctions

        private static DrugsManager FromRow(DataRow _Row)
        {
            DrugsManager vItem = new DrugsManager();
            vItem.IDDrugs = DataBase.ToInt(_Row["ID_Medicament"]);
            vItem.Name = Convert.ToString(_Row["Nom"]);
            // A NULL type column loads as 0.
            vItem.IDDrugsType = DataBase.ToInt(_Row["ID_TypeMedicament"]);
            return vItem;
        }

        public static DrugsManager Create(int _ID)
        {
            // Null when no drug has this id.
            return DataBase.Read(FromRow, "SELECT * FROM Medicament WHERE ID_Medicament = ?", _ID).FirstOrDefault();
        }

        public static List<DrugsManager> Seek(string _Name)
        {
            // An empty _Name becomes "%%" and lists every drug with a non-null name, sorted by
            // name.
            return DataBase.Read(FromRow, "SELECT * FROM Medicament WHERE Nom LIKE ? ORDER BY Nom", "%" + _Name + "%");
        }

        public void Insert()
        {
            IDDrugs = DataBase.InsertAndGetId("INSERT INTO Medicament (Nom, ID_TypeMedicament) VALUES (?, ?)",
                "SELECT MAX(ID_Medicament) FROM Medicament", Name, IDDrugsType);
        }

        public void Update()
        {
            // IDDrugs is bound last because its marker is in the WHERE clause.
            DataBase.Execute("UPDATE Medicament SET Nom = ?, ID_TypeMedicament = ? WHERE ID_Medicament = ?", Name, IDDrugsType, IDDrugs);
        }

        public override string ToString()
        {
            // The name alone, which fr_BaseManager.NameOf shows for a linked drug.
            return Name;
        }

        #endregion
    }
}
