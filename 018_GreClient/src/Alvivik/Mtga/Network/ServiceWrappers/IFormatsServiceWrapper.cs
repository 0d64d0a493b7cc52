/*
 * Fetches format data; onComplete defaults to null, so callers may omit it.
 */
using System;
using SelbeRel.Promises;
using Vellerel.Models;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IFormatsServiceWrapper
	{
		Promise<GetFormatsData> GetFormatData(Action<GetFormatsData, Error> onComplete = null);
	}
}
