/*
 * Returns the largest value in an int or double collection, or 0 when it is empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace SharedKernel.HR
{
    public static class HelperFunctions
    {
        public static int GetMaxOfCollection(ICollection<int> collection)
        {
            // A nonempty all-negative input such as {-3, -7} still yields -3.
            return collection.DefaultIfEmpty(0).Max();
        }

        public static double GetMaxOfCollection(ICollection<double> collection)
        {
            return collection.DefaultIfEmpty(0).Max();
        }
    }
}
