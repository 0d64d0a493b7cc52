/*
 * Maps a GroupName to its list of format names.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models
{
    public class FormatGroup
    {
        public string GroupName;
        public List<string> FormatNames;
    }
}
