/*
 * One class in a schedule, holding its date, hour range, lecturer, location and incident data.
 * Three computed properties build display strings from these values. They carry JsonIgnore, so
 * Newtonsoft.Json leaves them out of serialized output. GetRequestIdDto builds a request id from
 * Id and ScheduleType.
 */
using System;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

using Newtonsoft.Json;

namespace CalvoTro.coreTest.MS.Schedule
{
    public class MsClassScheduleItemDto : TaldanoItemDto
    {
        public bool OnlyHours { get; set; }

        public string Form { get; set; }

        public string Group { get; set; }

        public DateTime Date { get; set; }

        public TimeSpan HourFrom { get; set; }

        public TimeSpan HourTo { get; set; }

        public string Time { get; set; }

        public string Lecturer { get; set; }

        public int IdLecturer { get; set; }

        public string Location { get; set; }

        public MsScheduleType ScheduleType { get; set; }

        public ScheduleIncidentType ScheduleIncidentType { get; set; }

        public string ScheduleIncident { get; set; }

        public string ScheduleIncidentColor { get; set; }

        public bool LecturerVisible { get; set; }

        public string LabelText { get; set; }

        public string Comments { get; set; }
        
        /// <summary>
        /// Formats each TimeSpan as two-digit hours and minutes: HourFrom 8:05 and HourTo 9:35 give
        /// "08:05 - 09:35". Any days in a span are not shown.
        /// </summary>
        [JsonIgnore]
        public string Hours => $"{HourFrom.ToString(@"hh\:mm")} - {HourTo.ToString(@"hh\:mm")}";

        [JsonIgnore]
        public string DateAndHours
        {
            // When OnlyHours is false, the date comes first as day-month-year with dashes,
            // followed by the hours in parentheses. Otherwise only Hours is returned.
            get
            {
                if (!OnlyHours)
                {
                    return $"{Date.ToString("dd-MM-yyyy")} ({Hours})";
                }

                return Hours;
            }
        }
        [JsonIgnore]
        public string LabelComments
        {
            get
            {
                // A non-empty LabelText is joined to Comments with one space, so "Exam" and
                // "moved" give "Exam moved". A null Comments leaves a trailing space. With no
                // label, Comments is returned as it is, even if null.
                if (!string.IsNullOrEmpty(LabelText))
                {
                    return LabelText + " " + Comments;
                }

                return Comments;
            }
        }
        
        public override RequestIdDto GetRequestIdDto()
        {
            return new ScheduleRequestIdDto
            {
                Id = Id,
                ScheduleType = ScheduleType
            };
        }
    }
}
