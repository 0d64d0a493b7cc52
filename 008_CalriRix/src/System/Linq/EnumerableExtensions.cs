using System;
using System.Collections.Generic;

namespace System.Linq
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Splits a sequence into arrays of at most size elements; only the last chunk can be
        /// shorter. Example: 10 items with size 4 give chunks of 4, 4 and 2.
        /// </summary>
        public static IEnumerable<TSource[]> Chunk<TSource>(this IEnumerable<TSource> source, int size)
        {

            // Arguments are checked here, outside the iterators, so that bad input throws at the
            // call rather than on the first MoveNext.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (size < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(size));
            }

            // Arrays are sliced directly because their length is known, so each chunk is allocated
            // at its exact size.
            if (source is TSource[] array)
            {
                // An empty array yields no chunks at all, never a single empty chunk.
                return array.Length == 0 ? Array.Empty<TSource[]>() : ArrayChunkIterator(array, size);
            }
            else
            {
                return EnumerableChunkIterator(source, size);
            }
        }

        static IEnumerable<TSource[]> ArrayChunkIterator<TSource>(TSource[] source, int size)
        {

            int index = 0;

            while (index < source.Length)
            {
                // The last slice is clamped to the remaining count, so 10 items with size 4 end
                // with a chunk of 2.
                TSource[] chunk = new ReadOnlySpan<TSource>(source, index, Math.Min(size, source.Length - index)).ToArray();
                index += chunk.Length;
                yield return chunk;
            }
        }

        static IEnumerable<TSource[]> EnumerableChunkIterator<TSource>(IEnumerable<TSource> source, int size)
        {

            TSource[] current;

            using (IEnumerator<TSource> e = source.GetEnumerator())
            {
                // Before allocating anything, make sure there's at least one element.
                if (e.MoveNext())
                {
                    // Now that we know we have at least one item, allocate an initial storage array. This is not
                    // the final storage array, as we may not be able to fill it, and since the input may be very
                    // large, we don't want to over-allocate. We also don't want to under-allocate and force
                    // expansions, so we allocate the max we're allowed up to a cap of 4, which is also pretty small.
                    int arraySize = Math.Min(size, 4);
                    // i ends as the number of items stored; the loop condition uses it to tell a
                    // full chunk from a short final one.
                    int i;
                    do
                    {
                        var array = new TSource[arraySize];

                        // Store the first item.
                        array[0] = e.Current;
                        i = 1;

                        if (size != array.Length)
                        {
                            // This is the first chunk. As we fill the array, grow it as needed.
                            for (; i < size && e.MoveNext(); i++)
                            {
                                if (i >= array.Length)
                                {
                                    // Doubling is capped at size, and the uint arithmetic keeps 2
                                    // * Length from overflowing. Example: size 10 grows 4, 8, 10.
                                    arraySize = (int)Math.Min((uint)size, 2 * (uint)array.Length);
                                    Array.Resize(ref array, arraySize);
                                }

                                array[i] = e.Current;
                            }
                        }
                        else
                        {
                            // For all but the first chunk, the array will already be correctly sized.
                            // We can just store into it until either it's full or MoveNext returns false.
                            TSource[] local = array; // avoid bounds checks by using cached local (`array` is lifted to iterator object as a field)
                            for (; (uint)i < (uint)local.Length && e.MoveNext(); i++)
                            {
                                local[i] = e.Current;
                            }
                        }

                        // A short final chunk is trimmed so callers never see default-filled
                        // slots.
                        if (i != array.Length)
                        {
                            Array.Resize(ref array, i);
                        }

                        current = array;

                        // The array is yielded and never reused, so callers may keep every chunk.
                        yield return current;

                        // At this point, if MoveNext has never returned false, it will now
                        // return false because it returned false when called above to fill `current`.
                    } while (i >= size && e.MoveNext());
                }
            }
        }
    }
}
