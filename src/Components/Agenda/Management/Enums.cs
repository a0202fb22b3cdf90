using System.Drawing;

namespace Components.Agenda.Management
{
    /// <summary>
    /// Position du rendez-vous à l'horaire
    /// </summary>
    public enum MeetingPosition
    {
        OutOfMeeting,
        StartingMeeting,
        Meeting,
        EndingMeeting
    }
    /// <summary>
    /// Minutes selection
    /// </summary>
    public enum MinutesSelection
    {
        Minute,
        FiveMinutes,
        Quarter,
        HalfAnHour
    }
    /// <summary>
    /// Position du Rectangle dans le Mois
    /// </summary>
    public enum CasePositionInMonth
    {
        Before,
        InMonth,
        After
    }
    /// <summary>
    /// Résultat d'une recherche de rendez-vous
    /// </summary>
    public struct ResultMeetingRow
    {
        public MeetingRow Result;
        public bool IsResult;
    }
}
