/*
 * Throws an exception carrying any nonzero wave API error code.
 */
using System;
namespace GardeLin.BFLForClient.doSound
{
	class WaveRecordHelper
	{
		public static void Try(int err)
		{
			if (err != 0)
			{
				throw new Exception(err.ToString());
			}
		}
	}
}
