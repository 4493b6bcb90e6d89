/*
 * Describes one form field: hint text, ordering number, required flag, optional column type, data
 * and control types, an optional dictionary id with its items, and validation settings.
 * DictionaryItems and Validation start non-null. Validation is a public field rather than a
 * property.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsFieldDto : TaldanoItemDto
    {
        public string Hint { get; set; }

        public int Number { get; set; }

        public bool Required { get; set; }

        public FieldColumnType? ColumnType { get; set; }

        public DataType DataType { get; set; }

        public ControlType ControlType { get; set; }

        public IList<MsFieldItemDto> DictionaryItems { get; set; } = new List<MsFieldItemDto>();

        public int? DictionaryId { get; set; }

        public MsFieldValidationDto Validation = new MsFieldValidationDto();
    }
}
