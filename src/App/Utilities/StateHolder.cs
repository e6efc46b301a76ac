/*
 * Keeps a private static boolean field and an empty, parameterless static method.
 */
namespace App.Utilities
{
	internal class StateHolder
	{
		private static bool flag;

		internal static void NoOp()
		{
		}
	}
}
