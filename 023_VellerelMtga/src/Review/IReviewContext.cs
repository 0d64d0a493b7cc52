/*
 * Requests a store review as a coroutine; the default version does nothing but can read and store
 * whether the request should show.
 */
using System.Collections;
using UnityEngine;

namespace Vellerel.Mtga.Review
{
	public interface IReviewContext
	{
		IEnumerator Coroutine_RequestPlatformStoreReview();
	}

	public class DefaultReviewContext : IReviewContext
	{
		const string ShowReviewRequest = "ShowReviewRequest";

		public virtual IEnumerator Coroutine_RequestPlatformStoreReview()
		{
			yield break;
		}

		protected bool ShouldShowReviewRequest()
		{
			// True until a value is stored, since the key defaults to 1.
			return PlayerPrefs.GetInt(ShowReviewRequest, 1) == 1;
		}

		protected void SetShowReviewRequest(bool value)
		{
			PlayerPrefs.SetInt(ShowReviewRequest, value ? 1 : 0);
			PlayerPrefs.Save();
		}
	}
}
