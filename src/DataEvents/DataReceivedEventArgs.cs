namespace DataEvents
{
    using System;
    using System.Runtime.CompilerServices;

    public class DataReceivedEventArgs : EventArgs
    {
        public readonly byte[] data;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataReceivedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

}
