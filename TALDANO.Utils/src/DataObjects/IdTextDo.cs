namespace TALDANO.Utils.DataObjects
{
    /// <summary>
    /// Global data object that contains an id and a text.
    /// Use only in cases that it is not possible to define an specific data object
    /// because the context and application is completly generic
    /// </summary>
    public class IdTextDo
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            // Id defaults to 0 and Text to null; nothing links or validates the two.
            get;
            set;
        }
        /// <summary>
        /// Text
        /// </summary>
        public string Text
        {
            get;
            set;
        }

    }
}
