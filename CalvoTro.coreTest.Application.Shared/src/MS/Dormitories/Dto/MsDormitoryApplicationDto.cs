/*
 * Describes one dormitory application for display: number, date, comment, a rejection reason with
 * a visibility flag, state text and color, the semester range and the room.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using System;

namespace CalvoTro.coreTest.MS.Dormitories.Dto
{
    public class MsDormitoryApplicationDto : TaldanoBaseDto
    {
        public string Number { get; set; }

        public DateTime Date { get; set; }

        public string Comment { get; set; }

        public string ReasonOfReject { get; set; }

        /// <summary>
        /// Stored apart from ReasonOfReject; nothing in this class ties the two together.
        /// </summary>
        public bool ReasonOfRejectVisible { get; set; }

        public string Definition { get; set; }

        public string State { get; set; }

        public string SemesterFrom { get; set; }

        public string SemesterTo { get; set; }

        public string Room { get; set; }

        public MsColorType StateColor { get; set; }
    }
}
