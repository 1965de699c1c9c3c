// Stand-in for the LZMA SDK's SevenZip.ICodeProgress.
namespace SevenZip
{
	public interface ICodeProgress
	{
		void SetProgress(long inSize, long outSize);
	}
}
