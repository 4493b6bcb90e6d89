namespace CalvoTro.coreTest.MultiTenancy.Payments
{
    /// <summary>
    /// Base class for the result of creating a payment; each gateway supplies its own identifier.
    /// </summary>
    public abstract class CreatePaymentResponse
    {
        /// <summary>
        /// Zwraca specyficzne "id", które wykorzystywane jest w zewnętrznych komponentach.
        /// </summary>
        public abstract string GetId();
    }
}
