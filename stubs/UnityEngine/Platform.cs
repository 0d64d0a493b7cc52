// Stand-in for the game engine's platform services: Application (paths, product, platform, log
// event), SystemInfo, QualitySettings, PlayerPrefs, Screen, Display and frame timings. Values come
// from this machine; what describes the device or the project (data folder, memory, quality
// levels, screen) the host may set, as a player's build settings would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13,
		LinuxEditor = 16
	}

	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
		Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean,
		Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
		Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
	}

	public enum BatteryStatus
	{
		Unknown,
		Charging,
		Discharging,
		NotCharging,
		Full
	}

	public delegate void LogCallback(string condition, string stackTrace, LogType type);

	public static partial class Application
	{
		private static string s_DataPath = Path.Combine(AppContext.BaseDirectory, "Data");

		public static event LogCallback logMessageReceived;

		/// <summary>The player's data folder; the host sets where it is.</summary>
		public static string dataPath
		{
			get => s_DataPath;
			set => s_DataPath = value;
		}

		public static string streamingAssetsPath => Path.Combine(s_DataPath, "StreamingAssets");

		public static string persistentDataPath => Path.Combine(s_DataPath, "Persistent");

		public static string temporaryCachePath => Path.Combine(s_DataPath, "Cache");

		public static bool isEditor => false;

		public static string productName { get; set; } = Assembly.GetEntryAssembly()?.GetName().Name ?? "Player";

		public static string version { get; set; } = Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "1.0";

		public static RuntimePlatform platform =>
			RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? RuntimePlatform.WindowsPlayer :
			RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;

		public static SystemLanguage systemLanguage
		{
			get
			{
				CultureInfo culture = CultureInfo.CurrentUICulture;
				if (culture.Name.StartsWith("zh", StringComparison.Ordinal))
				{
					return culture.Name.Contains("Hant") || culture.Name.EndsWith("TW", StringComparison.Ordinal) ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
				}
				string language = culture.IsNeutralCulture || culture.Parent == CultureInfo.InvariantCulture ? culture.EnglishName : culture.Parent.EnglishName;
				return Enum.TryParse(language, out SystemLanguage found) ? found : SystemLanguage.Unknown;
			}
		}

		/// <summary>A player with no browser at hand logs the address it was asked to open.</summary>
		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL: " + url);
		}

		internal static void RaiseLogMessage(string message, LogType type)
		{
			logMessageReceived?.Invoke(message, Environment.StackTrace, type);
		}
	}

	public static partial class SystemInfo
	{
		private static readonly Dictionary<string, string> s_CpuInfo = ReadCpuInfo();

		/// <summary>Megabytes of system memory; the host may set the device's.</summary>
		public static int systemMemorySize { get; set; } = (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));

		public static string processorType => s_CpuInfo.TryGetValue("model name", out string model) ? model : RuntimeInformation.ProcessArchitecture.ToString();

		public static int processorCount => Environment.ProcessorCount;

		public static int processorFrequency =>
			s_CpuInfo.TryGetValue("cpu MHz", out string mhz) && float.TryParse(mhz, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? (int)f : 0;

		/// <summary>The player runs without a graphics device, as the engine's "-nographics" mode does.</summary>
		public static string graphicsDeviceName => "Null Device";

		public static string graphicsDeviceVersion => "NULL 1.0 [1.0]";

		public static string operatingSystem => RuntimeInformation.OSDescription;

		public static BatteryStatus batteryStatus
		{
			get
			{
				const string path = "/sys/class/power_supply/BAT0/status";
				string status = File.Exists(path) ? File.ReadAllText(path).Trim().Replace(" ", "") : "";
				return Enum.TryParse(status, true, out BatteryStatus found) ? found : BatteryStatus.Unknown;
			}
		}

		private static Dictionary<string, string> ReadCpuInfo()
		{
			var info = new Dictionary<string, string>();
			if (File.Exists("/proc/cpuinfo"))
			{
				foreach (string line in File.ReadLines("/proc/cpuinfo"))
				{
					int colon = line.IndexOf(':');
					if (colon > 0)
					{
						string key = line.Substring(0, colon).Trim();
						if (!info.ContainsKey(key))
						{
							info[key] = line.Substring(colon + 1).Trim();
						}
					}
				}
			}
			return info;
		}
	}

	public static partial class QualitySettings
	{
		/// <summary>The project's quality levels, lowest first (the engine's defaults unless the host sets them).</summary>
		public static string[] names { get; set; } = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };
	}

	/// <summary>Integer preferences kept between runs in a file under Application.persistentDataPath, written on Save.</summary>
	public static partial class PlayerPrefs
	{
		private static Dictionary<string, int> s_Values;
		private static string s_LoadedFrom;

		private static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

		private static Dictionary<string, int> Values
		{
			get
			{
				if (s_Values == null || s_LoadedFrom != FilePath)
				{
					s_LoadedFrom = FilePath;
					s_Values = File.Exists(FilePath)
						? JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(FilePath))
						: new Dictionary<string, int>();
				}
				return s_Values;
			}
		}

		public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out int value) ? value : defaultValue;

		public static void SetInt(string key, int value) => Values[key] = value;

		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
		}
	}

	public static partial class Screen
	{
		public static int width { get; set; } = 1920;
		public static int height { get; set; } = 1080;
	}

	public partial class Display
	{
		public static Display main { get; } = new Display();

		public int systemWidth => Screen.width;
		public int systemHeight => Screen.height;
	}

	public partial struct FrameTiming
	{
		/// <summary>Milliseconds of CPU time the frame took.</summary>
		public double cpuFrameTime;
		/// <summary>Milliseconds of GPU time; zero with no graphics device.</summary>
		public double gpuFrameTime;
	}

	public static partial class FrameTimingManager
	{
		private static readonly List<FrameTiming> s_Recorded = new List<FrameTiming>();
		private static FrameTiming[] s_Captured = new FrameTiming[0];

		internal static void Record(double cpuMilliseconds)
		{
			s_Recorded.Insert(0, new FrameTiming { cpuFrameTime = cpuMilliseconds });
			if (s_Recorded.Count > 32)
			{
				s_Recorded.RemoveAt(s_Recorded.Count - 1);
			}
		}

		public static void CaptureFrameTimings() => s_Captured = s_Recorded.ToArray();

		/// <summary>Copies up to numFrames captured timings, newest first; returns how many.</summary>
		public static uint GetLatestTimings(uint numFrames, FrameTiming[] timings)
		{
			int count = (int)Math.Min(Math.Min(numFrames, (uint)timings.Length), (uint)s_Captured.Length);
			Array.Copy(s_Captured, timings, count);
			return (uint)count;
		}
	}
}
