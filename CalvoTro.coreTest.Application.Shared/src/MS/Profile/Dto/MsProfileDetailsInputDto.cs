/*
 * Input carrying a single integer Id, with no base class.
 */
namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsProfileDetailsInputDto
    {
        public int Id { get; set; }
    }
}
