/*
 * Validation limits for one polling field. Every limit is nullable and may be absent, and the min
 * and max values stay strings rather than numbers.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsFieldValidationDto : TaldanoBaseDto
    {
        public int? Length { get; set; }
        public int? CountMin { get; set; }
        public int? CountMax { get; set; }
        public int? CountMinColumn { get; set; }
        public int? CountMaxColumn { get; set; }
        public string ValueMin { get; set; }
        public string ValueMax { get; set; }
    }
}
