using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestRoot
{
	// A fresh root folder for the engine's paths, one a test.
	public static string Fresh()
	{
		string root = Path.Combine(Path.GetTempPath(), "gametest", Path.GetRandomFileName());
		UnityEngine.Host.Reset(root);
		return root;
	}
}
