/*
 * Store requests that a Unity coroutine can yield on until they are marked as succeeded or failed,
 * each holding a message key and, for catalogs, product infos.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Vellerel.Mtga.Store
{
	public class RmtProductInfo
	{
		public string SkuId;
		public float Price;
		public string CurrencyCode;
		public string LocalizedPriceString;
	}

	public abstract class StoreRequest : CustomYieldInstruction
	{
		public const float TimeoutTime = 10;

		protected OperationState State { get; set; }
		public bool Successful => State == OperationState.Success;
		public string MessageKey { get; protected set; }
		private readonly float startTime;

		/// <summary>
		/// Unity polls this each frame, and the coroutine resumes once State leaves InProgress
		/// through SetSuccess or SetFail.
		/// </summary>
		public override bool keepWaiting => State == OperationState.InProgress;

		public StoreRequest()
		{
			startTime = Time.time;
		}

		public void SetFail(string messageKey)
		{
			MessageKey = messageKey;
			State = OperationState.Fail;
		}

		public void SetSuccess(string messageKey)
		{
			MessageKey = messageKey;
			State = OperationState.Success;
		}
	}

	public class CatalogRequest : StoreRequest
	{
		public List<RmtProductInfo> rmtProductInfos;
	}
	
	public abstract class PurchaseRequest : StoreRequest
	{
		public abstract string ProductId { get; }
		public abstract string Receipt { get; }
		public abstract string IsoCurrencyCode { get; }

		public bool IsError { get; private set; }

		/// <summary>
		/// Records whether the failure counts as an error, then marks the request failed through
		/// the base method.
		/// </summary>
		public void SetFail(string messageKey, bool isError)
		{
			IsError = isError;
			SetFail(messageKey);
		}
	}
}
