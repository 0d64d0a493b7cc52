/*
 * A single asynchronous call resolving to StartData.
 */
using SelbeRel.Promises;

namespace Alvivik.Mtga.Network.ServiceWrappers
{
	public interface IStartHookServiceWrapper
	{
		Promise<StartData> StartHook();
	}
}
