/*
 * Contract for reading AnyMessage values singly or as a list, releasing resources through Dispose.
 */
using System;
using System.Collections.Generic;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace Vellerel.EVVAVEX.GreProtobuf
{
	public interface IGreMessageReader : IDisposable
	{
		AnyMessage ReadAnyMessage();
		List<AnyMessage> ReadAnyMessages();
	}
}
