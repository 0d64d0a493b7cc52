using System.Collections.Generic;
using Core.Shared.Code.Providers;
using SelbeRel.Promises;
using Vellerel.Unification.Models.Event;
namespace Core.Shared.Code.Network
{
	public interface IStaticContentServiceWrapper
	{
		/// <summary>
		/// Get static content in the specified types from ARENA BACKEND
		/// </summary>
		/// <param name="staticContentRequest">Type of static content to get from backend</param>
		/// <param name="staticContentCache">Cache to use to cache all this content</param>
		Promise<StaticContentResponse> GetStaticContent(IEnumerable<EStaticContent> staticContentRequest, StaticContentCache staticContentCache);
	}
}
