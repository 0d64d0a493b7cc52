using System.Collections.Generic;

namespace GrpdParser
{
    public class CardTitleComparer : IComparer<string>
    {
        /// <summary>
        /// Null or empty titles sort before valid ones, and two invalid titles compare equal.
        /// </summary>
        public int Compare(string x, string y)
        {
            bool xValid = !string.IsNullOrEmpty(x);
            bool yValid = !string.IsNullOrEmpty(y);
            if (!(xValid && yValid))
            {
                return xValid.CompareTo(yValid);
            }

            // strip out "A-" if it's there, Alchemy side-effects name alpha in ordering
            string xClean = x.Replace("A-", string.Empty);
            string yClean = y.Replace("A-", string.Empty);
            return xClean.CompareTo(yClean);
        }
    }
}
