using System;
using System.Collections;
using SelbeRel.Enums.System;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using SelbeRel.Protocol;
using SelbeRel.TcpConnection;

namespace AWS
{
	public interface IFDPromise
	{
		bool IsDone { get; }

		IMsg Request { get; }

		string RequestText { get; }

		ServerErrors ErrorCode { get; }

		/// <summary>
		/// Meaningful only once IsDone is true.
		/// </summary>
		bool Successful { get; }

		CmdType CmdType { get; }
		
		string Name { get; }
		
		string ResultAsString();

		PromiseState State { get; }

		Guid Id { get; }

		IEnumerator Coroutine_Wait();
	}

	public interface IFDPromiseWriter : IFDPromise
	{
		/// <summary>
		/// Either SetError or SetResult settles the promise; ErrorCode and Successful reflect
		/// whichever was applied.
		/// </summary>
		void SetError(ErrorSource errorType, string message);

		void SetError(ServerError error);

		/// <summary>
		/// Set the result of the Promise.
		/// </summary>
		bool SetResult(Response response);
	}

	/// <summary>
	/// A writeable FDPromise that stores a deserialized or decompressed response
	/// </summary>
	public interface IFDPromiseWriter<TDecompressed> : IFDPromiseWriter, IFDPromise
	{
		/// <summary>
		/// Holds the response after it is deserialized or decompressed into TDecompressed.
		/// </summary>
		TDecompressed DecompressedResponse { get; }
	}

	/// <summary>
	/// Result is the actual response type from AWS
	/// </summary>
	public interface IFDPromise<out TResult> : IFDPromise
	{
		/// <summary>
		/// Covariant out parameter, so a promise of a derived result can be used as a promise of
		/// its base type.
		/// </summary>
		TResult Result { get; }
	}
}
