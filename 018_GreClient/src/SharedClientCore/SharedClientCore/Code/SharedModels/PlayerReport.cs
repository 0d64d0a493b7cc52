/*
 * Holds one report about a player: reporter, reportee, category and comment, with no checks.
 */
namespace SharedClientCore.SharedClientCore.Code.SharedModels
{
    public class PlayerReport
    {
        public string ReporterId;
        public string ReporteeId;
        public string Category;
        public string Comment;
    }
}
