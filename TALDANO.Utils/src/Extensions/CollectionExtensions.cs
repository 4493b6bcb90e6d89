/*
 * Compares two sequences through a caller-supplied match predicate, and adds null-or-empty checks,
 * bulk adds and list conversion for IEnumerable and ICollection. CompareTo only builds a
 * CollectionCompareResult. Its constructor does all matching at once and stores the outcome in
 * three lists read through its properties, so later changes to the inputs are not reflected. The
 * predicate is always called as comparator(sourceItem, destinationItem), with the source item
 * first.
 */
using TALDANO.Utils.Collections;
using TALDANO.Utils.Validation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TALDANO.Utils.Extensions
{
    /// <summary>
    /// Splits items into source-only items, destination-only items and matched pairs. Example with
    /// an equality comparator: source [1, 2, 3] and destination [2, 3, 4] give NewItems [1],
    /// ExistingItems (2,2) and (3,3), and RemovedItems [4].
    /// </summary>
    public class CollectionCompareResult<TSrc, TDst>
    {
        private Func<TSrc, TDst, bool> comparator;
        private TaldanoList<TSrc> newItems = new TaldanoList<TSrc>();
        private TaldanoList<TDst> removedItems = new TaldanoList<TDst>();
        private TaldanoList<CollectionItemPair<TSrc, TDst>> existingItems = new TaldanoList<CollectionItemPair<TSrc, TDst>>();
        private IEnumerable<TSrc> source;
        private IEnumerable<TDst> destination;

        public CollectionCompareResult(IEnumerable<TSrc> source, IEnumerable<TDst> destination, Func<TSrc, TDst, bool> comparator)
        {
            Guard.NotNull(source, nameof(source));
            Guard.NotNull(destination, nameof(destination));
            Guard.NotNull(comparator, nameof(comparator));

            this.source = source;
            this.destination = destination;
            this.comparator = comparator;

            // Each sequence is enumerated many times: once for every item of the other sequence,
            // plus one full pass. A lazy query is therefore re-run on every pass, and the
            // comparator runs up to 2·n·m times.
            foreach (var sourceItem in source)
            {
                TDst destVal = default(TDst);
                bool found = false;

                foreach (var destItem in destination)
                {
                    if (comparator(sourceItem, destItem))
                    {
                        found = true;
                        destVal = destItem;
                        // Only the first matching destination item is paired. If two source items
                        // match the same destination item, both pairs hold that item.
                        break;
                    }
                }

                if (found)
                {
                    existingItems.Add(new CollectionItemPair<TSrc, TDst>
                    {
                        SourceItem = sourceItem,
                        DestinationItem = destVal
                    });
                }
                else
                {
                    newItems.Add(sourceItem);
                }
            }

            // A destination item lands in RemovedItems only when no source item at all matches it.
            foreach (var destItem in destination)
            {
                bool found = false;
                foreach (var sourceItem in source)
                {
                    if (comparator(sourceItem, destItem))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    removedItems.Add(destItem);
                }
            }

        }

        public IEnumerable<TSrc> NewItems => newItems;
        public IEnumerable<TDst> RemovedItems => removedItems;
        public IEnumerable<CollectionItemPair<TSrc, TDst>> ExistingItems => existingItems;
    }

    public class CollectionItemPair<TSrc, TDst>
    {
        public TSrc SourceItem { get; set; }
        public TDst DestinationItem { get; set; }
    }

    public static class CollectionExtensions
    {
        /// <summary>
        /// Checks if collection is empty or null
        /// </summary>
        /// <typeparam name="TSource">Type of collection</typeparam>
        /// <param name="source">Checking collection</param>
        public static bool IsNullOrEmpty<TSource>(this IEnumerable<TSource> source)
        {
            // Null and empty sequences both give true. Count() may walk the whole sequence, which
            // runs a lazy query.
            return source == null || source.Count() == 0;
        }

        /// <summary>
        /// Checks that collection is not null, not empty and contains at least one item
        /// </summary>
        /// <typeparam name="TSource">Type of collection</typeparam>
        /// <param name="source">Checking collection</param>
        public static bool IsNotEmpty<TSource>(this IEnumerable<TSource> source)
        {
            return !source.IsNullOrEmpty();
        }

        /// <summary>
        /// Results in what needs to be inserted to get from src to dst.
        /// </summary>
        public static CollectionCompareResult<TSrc, TDst> CompareTo<TSrc, TDst>(this IEnumerable<TSrc> source, IEnumerable<TDst> destination, Func<TSrc, TDst, bool> comparator)
        {
            return new CollectionCompareResult<TSrc, TDst>(source, destination, comparator);
        }

        /// <summary>
        /// Adds multiple items to collection
        /// </summary>
        public static void AddMany<T>(this ICollection<T> collection, params T[] items)
        {
            // Null or empty items return early without touching the collection, so a null
            // collection only throws when there is something to add.
            if (items.IsNullOrEmpty())
                return;
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }

        /// <summary>
        /// Adds multiple items to collection
        /// </summary>
        public static void AddMany<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            if (items.IsNullOrEmpty())
                return;
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }

        /// <summary>
        /// Creates new instance of <see cref="TaldanoList{T}"/>
        /// </summary>
        public static TaldanoList<T> ToTaldanoList<T>(this ICollection<T> collection)
        {
            return new TaldanoList<T>(collection);
        }
    }
}
