/*
 * Runs chat text through a filter and sends player reports, each answered by a promise.
 */
using SelbeRel.Models.Network;
using SelbeRel.Promises;
namespace Core.Shared.Code.Network
{
	public interface IPlayerModerationServiceWrapper
	{
		Promise<string> FilterMessage(string message);

		Promise<ReportPlayerResp> SendPlayerReport(ReportPlayerReq report);
	}
}
