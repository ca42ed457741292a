// Stand-in for the Cipher Lab reader engine (namespace Reader). This machine has no reader engine,
// so InitReader reports the error code and nothing is ever decoded.
using System;

namespace Reader
{
    public static class ReaderEngineAPI
    {
        /// <summary>Returns 0 when the engine starts; -1 means no engine was found.</summary>
        public static int InitReader()
        {
            return -1;
        }
    }
}
