/*
 * Declares one method through which implementers receive a new status information string.
 */
namespace PSTSplitter
{
	public interface ISplashForm
	{
		void SetStatusInfo(string NewStatusInfo);
	}
}
