/*
 * Maps rows of the Medecin table to DoctorManager objects and writes them back. Create and Seek
 * read through DataBase.Read with FromRow building one instance per row, while Insert and Update
 * bind the properties to the '?' markers in order. Insert stores the id returned by
 * DataBase.InsertAndGetId, so a new instance keeps id 0 until then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// Un médecin de la table Medecin
    /// </summary>
    public class DoctorManager
    {
        #region Constructeur

        public DoctorManager()
        {
            // Empty strings, not null, so a fresh instance can be shown in text boxes and printed
            // by ToString.
            FamillyName = "";
            Surname = "";
        }

        #endregion

        #region Propriétés

        public int IDDoctor { get; set; }
        public string FamillyName { get; set; }
        public string Surname { get; set; }

        #endregion

        #region Fonctions

        private static DoctorManager FromRow(DataRow _Row)
        {
            DoctorManager vDoctor = new DoctorManager();
            vDoctor.IDDoctor = DataBase.ToInt(_Row["ID_Medecin"]);
            vDoctor.FamillyName = Convert.ToString(_Row["Nom"]);
            vDoctor.Surname = Convert.ToString(_Row["Prenom"]);
            return vDoctor;
        }

        public static DoctorManager Create(int _ID)
        {
            // Null when no row matches, since FirstOrDefault on an empty list gives the default.
            return DataBase.Read(FromRow, "SELECT * FROM Medecin WHERE ID_Medecin = ?", _ID).FirstOrDefault();
        }

        public static List<DoctorManager> Seek(string _Name)
        {
            // The same pattern fills both markers; an empty _Name gives "%%", which matches every
            // row with a non-null Nom or Prenom.
            return DataBase.Read(FromRow, "SELECT * FROM Medecin WHERE Nom LIKE ? OR Prenom LIKE ? ORDER BY Nom, Prenom",
                "%" + _Name + "%", "%" + _Name + "%");
        }

        public void Insert()
        {
            IDDoctor = DataBase.InsertAndGetId("INSERT INTO Medecin (Nom, Prenom) VALUES (?, ?)",
                "SELECT MAX(ID_Medecin) FROM Medecin", FamillyName, Surname);
        }

        public void Update()
        {
            // Values follow the markers: Nom, Prenom, then ID_Medecin for the WHERE clause.
            DataBase.Execute("UPDATE Medecin SET Nom = ?, Prenom = ? WHERE ID_Medecin = ?", FamillyName, Surname, IDDoctor);
        }

        public override string ToString()
        {
            // First name, then family name: Surname "X" and FamillyName "Y" give "X Y".
            return Surname + " " + FamillyName;
        }

        #endregion
    }
}
