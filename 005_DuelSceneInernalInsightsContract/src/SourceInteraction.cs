/*
 * Holds three settable strings, Source, Request and Workflow, with no validation or logic.
 */
namespace DuelSceneInernalInsights.Contracts
{
    public class SourceInteraction
    {
        public string Source { get; set; }
        public string Request { get; set; }
        public string Workflow { get; set; }
    }
}
