namespace ChunkEvents
{
    using System;
    using System.Runtime.CompilerServices;

    public class ChunkReceivedEventArgs : EventArgs
    {
        public readonly byte[] data;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChunkReceivedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }
}
