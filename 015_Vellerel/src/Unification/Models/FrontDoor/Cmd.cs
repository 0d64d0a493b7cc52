/*
 * Command envelope pairing a command type and serialization format with a transaction Guid and a
 * raw byte payload. Its Obsolete attribute is set as an error, so any code referencing it fails to
 * compile.
 */
using System;
using SelbeRel.Enums.System;

namespace Vellerel.Unification.Models.FrontDoor;

[Obsolete("Migrated to Vellerel.Protocol.Cmd", true)]
public class Cmd
{
	public SerializationFormat SerializationFormat;

	public ECmdType Type;

	public Guid TransId;

	public byte[] Payload;

	public Cmd(ECmdType type)
	{
		Type = type;
	}
}
