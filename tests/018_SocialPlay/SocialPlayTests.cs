using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Jobs;
using Xunit;

namespace Tests.P018
{
	[Collection("Engine")]
	public class SocialPlayTests
	{
		static string Data(string name, [CallerFilePath] string here = "") =>
			File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "example", "data", name));

		[Fact]
		public void TournamentIsCreatedPairedWhenAllAreReadyAndDropsAPlayer()
		{
			// The account's persona and the invited bob and carol make three players, so Swiss
			// round 1 pairs two and gives carol a bye.
			var lines = P018SocialPlay.Tournament(Data("018_account.json"), "cup-1", new List<string> { "bob", "carol" });
			Assert.Contains("tournament ready: cup-1 with persona-alice, bob, carol", lines);
			Assert.Contains("created cup-1: Swiss, 2 rounds, players persona-alice NotReady, bob NotReady, carol NotReady", lines);
			Assert.Contains(lines, l => l.StartsWith("created again: Service"));
			Assert.Contains("bob ready: round 0, players persona-alice Ready, bob Ready, carol NotReady", lines);
			Assert.Contains("round ready: cup-1 round 1, readied 3", lines);
			Assert.Contains("round 1: persona-alice against bob, InProgress", lines);
			Assert.Contains("round 1: carol against nobody (bye), InProgress", lines);
			// Dropping carol marks her inactive and Complete, while the paired players stay
			// InMatch.
			Assert.Contains("after carol dropped: players persona-alice InMatch, bob InMatch, inactive carol Complete", lines);
			Assert.Contains("standings: persona-alice 0 pts (met bob), bob 0 pts (met persona-alice)", lines);
			Assert.Contains("unknown tournament: Service 103: No tournament no-such-cup.", lines);
			// The null challenge service answers create and settings calls with empty statuses and
			// no error.
			Assert.Contains("null challenge service: create answered an empty status, settings answered an empty status", lines);
		}

		[Fact]
		public void NullChallengeServiceWithoutAConnectionDisposes()
		{
			// Disposing with no connection must not throw.
			new Alvivik.Mtga.Network.ServiceWrappers.NullChallengeServiceWrapper(null).Dispose();
		}
	}
}
