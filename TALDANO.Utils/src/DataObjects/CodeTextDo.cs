namespace TALDANO.Utils.DataObjects
{
    /// <summary>
    /// Global data object that contains an code string and a text string.
    /// Use only in cases that it is not possible to define an specific data object
    /// because the context and application is completly generic
    /// </summary>
    public class CodeTextDo
    {
        /// <summary>
        /// Code
        /// </summary>
        public string Code
        {
            // Code and Text both default to null, and nothing checks their length, format or
            // emptiness.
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
