/*
 * Fetches the message of the day as a promise and also takes a callback that receives a list of
 * system messages.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Promises;
using Vellerel.Mtga.FrontDoorModels;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface ISystemMessageServiceWrapper
	{
		Promise<MessageOfTheDay> GetSystemMessages(Action<List<SystemMessageShared>> onRequestCompleted);
	}
}
