namespace PaApplication.Shared.ProAkademia.BlueMedia.Dto
{
    /// <summary>
    /// Answer to a payment start: the address where the payment is made.
    /// </summary>
    public class PaymentAnswerDto
    {
        public string PaymentUrl { get; set; }
    }
}
