using System;

namespace TALDANO.Utils.DataObjects
{
    /// <summary>
    /// Global data object that contains an id and a date.
    /// Use only in cases that it is not possible to define an specific data object
    /// because the context and application is completly generic
    /// </summary>
    public class IdDateDo
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Date
        /// </summary>
        public DateTime Date
        {
            // Unset, Date is DateTime.MinValue and Id is 0; the Kind of an assigned date is kept
            // as given.
            get;
            set;
        }
    }
}
