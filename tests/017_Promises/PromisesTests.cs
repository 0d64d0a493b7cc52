/*
 * Exercises the SelbeRel.Promises library through the P017Promises jobs and directly: one-branch
 * chaining, timeouts, retries with incremental backoff and time limits, errors from thrown
 * exceptions and faulted tasks, Task helpers, parallel gathering, Until and HTTP requests to the
 * echo service. P017Promises.Describe turns each finished promise into text such as "Successful:
 * 10" or "Error: Error : code | Message : text (source ...)", which the assertions match.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jobs;
using SelbeRel.Promises;
using Xunit;

namespace Tests.P017
{
	public class PromisesTests
	{
		[Theory]
		[InlineData(21, "Successful: #42", "IfSuccess: 42")]
		[InlineData(-4, "Error: Error : 1 | Message : -4 is negative (source Service)", "IfError: Error : 1 | Message : -4 is negative")]
		public void ChainJobRunsOneBranchAndConverts(int value, string expected, string report)
		{
			var reports = new List<string>();
			// For 21 the success branch yields 42 and converts it to "#42"; for -4 only the error
			// branch runs, so either way reports holds exactly one entry.
			Assert.Equal(expected, P017Promises.Describe(P017Promises.Chain(value, reports.Add)));
			Assert.Equal(new[] { report }, reports);
		}

		[Theory]
		[InlineData(10, 2000, "Successful: 10")]
		[InlineData(2000, 20, "Timeout: Error : -1 | Message : Timeout (source Unknown)")]
		public void TimeoutJobPassesOrTimesOut(int workMs, int timeoutMs, string expected)
		{
			Assert.Equal(expected, P017Promises.Describe(P017Promises.Timeout(workMs, timeoutMs)));
		}

		[Theory]
		[InlineData(2, 4, "Successful: 3", 3)]
		[InlineData(5, 3, "Error: Error : 3 | Message : attempt 3 failed (source Unknown)", 3)]
		public void RetryJobRetriesUntilSuccessOrLimit(int failures, int maxAttempts, string expected, int attempts)
		{
			var reports = new List<string>();
			// With 2 failures and a limit of 4, attempts 1 and 2 fail and attempt 3 returns 3;
			// with 5 failures the limit of 3 ends on attempt 3's error. Backoff starts at 5 ms and
			// adds 5 ms per retry, so retry 2 waits 5 + 5 × 2 = 15 ms in both cases.
			var promise = P017Promises.Retry(failures, maxAttempts, n => RetryPromiseHelpers.IncrementalBackoff(TimeSpan.FromMilliseconds(5), TimeSpan.FromMilliseconds(5), n), reports.Add);
			Assert.Equal(expected, P017Promises.Describe(promise));
			Assert.Equal(attempts, reports.FindAll(r => r.StartsWith("attempt")).Count);
			Assert.Contains("retry 2 waits 15 ms", reports);
		}

		[Theory]
		[InlineData(0, 500)]
		[InlineData(1, 2000)]
		[InlineData(3, 5000)]
		public void IncrementalBackoffGrowsLinearly(int retry, int ms)
		{
			// The one-argument overload starts at 500 ms and adds 1500 ms per retry: 0 gives 500,
			// 1 gives 2000, 3 gives 500 + 3 × 1500 = 5000.
			Assert.Equal(TimeSpan.FromMilliseconds(ms), RetryPromiseHelpers.IncrementalBackoff(retry));
		}

		[Fact]
		public void RetryWithMaxTimeoutEndsInTimeout()
		{
			int attempts = 0;
			// Every attempt fails and waits 10 ms while the condition allows up to 30 attempts, so
			// the 60 ms MaxTimeout ends the retrying first.
			var promise = RetryPromise<int>.Create(() => new SimplePromise<int>(new Error(++attempts)), p => attempts < 30, n => TimeSpan.FromMilliseconds(10), new RetryTermination.MaxTimeout(TimeSpan.FromMilliseconds(60)));
			Assert.Equal("Timeout: Error : -1 | Message : Timeout (source Unknown)", P017Promises.Describe(promise));
		}

		[Fact]
		public async Task RetryWithMaxTimeoutMakesNoAttemptsAfterTheTimeout()
		{
			int attempts = 0;
			var promise = RetryPromise<int>.Create(() => new SimplePromise<int>(new Error(++attempts)), p => attempts < 100, n => TimeSpan.FromMilliseconds(10), new RetryTermination.MaxTimeout(TimeSpan.FromMilliseconds(60)));
			Assert.StartsWith("Timeout: ", P017Promises.Describe(promise));
			int atTimeout = attempts;
			await Task.Delay(150);
			// At most one more attempt may follow the reported Timeout; a larger count would mean
			// retrying kept going after the promise ended.
			Assert.InRange(attempts, atTimeout, atTimeout + 1);
		}

		[Fact]
		public void RetryAndUntilWhoseFunctionThrowsEndInError()
		{
			var retry = RetryPromise<int>.Create(() => new SimplePromise<int>(new Error(1)), p => throw new InvalidOperationException("no inventory"), n => TimeSpan.Zero, null);
			// A throwing retry condition or Until condition becomes an Error with code 0 holding
			// the exception, rather than an exception escaping.
			Assert.StartsWith("Error: Error : 0 | Exception : System.InvalidOperationException: no inventory", P017Promises.Describe(retry));
			var until = new Until(() => throw new InvalidOperationException("no inventory"));
			Assert.StartsWith("Error: Error : 0 | Exception : System.InvalidOperationException: no inventory", P017Promises.Describe(until));
		}

		[Fact]
		public async Task TryCatchOnAFaultedTaskReturnsAPromiseWithItsError()
		{
			var promise = await Task.FromException<Promise<int>>(new InvalidOperationException("no inventory")).TryCatch();
			// Here the exception text sits under "Message :" rather than "Exception :", though the
			// code is still 0.
			Assert.StartsWith("Error: Error : 0 | Message : System.InvalidOperationException: no inventory", P017Promises.Describe(promise));
		}

		[Fact]
		public async Task TaskThenAndRunWaitForTheTasksTheyAreGiven()
		{
			bool secondDone = false;
			// Then yields the first task's value 1, not the continuation's 2, yet waits for the
			// continuation, as secondDone shows.
			Assert.Equal(1, await Task.FromResult(1).Then((int x) => Task.Delay(100).ContinueWith(_ => { secondDone = true; return x + 1; })));
			Assert.True(secondDone);
			var source = new TaskCompletionSource<bool>();
			Task run = ((Task)source.Task).Run();
			await Task.Delay(100);
			Assert.False(run.IsCompleted);
			source.SetResult(true);
			await run;
		}

		[Theory]
		[InlineData(new[] { 30, 10, 20 }, "Successful: 900, 100, 400")]
		[InlineData(new[] { 10, -3 }, "Error: Error : -3 | Message : -3 is negative (source Unknown)")]
		[InlineData(new[] { -1, 10, -2 }, "Error: Error : -2 | Message : Aggregate Error: -1 is negative|-2 is negative (source Unknown)")]
		public void ParallelJobGathersInOrderOrReportsErrors(int[] values, string expected)
		{
			// Values are squared in input order: 30, 10, 20 give 900, 100, 400. One negative gives
			// that value's error; two give an aggregate whose message joins both with "|" and
			// whose code is -2, the last failing input here.
			Assert.Equal(expected, P017Promises.Describe(P017Promises.Parallel(values).Convert(r => string.Join(", ", r))));
		}

		[Fact]
		public void UntilJobCompletesOnceTheConditionHolds()
		{
			Assert.StartsWith("Successful after ", P017Promises.WaitUntil(50));
		}

		[Theory]
		[InlineData("get", "/players/7?region=eu", "", "HTTP 200: Successful: {\"method\":\"GET\",\"path\":\"/players/7\",\"query\":{\"region\":\"eu\"}")]
		[InlineData("post", "/decks", "{\"name\":\"red\"}", "\"body\":\"{\\\"name\\\":\\\"red\\\"}\"}")]
		[InlineData("get", "/x?status=503", "", "HTTP 503: Error: Error : 503 | Message : {\"method\":\"GET\"")]
		public async Task WebJobSendsRequestsToTheEchoService(string method, string path, string body, string expected)
		{
			// Headers go in as Name=Value; X-Empty, whose value is only a space, is not sent. The
			// lowercase "get" arrives as GET, the query is split from the path, and status=503
			// becomes an Error with code 503 whose message is the echoed body.
			string result = await P017Promises.Web(method, path, body, new[] { "X-Token=abc", "X-Empty= " });
			Assert.Contains(expected, result);
			Assert.Contains("\"X-Token\":\"abc\"", result);
			Assert.DoesNotContain("X-Empty", result);
		}

		[Theory]
		[InlineData(true, false, "Error: Error : 9")]
		[InlineData(false, false, "Successful: 1")]
		[InlineData(false, true, "Successful: 5")]
		public void IfSuccessAndIfErrorContinuationsPickTheOutcome(bool propagate, bool sourceSucceeds, string expected)
		{
			Promise<int> source = sourceSucceeds ? new SimplePromise<int>(5) : new SimplePromise<int>(new Error(9));
			// With propagate true a failed source keeps its error 9, with false the handler's 1
			// replaces it, and a successful source keeps 5; IfSuccess adds 1 only on success.
			var recovered = source.IfError(p => new SimplePromise<int>(1), propagate);
			Assert.StartsWith(expected, P017Promises.Describe(recovered));
			var continued = source.IfSuccess(p => new SimplePromise<int>(p.Result + 1));
			Assert.StartsWith(sourceSucceeds ? "Successful: 6" : "Error: Error : 9", P017Promises.Describe(continued));
		}
	}
}
