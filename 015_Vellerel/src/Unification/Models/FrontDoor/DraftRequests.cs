/*
 * Request bodies for draft operations, most keyed only by event name. JoinDraftQueueReq adds an
 * event code, MakeDraftPickReq carries the pick details, PlayerDraftTablePacksReq uses only a
 * draft id, and PlayerDraftReadyReq carries both event name and draft id.
 */
namespace Vellerel.Unification.Models.FrontDoor;

public class CreateDraftReq
{
	public string EventName;
}
public class JoinDraftQueueReq
{
	public string EventName;

	public string EventCode;
}
public class ReJoinDraftReq
{
	public string EventName;
}
public class JoinDraftReq
{
	public string EventName;
}
public class MakeDraftPickReq
{
	public string EventName;

	public Vellerel.Unification.Models.Draft.DraftPickRequest PickInfo;
}
public class GetDraftStatusReq
{
	public string EventName;
}
public class CompleteDraftReq
{
	public string EventName;

	public bool IsBotDraft;
}
public class ConfirmDraftCardPoolGrantReq
{
	public string EventName;
}
public class PlayerDraftTablePacksReq
{
	public string DraftId;
}
public class PlayerDraftReadyReq
{
	public string EventName;

	public string DraftId;
}
public class DEBUG_ClearPlayerBotDraftCacheReq
{
	public string EventName;
}
