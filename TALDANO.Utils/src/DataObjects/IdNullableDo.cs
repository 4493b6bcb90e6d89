using System;

namespace TALDANO.Utils.DataObjects
{
    /// <summary>
    /// Global data object that contains an nullable id
    /// Use only in cases that it is not possible to define an specific data object
    /// because the context and application is completly generic
    /// </summary>
    public class IdNullableDo
    {
        /// <summary>
        /// Nullable id
        /// </summary>
        public int? Id
        {
            // Null means no id and is the default, distinct from an explicit 0.
            get;
            set;
        }
    }
}
