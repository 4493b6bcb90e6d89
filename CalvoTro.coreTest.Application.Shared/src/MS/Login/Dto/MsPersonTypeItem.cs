/*
 * An ABP combobox item that also carries the person type it stands for.
 */
using Abp.Application.Services.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsPersonTypeItem : ComboboxItemDto
    {
        public MsPersonType Type { get; set; }
    }
}
