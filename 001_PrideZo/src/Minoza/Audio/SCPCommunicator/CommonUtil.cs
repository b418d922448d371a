using System;
using System.Reflection;

namespace Minoza.Audio.SCPCommunicator
{
	internal static class CommonUtil
	{
		/// <summary>
		/// Runs the action; what it throws is logged and swallowed.
		/// </summary>
		internal static void EatException(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				Log.Debug(MethodBase.GetCurrentMethod(), "Exception eaten.", e);
			}
		}
	}
}
