using System;
using System.Data;
using Components.Agenda.Management;
using Utils.DataBase;

namespace PhoenixDLL.Class
{
    /// <summary>
    /// Les rendez-vous de la base de données
    /// </summary>
    public class MeetingSet : RootMeetingSet
    {
        private string vPath = "";

        #region Propriétés

        /// <summary>
        /// Chemin de la base de données
        /// </summary>
        public string Path
        {
            get { return vPath; }
            set { vPath = value; }
        }

        #endregion

        #region Fonctions

        /// <summary>
        /// Lit tous les rendez-vous, par date de début. Une base absente lève OleDbException.
        /// </summary>
        public override void Fill()
        {
            DataSet vData = new DataSet();
            new OleDbSql(vPath).ExecuteSql("SELECT * FROM RendezVous ORDER BY DateDebut", ref vData);

            vMeetingList.Clear();
            foreach (DataRow vRow in vData.Tables[0].Rows)
            {
                MeetingRow vMeeting = new MeetingRow();
                vMeeting.Title = Convert.ToString(vRow["Titre"]);
                vMeeting.Message = Convert.ToString(vRow["Message"]);
                vMeeting.StartDate = (DateTime)vRow["DateDebut"];
                vMeeting.EndDate = (DateTime)vRow["DateFin"];
                vMeeting.IDPatient = Convert.ToInt32(vRow["ID_Patient"]);
                vMeeting.IDMeeting = Convert.ToInt32(vRow["ID_RendezVous"]);
                vMeeting.Honoraire = Convert.ToInt32(vRow["Honoraire"]);
                vMeetingList.Add(vMeeting);
            }
        }

        #endregion
    }
}
