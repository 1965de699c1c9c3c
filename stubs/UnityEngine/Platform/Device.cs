// Stand-in for UnityEngine.Screen, Resolution, ScreenOrientation, SleepTimeout, SystemInfo and DeviceType: a 1920x1080 headless screen and the real machine's facts.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5 }

	public sealed class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public sealed class Screen
	{
		public static int width { get; private set; } = 1920;
		public static int height { get; private set; } = 1080;
		public static Resolution currentResolution => new Resolution { width = 1920, height = 1080 };
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

		public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate = 0)
		{
			// Width and height change at once, and the fullscreen flag and refresh rate are
			// ignored. Unity applies a resolution change only after the current frame finishes.
			Screen.width = width;
			Screen.height = height;
		}
	}

	public enum DeviceType { Unknown, Handheld, Console, Desktop }

	public sealed class SystemInfo
	{
		public static int processorCount => Environment.ProcessorCount;
		/// <summary>
		/// Reports, in MB, the memory the .NET garbage collector may use. A container or heap limit
		/// can make this smaller than the machine's RAM, which Unity reports.
		/// </summary>
		public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20);
		public static string operatingSystem => RuntimeInformation.OSDescription;
		public static string deviceName => Environment.MachineName;
		public static DeviceType deviceType => DeviceType.Desktop;
		public static string deviceModel => ReadLine("/sys/class/dmi/id/product_name", null) ?? RuntimeInformation.OSArchitecture + " PC";
		public static string processorType => Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER")
			?? ReadLine("/proc/cpuinfo", "model name")?.Split(':', 2)[1].Trim() ?? RuntimeInformation.ProcessArchitecture.ToString();
		public static string deviceUniqueIdentifier => Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(
			ReadLine("/etc/machine-id", null) ?? Environment.MachineName + Environment.UserName))).ToLowerInvariant();
		public static string graphicsDeviceName => "Null Device";
		public static string graphicsDeviceVendor => "Unity Technologies";
		public static int graphicsDeviceVendorID => 0;
		public static string graphicsDeviceVersion => "NULL 1.0 [1.0]";
		public static bool supportsImageEffects => true;
		public static bool supportsRenderTextures => true;

		static string ReadLine(string file, string prefix)
		{
			try
			{
				return File.ReadLines(file).FirstOrDefault(l => prefix == null ? l.Trim().Length > 0 : l.StartsWith(prefix))?.Trim();
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
