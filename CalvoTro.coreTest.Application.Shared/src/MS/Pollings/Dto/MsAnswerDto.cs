/*
 * Holds one answer for a field. Value is typed as object, so it can hold any value, and KeyId and
 * RowNumber may be null.
 */
using CalvoTro.coreTest.Dto;

using Newtonsoft.Json;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsAnswerDto : TaldanoBaseDto
    {
        public int FieldId { get; set; }

        public int? KeyId { get; set; }

        public object Value { get; set; }

        public int? RowNumber { get; set; }
    }
}
