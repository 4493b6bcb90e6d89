namespace TALDANO.Utils.DataObjects
{
    /// <summary>
    /// Global data object that contains an id and a number.
    /// Use only in cases that it is not possible to define an specific data object
    /// because the context and application is completly generic
    /// </summary>
    public class IdNumberDo
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            // Both values default to 0 and accept any int, negatives included; nothing checks
            // ranges.
            get;
            set;
        }
        /// <summary>
        /// Number
        /// </summary>
        public int Number
        {
            get;
            set;
        }
    }
}
