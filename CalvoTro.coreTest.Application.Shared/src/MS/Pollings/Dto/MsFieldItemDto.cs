/*
 * Links a field to a selection key id and marks whether that entry is editable.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsFieldItemDto : TaldanoBaseDto
    {
        public int SelectionKeyId { get; set; }

        public bool Editable { get; set; }
    }
}
