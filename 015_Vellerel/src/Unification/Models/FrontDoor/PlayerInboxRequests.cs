/*
 * Inbox request bodies: GetPlayerInboxReq has no fields, and each of the other four identifies a
 * single letter by its Guid.
 */
using System;

namespace Vellerel.Unification.Models.FrontDoor;

public class GetPlayerInboxReq
{
}
public class MarkLetterReadReq
{
	public Guid LetterId;
}
public class UnMarkLetterReadReq
{
	public Guid LetterId;
}
public class ClaimAttachmentReq
{
	public Guid LetterId;
}
public class SoftDeleteLetterReq
{
	public Guid LetterId;
}
