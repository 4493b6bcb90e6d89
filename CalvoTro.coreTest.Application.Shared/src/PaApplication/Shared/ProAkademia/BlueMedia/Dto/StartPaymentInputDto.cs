namespace PaApplication.Shared.ProAkademia.BlueMedia.Dto
{
    /// <summary>
    /// Starts the payment of one charge; sent as the query ?chargeId=&amp;price=.
    /// </summary>
    public class StartPaymentInputDto
    {
        public int ChargeId { get; set; }
        public decimal Price { get; set; }
    }
}
