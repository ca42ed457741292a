// Stand-in for SharpAdbClient.AdbSocket: no adb server is spoken to; it only keeps the end point
// that the callers give.
using System;
using System.Net;

namespace SharpAdbClient
{
    public interface IAdbSocket : IDisposable
    {
        EndPoint EndPoint { get; }
    }

    public class AdbSocket : IAdbSocket
    {
        public AdbSocket(EndPoint endPoint)
        {
            EndPoint = endPoint;
        }

        public EndPoint EndPoint { get; private set; }

        public void Dispose()
        {
        }
    }
}
