/*
 * Compares two int arrays by value, requiring the same length and the same elements in the same
 * order.
 */
namespace Resto
{
    static class ArrayEquality
    {
        public static bool AreArraysEqual(int[] @as, int[] by)
        {
            // The same reference, including both being null, counts as equal, while a single null
            // counts as unequal.
            if (@as == by)
                return true;
            if (@as == null || by == null)
                return false;
            if (@as.Length != by.Length)
                return false;
            for (int i = 0; i < @as.Length; i++)
                if (@as[i] != by[i])
                    return false;
            return true;
        }
    }
}
