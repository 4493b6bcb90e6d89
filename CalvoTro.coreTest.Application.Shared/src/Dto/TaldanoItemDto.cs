/*
 * Adds a plain Name to TaldanoBaseDto. Unlike SchoolarshipPaymentsBaseDto, the setter stores the
 * value as given, including null.
 */
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.Dto
{
    public class TaldanoItemDto : TaldanoBaseDto
    {

        #region Fields
        private string name;
        # endregion

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
    }
}
