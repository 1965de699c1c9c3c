// Stand-in for Beebyte.Obfuscator's ObfuscateLiterals attribute: a marker with no effect.
namespace Beebyte.Obfuscator
{
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class ObfuscateLiteralsAttribute : System.Attribute { }
}
