namespace ChunkEvents
{
    using System;

    public class ChunkReceivedEventArgs : EventArgs
    {
        public readonly byte[] data;

        public ChunkReceivedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }
}
