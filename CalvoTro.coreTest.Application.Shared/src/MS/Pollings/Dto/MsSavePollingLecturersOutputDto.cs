/*
 * A response mapping int keys to int values in LecturerAndSet; a Dictionary allows each key only
 * once.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsSavePollingLecturersOutputDto : TaldanoBaseDto
    {
        public MsSavePollingLecturersOutputDto()
        {
            LecturerAndSet = new Dictionary<int, int>();
        }

        public Dictionary<int, int> LecturerAndSet { get; set; }
    }
}
