using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.Dto
{
    /// <summary>
    /// User request extended with the schedule type and display mode.
    /// </summary>
    public class ScheduleRequestIdDto : RequestIdDto
    {
        /// <summary>
        /// Typ Planu
        /// </summary>
        public MsScheduleType ScheduleType { get; set; }

        /// <summary>
        /// Typ wyświetlania Planie
        /// </summary>
        public ScheduleIncidentType ScheduleIncidentType { get; set; }
    }
}
