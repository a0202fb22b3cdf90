/*
 * Loads, searches, writes and deletes rows of the Patient table. FromRow maps the identity, date
 * and link columns, with ToDate and ToInt turning NULLs into DateTime.MinValue and 0, and Create
 * and Seek build instances from it. GetCards reads the eight card text columns through a separate
 * query keyed by IDPatient, while Insert and Update write only the seven identity and link
 * columns, so neither the card columns nor MAJ are written by this class. Delete removes the
 * patient's RendezVous rows before the Patient row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// Un patient de la table Patient
    /// </summary>
    public class PatientManager
    {
        #region Constructeur

        public PatientManager()
        {
            FamillyName = "";
            Surname = "";
            // A new patient starts as "F"; the value is not checked against "H" or "F" anywhere in
            // this class.
            Sex = "F";
        }

        #endregion

        #region Propriétés

        public int IDPatient { get; set; }
        public string FamillyName { get; set; }
        public string Surname { get; set; }
        public DateTime BirthDate { get; set; }
        /// <summary>
        /// "H" ou "F"
        /// </summary>
        public string Sex { get; set; }
        public int IDDoctor { get; set; }
        public int IDMutuelle { get; set; }
        /// <summary>
        /// 0: aucune
        /// </summary>
        public int IDReputation { get; set; }
        /// <summary>
        /// Dernière mise à jour des fiches (DateTime.MinValue si jamais)
        /// </summary>
        public DateTime LastUpdate { get; set; }

        #endregion

        #region Fonctions

        private static PatientManager FromRow(DataRow _Row)
        {
            PatientManager vPatient = new PatientManager();
            vPatient.IDPatient = DataBase.ToInt(_Row["ID_Patient"]);
            vPatient.FamillyName = Convert.ToString(_Row["Nom"]);
            vPatient.Surname = Convert.ToString(_Row["Prenom"]);
            // A NULL birth date loads as DateTime.MinValue.
            vPatient.BirthDate = DataBase.ToDate(_Row["DateNaissance"]);
            vPatient.Sex = Convert.ToString(_Row["Sexe"]);
            // Each link id reads 0 when its column is NULL, the value IDReputation uses for none.
            vPatient.IDDoctor = DataBase.ToInt(_Row["ID_Medecin"]);
            vPatient.IDMutuelle = DataBase.ToInt(_Row["ID_Mutuelle"]);
            vPatient.IDReputation = DataBase.ToInt(_Row["ID_Reputation"]);
            vPatient.LastUpdate = DataBase.ToDate(_Row["MAJ"]);
            return vPatient;
        }

        /// <summary>
        /// Charge un patient, null s'il n'existe pas
        /// </summary>
        public static PatientManager Create(int _ID)
        {
            return DataBase.Read(FromRow, "SELECT * FROM Patient WHERE ID_Patient = ?", _ID).FirstOrDefault();
        }

        /// <summary>
        /// Patients dont le nom ou le prénom contient _Name ("" : tous)
        /// </summary>
        public static List<PatientManager> Seek(string _Name)
        {
            // The same pattern fills both markers, so a match on either Nom or Prenom is enough.
            return DataBase.Read(FromRow, "SELECT * FROM Patient WHERE Nom LIKE ? OR Prenom LIKE ? ORDER BY Nom, Prenom",
                "%" + _Name + "%", "%" + _Name + "%");
        }

        public CardsInfo GetCards()
        {
            // Rows[0] throws IndexOutOfRangeException when no Patient row has IDPatient, so the
            // patient must exist in the table first.
            DataRow vRow = DataBase.Select("SELECT FicheMedicale, Biodynamics, HE, Kinergetique, FICHE_SUPPL_1, FICHE_SUPPL_2, FICHE_SUPPL_3, FICHE_SUPPL_4 FROM Patient WHERE ID_Patient = ?",
                IDPatient).Rows[0];
            // Declared without new, which compiles only because CardsInfo is a struct whose fields
            // are all assigned below; a field added to it must be assigned here too.
            CardsInfo vCards;
            vCards.Cards = Convert.ToString(vRow["FicheMedicale"]);
            vCards.Biodynamics = Convert.ToString(vRow["Biodynamics"]);
            vCards.HE = Convert.ToString(vRow["HE"]);
            vCards.Kinergetique = Convert.ToString(vRow["Kinergetique"]);
            vCards.Tab1 = Convert.ToString(vRow["FICHE_SUPPL_1"]);
            vCards.Tab2 = Convert.ToString(vRow["FICHE_SUPPL_2"]);
            vCards.Tab3 = Convert.ToString(vRow["FICHE_SUPPL_3"]);
            vCards.Tab4 = Convert.ToString(vRow["FICHE_SUPPL_4"]);
            return vCards;
        }

        public void Insert()
        {
            // Values match the seven listed columns in order; LastUpdate is not among them.
            IDPatient = DataBase.InsertAndGetId(
                "INSERT INTO Patient (Nom, Prenom, DateNaissance, Sexe, ID_Medecin, ID_Mutuelle, ID_Reputation) VALUES (?, ?, ?, ?, ?, ?, ?)",
                "SELECT MAX(ID_Patient) FROM Patient",
                FamillyName, Surname, BirthDate, Sex, IDDoctor, IDMutuelle, IDReputation);
        }

        public void Update()
        {
            // IDPatient comes last for the WHERE marker, after the seven SET values.
            DataBase.Execute(
                "UPDATE Patient SET Nom = ?, Prenom = ?, DateNaissance = ?, Sexe = ?, ID_Medecin = ?, ID_Mutuelle = ?, ID_Reputation = ? WHERE ID_Patient = ?",
                FamillyName, Surname, BirthDate, Sex, IDDoctor, IDMutuelle, IDReputation, IDPatient);
        }

        /// <summary>
        /// Supprime le patient (et donc ses fiches) avec ses rendez-vous
        /// </summary>
        public void Delete()
        {
            // RendezVous rows go before the Patient row they refer to; each Execute opens its own
            // connection.
            DataBase.Execute("DELETE FROM RendezVous WHERE ID_Patient = ?", IDPatient);
            DataBase.Execute("DELETE FROM Patient WHERE ID_Patient = ?", IDPatient);
        }

        public override string ToString()
        {
            // First name, then family name, separated by one space.
            return Surname + " " + FamillyName;
        }

        #endregion
    }
}
