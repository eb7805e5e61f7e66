/*
 * Turns a nonzero status code into an exception whose message is that code.
 */
using System;

namespace GardeLin.BFLForClient.doSound
{
    class WaveSpeakHelper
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
