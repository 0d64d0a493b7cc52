/*
 * Maps a GroupName to its list of Sets strings.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models.Sets
{
    public class SetGroup
    {
        public string GroupName;
        public List<string> Sets;
    }
}
