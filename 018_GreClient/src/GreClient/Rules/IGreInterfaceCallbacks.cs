/*
 * Declares callbacks that take a concurrent queue of server messages together with a per-message
 * handler, plus a manual-dispose hook.
 */
using System;
using System.Collections.Concurrent;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules
{
	public interface IGreInterfaceCallbacks
	{
		void ProcessQueues(ConcurrentQueue<GREToClientMessage> incomingMessages, Action<GREToClientMessage> processMessage);

		void OnManualDispose();
	}
}
