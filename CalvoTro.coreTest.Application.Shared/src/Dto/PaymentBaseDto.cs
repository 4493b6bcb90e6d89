namespace CalvoTro.coreTest.Dto
{
    /// <summary>
    /// Adds nothing to TaldanoBaseDto, so it carries only Id.
    /// </summary>
    public class PaymentBaseDto : TaldanoBaseDto
    {
    }
}
