/*
 * Declares a disposable translator from a server message to a client update.
 */
using System;
using Alvivik.Ixrera.Gre.External.Messaging;

namespace GreClient.Rules.Notifications
{
	public interface INotificationParser : IDisposable
	{
		ClientUpdateBase Translate(GREToClientMessage msg);
	}
}
