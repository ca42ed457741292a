// Stand-in for SharpAdbClient.AdbSocket: no adb server is spoken to.
using System;
using System.Net;

namespace SharpAdbClient
{
    public interface IAdbSocket : IDisposable
    {
    }

    public class AdbSocket : IAdbSocket
    {
        public AdbSocket(EndPoint endPoint)
        {
        }

        public void Dispose()
        {
        }
    }
}
