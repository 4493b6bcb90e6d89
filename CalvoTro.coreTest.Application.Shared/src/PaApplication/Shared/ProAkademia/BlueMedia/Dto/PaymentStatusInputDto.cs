namespace PaApplication.Shared.ProAkademia.BlueMedia.Dto
{
    /// <summary>
    /// Input of the payment status call; no caller sets a member yet.
    /// </summary>
    public class PaymentStatusInputDto
    {
    }
}
