namespace TALDANO.Utils.DataObjects
{
    /// <summary>
    /// Global data object that contains an id and a logical value.
    /// Use only in cases that it is not possible to define an specific data object
    /// because the context and application is completly generic
    /// </summary>
    public class IdLogicalDo
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            // Unset, Id is 0 and Logical is false, so a default object reads as a false flag for
            // id 0.
            get;
            set;
        }
        /// <summary>
        /// Logical
        /// </summary>
        public bool Logical
        {
            get;
            set;
        }
    }
}
