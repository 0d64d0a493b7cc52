/*
 * Tests the client configuration and platform jobs against data folders and fixed inputs. They
 * cover the services and assets reports, the dev and release rules of `ClientVersionInfo`,
 * memory-based quality picking, and a review answer that must persist across runs. The class is in
 * the "Engine" xUnit collection, so it never runs in parallel with other classes in that
 * collection.
 */
using System;
using System.IO;
using Jobs.P023;
using Vellerel.Mtga;
using Xunit;

namespace Tests.P023
{
	[Collection("Engine")]
	public class MtgaTests
	{
		/// <summary>
		/// Test data is read from data/023 beside the test binaries, so those folders must be
		/// copied to the build output.
		/// </summary>
		private static string Data(string folder) => Path.Combine(AppContext.BaseDirectory, "data", "023", folder);

		[Fact]
		public void ServicesExpandTheClusterTemplateAndAssetsFallBackToDefaults()
		{
			var full = ConfigurationJob.Run(Data("full"), new[] { "qa2.eu.cluster.example", "dev1.us.cluster.example", "dev3-old.us.cluster.example", "prod1.us.cluster.example" });

			Assert.Equal("services.conf loaded from file: True; cluster lists served: 1", full[0]);
			Assert.Equal("active environments: Local, dev-1, dev1, qa2", full[1]);
			Assert.Equal("  dev1: fd=fd.dev1.us.cluster.example:9405 md=md.dev1.us.cluster.example:9406", full[4]);
			Assert.Contains("  source FileSystem: local Bundles/Local", full);
			Assert.Contains("  manifest Boot: Manifest_cards_a1b2c3.mtga", full);

			// With no assets file and no host names, the assets line reports no file and no bundle
			// version, and the only source listed is the Default external one.
			var noAssets = ConfigurationJob.Run(Data("no-assets"), new string[0]);
			Assert.Equal("active environments: Local, Staging", noAssets[1]);
			Assert.Equal(new[] { "assets.conf loaded from file: False; bundle version: none", "  source Default: external" }, noAssets[^2..]);
		}

		/// <summary>
		/// Build 0 counts as a dev build and is not valid for release. Revision 950 with build 12
		/// is neither. The full version string joins the four numbers and the hash with dots.
		/// </summary>
		[Theory]
		[InlineData(2024, 18, 3, 7721, false, true)]
		[InlineData(2024, 18, 950, 12, false, false)]
		[InlineData(2024, 18, 3, 0, true, false)]
		public void VersionRules(int year, int major, int revision, int build, bool dev, bool release)
		{
			var info = new ClientVersionInfo(year, major, revision, build, ContentVersionPlatform.Windows, "abc");

			Assert.Equal(dev, info.IsDevBuild());
			Assert.Equal(release, info.IsValidForRelease());
			Assert.Equal($"{year}.{major}.{revision}.{build}.abc", info.GetFullVersionString());
		}

		/// <summary>
		/// Four memory thresholds in MB map to six level names. 1000 falls in the first tier (0),
		/// 3000 in the second (1), and 9000 gives 5, the index of the last name.
		/// </summary>
		[Theory]
		[InlineData(1000, 0)]
		[InlineData(3000, 1)]
		[InlineData(9000, 5)]
		public void QualityFollowsMemoryTiers(int memory, int level)
		{
			Assert.Equal(level, ClientJobs.PickQuality(memory, new uint[] { 0, 2048, 4096, 8192 }, new[] { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" }));
		}

		[Fact]
		public void StoragePathsAndReviewAnswerKeptBetweenRuns()
		{
			// A fresh temp folder per run keeps stored answers from leaking between test runs. The
			// finally block deletes it even if an assertion fails.
			string dataPath = Path.Combine(Path.GetTempPath(), "player-platform-" + Guid.NewGuid().ToString("N"));
			try
			{
				// The first run answers false, which turns the review request from shown to
				// hidden. The second run passes no answers and still reads hidden, proving the
				// answer was stored under dataPath.
				var first = ClientJobs.RunPlatform(dataPath, new[] { false });
				Assert.Equal($"cache: {Path.Combine(dataPath, "Cache")}", first[1]);
				Assert.Equal(new[] { "show review request: True", "answered False: show review request: False" }, first[^2..]);
				Assert.Equal("show review request: False", ClientJobs.RunPlatform(dataPath, new bool[0])[^1]);
			}
			finally
			{
				Directory.Delete(dataPath, true);
			}
		}
	}
}
