using System;

namespace GardeLin.BFLForClient.doSound
{
    /// <summary>
    /// A recorded buffer of size bytes at data; setting isFinish ends the recording.
    /// </summary>
    public delegate void BufferDoneEventHandler(IntPtr data, ref bool isFinish, int size);

    /// <summary>
    /// Fill size bytes at data for playing; setting bolEOF makes this the last buffer.
    /// </summary>
    public delegate void BufferFillEventHandler(IntPtr data, ref bool bolEOF, int size);
}
