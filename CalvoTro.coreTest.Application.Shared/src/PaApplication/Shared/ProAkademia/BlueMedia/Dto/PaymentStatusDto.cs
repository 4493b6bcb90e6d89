namespace PaApplication.Shared.ProAkademia.BlueMedia.Dto
{
    /// <summary>
    /// Answer of the payment status call; no caller reads a member yet.
    /// </summary>
    public class PaymentStatusDto
    {
    }
}
