/*
 * Runs three jobs against client platform types: version parsing, quality-level selection, and
 * storage paths with the review prompt. PickQuality and RunPlatform swap in a global engine value
 * first (SystemInfo.systemMemorySize, QualitySettings.names, Application.dataPath). Each restores
 * it in finally, so later work sees the original values. The two nested classes only expose
 * protected members of their base classes to these jobs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Vellerel.Mtga;
using Vellerel.Mtga.Review;
using Vellerel.Mtga.Storage;

namespace Jobs.P023
{
	public static class ClientJobs
	{
		/// <summary>A platform's quality selector: its memory tiers (MB), lowest quality first.</summary>
		private sealed class TieredQualitySelector : DefaultQualitySelector
		{
			/// <summary>
			/// Gives the selector the memory tiers it chooses between, in megabytes.
			/// </summary>
			public TieredQualitySelector(uint[] tiers)
			{
				memoryTiers = tiers;
			}
		}

		/// <summary>A platform's review context, asking whether to show the review request and
		/// recording the player's answer.</summary>
		private sealed class ReviewContext : DefaultReviewContext
		{
			/// <summary>
			/// Each read asks the base class afresh; nothing is cached here.
			/// </summary>
			public bool ShouldShow => ShouldShowReviewRequest();

			public void Answer(bool showAgain) => SetShowReviewRequest(showAgain);
		}

		[Job("client-version", "<year.major.revision.build> [source version] [platform]")]
		public static int Version(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: client-version <year.major.revision.build> [source version] [platform]");
				return 2;
			}
			// The version must have at least four dot-separated integers; fewer throw
			// IndexOutOfRangeException, and any extra parts are ignored.
			int[] parts = args[0].Split('.').Select(int.Parse).ToArray();
			// The constructor takes platform before source version, the reverse of their argument
			// order, with Windows and "" as the defaults.
			var info = new ClientVersionInfo(parts[0], parts[1], parts[2], parts[3], args.Length > 2 ? args[2] : ContentVersionPlatform.Windows, args.Length > 1 ? args[1] : "");
			Console.WriteLine($"content version: {info.ContentVersion}");
			Console.WriteLine($"application version: {info.ApplicationVersion}");
			Console.WriteLine($"platform: {info.Platform}");
			Console.WriteLine($"build number: {info.GetBuildNumber()}");
			Console.WriteLine($"dev build: {info.IsDevBuild()}");
			Console.WriteLine($"valid for release: {info.IsValidForRelease()}");
			Console.WriteLine($"full version: {info.GetFullVersionString()}");
			return 0;
		}

		[Job("quality-level", "<system memory MB> [tier MB,tier MB,...] [quality level name...]")]
		public static int Quality(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: quality-level <system memory MB> [tier MB,...] [quality level name...]");
				return 2;
			}
			// Tiers are a comma list with empty entries dropped, e.g. "2048,,4096" gives [2048,
			// 4096]; with no tier argument the array is empty.
			uint[] tiers = args.Length > 1 ? args[1].Split(',', StringSplitOptions.RemoveEmptyEntries).Select(uint.Parse).ToArray() : new uint[0];
			// Without names on the command line the engine's current quality names are used.
			string[] names = args.Length > 2 ? args.Skip(2).ToArray() : QualitySettings.names;
			int level = PickQuality(int.Parse(args[0]), tiers, names);
			// A level outside the names array makes names[level] throw.
			Console.WriteLine($"quality level {level}: {names[level]}");
			return 0;
		}

		/// <summary>The quality level the selector picks on a device with that much memory.</summary>
		public static int PickQuality(int systemMemoryMegabytes, uint[] tiers, string[] qualityNames)
		{
			// The current values are saved before being overwritten so the finally block can put
			// them back, even when the selector throws.
			int previousMemory = SystemInfo.systemMemorySize;
			string[] previousNames = QualitySettings.names;
			SystemInfo.systemMemorySize = systemMemoryMegabytes;
			QualitySettings.names = qualityNames;
			try
			{
				// Built after the overrides, so GetDefaultQualityLevel sees the given memory size
				// and names.
				return new TieredQualitySelector(tiers).GetDefaultQualityLevel();
			}
			finally
			{
				SystemInfo.systemMemorySize = previousMemory;
				QualitySettings.names = previousNames;
			}
		}

		[Job("player-platform", "<player data folder> [show-review answers: true|false...]")]
		public static int Platform(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: player-platform <player data folder> [true|false...]");
				return 2;
			}
			foreach (string line in RunPlatform(args[0], args.Skip(1).Select(bool.Parse).ToArray()))
			{
				Console.WriteLine(line);
			}
			return 0;
		}

		/// <summary>Lists the storage context of a player whose data folder is dataPath, then
		/// records the review answers one by one, each time asking the review context again.</summary>
		public static List<string> RunPlatform(string dataPath, bool[] reviewAnswers)
		{
			var lines = new List<string>();
			string previous = Application.dataPath;
			// A relative folder is made absolute against the current directory before the storage
			// context derives its paths from it.
			Application.dataPath = Path.GetFullPath(dataPath);
			try
			{
				var storage = new DefaultStorageContext();
				lines.Add($"persisted storage: {storage.LocalPersistedStoragePath}");
				lines.Add($"cache: {storage.CacheDirPath}");
				lines.Add($"streaming assets: {storage.StreamingAssetsPath}");
				lines.Add($"available bytes: {storage.GetAvailableBytes(storage.LocalPersistedStoragePath)}");

				var review = new ReviewContext();
				lines.Add($"show review request: {review.ShouldShow}");
				foreach (bool answer in reviewAnswers)
				{
					review.Answer(answer);
					// A fresh context reads the flag, so the line shows whether the answer lasted
					// beyond the instance that recorded it.
					lines.Add($"answered {answer}: show review request: {new ReviewContext().ShouldShow}");
				}
			}
			finally
			{
				Application.dataPath = previous;
			}
			return lines;
		}
	}
}
