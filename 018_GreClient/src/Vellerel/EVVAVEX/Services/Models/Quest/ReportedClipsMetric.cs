/*
 * A predicate string paired with an integer value.
 */
namespace Vellerel.EVVAVEX.Services.Models.Quest
{
    public class ReportedClipsMetric
    {
        /// <summary>
        /// The parameterless constructor lets deserializers create the object and then set the
        /// properties one by one.
        /// </summary>
        public ReportedClipsMetric() { }
        public ReportedClipsMetric(string predicate, int value)
        {
            clipsPredicate = predicate;
            reportedValue = value;
        }

        public string clipsPredicate { get; set; }
        public int reportedValue { get; set; }
    }
}
