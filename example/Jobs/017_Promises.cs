/*
 * Runs the promise library through small jobs: a Then/IfSuccess/IfError/Convert chain, a
 * task-backed promise with a timeout, a retry loop that reports its backoff, a scatter/gather over
 * delayed tasks, an Until condition, and GET or POST calls through WebPromise against a local echo
 * server. Each job parses its arguments, calls the same-named helper and prints through Describe,
 * which blocks for up to 30 seconds on the promise's task before reading its state, result or
 * error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using SelbeRel.Promises;
using Stubs.WebEcho;

namespace Jobs
{
	/// <summary>017: chains, times out, retries, scatters/gathers and awaits promises; calls HTTP through WebPromise.</summary>
	public static class P017Promises
	{
		[Job("promise-chain", "<int>  (doubled by Then, negative fails; IfSuccess/IfError report; Convert to text)")]
		public static int Chain(string[] args)
		{
			Console.WriteLine(Describe(Chain(int.Parse(args[0]), Console.WriteLine)));
			return 0;
		}

		public static Promise<string> Chain(int value, Action<string> report)
		{
			// For 5, Then gives 10, IfSuccess reports "IfSuccess: 10" and Convert gives "#10"; for
			// -3, Then returns a failed promise with code 1 and ErrorSource.Service.
			return new SimplePromise<int>(value)
				.Then(p => p.Result < 0
					? new SimplePromise<int>(new Error(1, $"{p.Result} is negative"), ErrorSource.Service)
					: new SimplePromise<int>(p.Result * 2))
				.IfSuccess(p => report($"IfSuccess: {p.Result}"))
				.IfError((Error e) => report($"IfError: {e}"))
				.Convert(x => $"#{x}");
		}

		[Job("promise-timeout", "<work ms> <timeout ms>")]
		public static int Timeout(string[] args)
		{
			Console.WriteLine(Describe(Timeout(int.Parse(args[0]), int.Parse(args[1]))));
			return 0;
		}

		public static Promise<int> Timeout(int workMs, int timeoutMs)
		{
			// The task's result is workMs itself, so a success prints the work time.
			return Task.Delay(workMs).ContinueWith(_ => workMs).AsPromise().WithTimeout(TimeSpan.FromMilliseconds(timeoutMs));
		}

		[Job("promise-retry", "<failures before success> <max attempts> [base ms] [increment ms]  (default backoff 500 + 1500*n ms)")]
		public static int Retry(string[] args)
		{
			Func<int, TimeSpan> backoff = RetryPromiseHelpers.IncrementalBackoff;
			if (args.Length > 2)
			{
				// With a base but no increment, the increment is 1500 ms: "3 5 100" backs off from
				// a 100 ms base.
				backoff = n => RetryPromiseHelpers.IncrementalBackoff(TimeSpan.FromMilliseconds(int.Parse(args[2])), TimeSpan.FromMilliseconds(args.Length > 3 ? int.Parse(args[3]) : 1500), n);
			}
			Console.WriteLine(Describe(Retry(int.Parse(args[0]), int.Parse(args[1]), backoff, Console.WriteLine)));
			return 0;
		}

		/// <summary>Each attempt fails until the given number of failures has passed.</summary>
		public static Promise<int> Retry(int failures, int maxAttempts, Func<int, TimeSpan> backoff, Action<string> report)
		{
			// The counter lives in the factory's closure and is shared across attempts. With
			// failures 2, attempts 1 and 2 fail with error codes 1 and 2, and attempt 3 succeeds
			// with 3.
			int attempt = 0;
			var clock = Stopwatch.StartNew();
			return RetryPromise<int>.Create(() =>
				{
					attempt++;
					report($"attempt {attempt} at {clock.ElapsedMilliseconds} ms");
					return attempt > failures ? new SimplePromise<int>(attempt) : new SimplePromise<int>(new Error(attempt, $"attempt {attempt} failed"));
				},
				p => !p.Successful, n => { TimeSpan delay = backoff(n); report($"retry {n} waits {delay.TotalMilliseconds} ms"); return delay; },
				new RetryTermination.MaxRetries(maxAttempts));
		}

		[Job("promise-parallel", "<ms> <ms> ...  (each waits that long and gives its square; a negative one fails)")]
		public static int Parallel(string[] args)
		{
			Console.WriteLine(Describe(Parallel(args.Select(int.Parse).ToArray()).Convert(r => string.Join(", ", r))));
			return 0;
		}

		public static Promise<IEnumerable<int>> Parallel(int[] values)
		{
			// A negative value becomes a failed promise whose code is that value; the others wait
			// that many ms and give the square, so [10, 20] gathers 100 and 400.
			return new SimplePromise<IReadOnlyCollection<int>>(values)
				.Scatter(v => v < 0
					? new SimplePromise<int>(new Error(v, $"{v} is negative"))
					: Task.Delay(v).ContinueWith(_ => v * v).AsPromise())
				.Gather();
		}

		[Job("promise-until", "<ms>  (waits Until that much time has passed)")]
		public static int WaitUntil(string[] args)
		{
			Console.WriteLine(WaitUntil(int.Parse(args[0])));
			return 0;
		}

		public static string WaitUntil(int ms)
		{
			var clock = Stopwatch.StartNew();
			var until = new Until(() => clock.ElapsedMilliseconds >= ms);
			// Wait gives up after 30 seconds without throwing, and State is printed either way.
			until.AsTask.Wait(TimeSpan.FromSeconds(30));
			return $"{until.State} after {clock.ElapsedMilliseconds} ms";
		}

		[Job("web", "<get|post> <path?query> [json body] [Header=value ...]  (against the WebEcho stand-in)")]
		public static int Web(string[] args)
		{
			if (!args[0].Equals("get", StringComparison.OrdinalIgnoreCase) && !args[0].Equals("post", StringComparison.OrdinalIgnoreCase))
			{
				Console.WriteLine($"unknown method '{args[0]}': the job knows get, post");
				return 2;
			}
			// Result blocks this synchronous job on the async helper; the body defaults to "{}".
			Console.WriteLine(Web(args[0], args[1], args.Length > 2 ? args[2] : "{}", args.Skip(3).ToArray()).Result);
			return 0;
		}

		public static async Task<string> Web(string method, string path, string body, string[] headers)
		{
			await using var server = await WebEchoServer.StartAsync();
			// Each header splits at its first '='; one with no '=' fails on h[1], and a repeated
			// name makes ToDictionary throw.
			var header = headers.Select(h => h.Split('=', 2)).ToDictionary(h => h[0], h => h[1]);
			string url = server.BaseUrl + path;
			// Any method other than "post", in any case, goes to Get; the job rejects other
			// methods before this point.
			WebPromise promise = method.Equals("post", StringComparison.OrdinalIgnoreCase)
				? WebPromise.PostJson(url, header, body)
				: WebPromise.Get(url, header);
			// The response is awaited before ResponseCode is read; the echo server is disposed
			// only when the method returns.
			await promise.AsTask;
			return $"HTTP {promise.ResponseCode}: {Describe(promise)}";
		}

		public static string Describe<T>(Promise<T> promise)
		{
			// Wait returns false on timeout rather than throwing, so Describe reads the state
			// whether or not the wait finished.
			promise.AsTask.Wait(TimeSpan.FromSeconds(30));
			return promise.Successful
				? $"{promise.State}: {promise.Result}"
				: $"{promise.State}: {promise.Error} (source {promise.ErrorSource})";
		}
	}
}
