using System;
using System.Collections;
using SelbeRel.Enums.System;
using SelbeRel.Models.Network;
using SelbeRel.Promises;
using SelbeRel.Protocol;
using SelbeRel.TcpConnection;

namespace AWS
{
	/// <summary>
	/// The promise of one front-door command: it carries the framed command to send and turns the
	/// response matched to it by TransId into its result.
	/// </summary>
	public sealed class FDPromise<T> : Promise<T>, IFDPromiseWriter, IFDPromise<T>
	{
		private readonly Func<Response, T> _decode;

		public FDPromise(Cmd cmd, IMsg request, string requestText, Func<Response, T> decode)
		{
			Start();
			CmdType = cmd.Type;
			Id = cmd.TransId;
			Request = request;
			RequestText = requestText;
			_decode = decode;
		}

		public IMsg Request { get; }

		public string RequestText { get; }

		public ServerErrors ErrorCode { get; private set; }

		public CmdType CmdType { get; }

		public Guid Id { get; }

		public override string Name => $"FDPromise<{typeof(T).Name}>({CmdType})";

		public string ResultAsString() => IsDone ? (Successful ? Result?.ToString() : Error.ToString()) : "<pending>";

		public IEnumerator Coroutine_Wait() => AsCoroutine();

		public void SetError(ErrorSource errorType, string message)
		{
			SetError(new Error(message: message), errorType);
		}

		public void SetError(ServerError error)
		{
			ErrorCode = error.Code;
			SetError(new Error((int)error.Code, error.Message), ErrorSource.Service);
		}

		/// <summary>
		/// A response that cannot be read as T fails the promise with a deserialization error.
		/// </summary>
		public bool SetResult(Response response)
		{
			T result;
			try
			{
				result = _decode(response);
			}
			catch (Exception e)
			{
				SetError(new Error(message: $"{CmdType}: {e.Message}", exception: e), ErrorSource.Deserialization);
				return false;
			}
			Complete(result);
			return true;
		}

		public override string ToString() => $"{Name} {Id}";
	}
}
