/*
 * Wraps charges in an ObservableCollection, which raises change notifications when items are added
 * or removed. The constructor starts the collection empty.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.ObjectModel;

namespace CalvoTro.coreTest.MS.Finances
{
    public class MsChargesDto : TaldanoBaseDto
    {
        public MsChargesDto()
        {
            Charges = new ObservableCollection<MsChargeDto>();
        }

        public ObservableCollection<MsChargeDto> Charges { get; set; }
    }
}
