using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TALDANO.Utils.Collections
{
    /// <summary>
    /// Class that extends the existing <see cref="List{TElementType}"/> generic class. This class
    /// is used to store objects in a easy to use way, allowing object insertion, removal and ways of accessing
    /// the stored objects.
    /// </summary>
    public class TaldanoList<TElementType> : List<TElementType>
    {
        /// <summary>
        /// Creates a new TALDANO list with no items
        /// </summary>
        public TaldanoList() : base() { }
        /// <summary>
        /// Creates a new TALDANO list with the items given
        /// </summary>
        /// <param name="collection">A collection of items to be inserted in the TALDANOList</param>
        public TaldanoList(IEnumerable<TElementType> collection) : base(collection) { }
        /// <summary>
        /// Creates a new TALDANO list with a given capacity
        /// </summary>
        /// <param name="capacity">Capacity to be used in the TALDANO list</param>
        public TaldanoList(int capacity) : base(capacity) { }
        /// <summary>
        /// Returns a read only TALDANO list
        /// </summary>
        /// <returns>Returns a read only TALDANO listed</returns>
        public TALDANOReadOnlyCollection<TElementType> AsReadOnly()
        {
            // This hides, rather than overrides, List<T>.AsReadOnly: called through a List<T>
            // reference, the base version runs and returns a plain ReadOnlyCollection. The wrapper
            // does not copy, so later changes to this list show through it.
            return new TALDANOReadOnlyCollection<TElementType>(this);
        }
    }

    /// <summary>
    /// Class that extends the .NET <see cref="ReadOnlyCollection{T}"/> generic class
    /// to allow more control of objects in read only collections.
    /// </summary>
    public class TALDANOReadOnlyCollection<TElement> : ReadOnlyCollection<TElement>
    {
        /// <summary>
        /// Creates a new read only TALDANO collection.
        /// </summary>
        /// <param name="list">List of objects to be added to the collection.</param>
        public TALDANOReadOnlyCollection(IList<TElement> list)
            : base(list) { }
    }
}
