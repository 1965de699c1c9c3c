using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestRoot
{
	// One root folder for the engine's paths a test run: GlobalPath reads them once.
	static readonly string root = Path.Combine(Path.GetTempPath(), "gametest", Path.GetRandomFileName());

	// A clean engine: no objects, time 0, the platform of a plain player.
	public static string Fresh()
	{
		UnityEngine.Host.platform = UnityEngine.RuntimePlatform.LinuxPlayer;
		UnityEngine.Host.Reset(root);
		return root;
	}
}
