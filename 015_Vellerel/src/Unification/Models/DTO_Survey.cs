/*
 * Survey definition with a name, a decimal Chance, and an ExcludeEvents list that starts empty
 * rather than null.
 */
using System.Collections.Generic;

namespace Vellerel.Unification.Models
{
    public class DTO_Survey
    {
        public string Name { get; set; }
        public decimal Chance { get; set; }
        public List<string> ExcludeEvents = new();
    }
}
