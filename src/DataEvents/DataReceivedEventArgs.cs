namespace DataEvents
{
    using System;

    public class DataReceivedEventArgs : EventArgs
    {
        public readonly byte[] data;

        public DataReceivedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

}
