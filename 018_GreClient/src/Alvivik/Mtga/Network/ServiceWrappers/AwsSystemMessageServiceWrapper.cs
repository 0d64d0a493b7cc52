/*
 * Answers a system-message request by invoking the optional callback at once with a new empty list
 * and returning a newly created SimplePromise, with no network call made.
 */
using System;
using System.Collections.Generic;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using Vellerel.Mtga;
using Vellerel.Mtga.FrontDoorModels;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public class AwsSystemMessageServiceWrapper : ISystemMessageServiceWrapper
	{
		public Promise<MessageOfTheDay> GetSystemMessages(Action<List<SystemMessageShared>> onRequestCompleted)
		{
			SimplePromise<MessageOfTheDay> simplePromise = new SimplePromise<MessageOfTheDay>();
			List<SystemMessageShared> list = new List<SystemMessageShared>();
			onRequestCompleted?.Invoke(list);
			return simplePromise;
		}
	}
}
