// Stand-in for SDL_DRV, the P/Invoke layer over the SDL driver of the 2D imager (MotoSDL). This machine
// has no imager: the driver reports no scanners, a connect fails, every call answers "not done", and
// its events never fire, so the scanner layer stays idle.
using System;

namespace MotoSDL
{
    public static class SDL_DRV
    {
        public enum SDL_MODE { SDL_MODE_DECODE = 0, SDL_MODE_SNAPSHOT, SDL_MODE_VIDEO, SDL_MODE_MAX }
        public enum SDL_PROPERTY { SDL_PROP_SERIAL_NUM = 0 }
        public enum SDL_STAT { SDL_STAT_SUCCESS = 0 }

        public struct SDL_IO_GetProperty_s { public IntPtr Scanner; public SDL_PROPERTY PropertyID; }
        public struct SDL_IO_SetParameters_s { public IntPtr Scanner; public IntPtr pBuf; public uint udwLength; }
        public struct SDL_IO_GetParameters_s { public IntPtr Scanner; public IntPtr pParamList; public uint udwListCount; }
        public struct SDL_IO_SetScanMode_s { public IntPtr Scanner; public SDL_MODE NewMode; }
        public struct SDL_IO_SetBuffer_s { public IntPtr Scanner; public IntPtr pBuf; public uint udwMaxLength; }
        public struct SDL_IO_ClearEventFlags_s { public IntPtr Scanner; public uint ClearMask; }
        public struct SDL_IO_ReadBuffer_s { public IntPtr pBuf; public uint udwLen; public uint udwStatus; }
        public struct SDL_ImageDescriptor_s { public IntPtr pFrame; public uint udwActLength; }

#pragma warning disable 67 // no imager, so no event
        public static event EventHandler onImageReady;
        public static event EventHandler onGeneralEvent;
#pragma warning restore 67

        public static bool GetMaxScanners(ref uint count) { count = 0; return true; }
        public static bool GetScannerList(ref IntPtr[] scanners, ref uint count) { count = 0; return true; }
        public static bool Connect(IntPtr scanner) { return false; }
        public static bool Disconnect(IntPtr scanner) { return false; }
        public static void Unload() { }
        public static bool GetProperty(SDL_IO_GetProperty_s prop, IntPtr buffer, ref uint bytesReturned) { bytesReturned = 0; return false; }
        public static bool SetParameters(SDL_IO_SetParameters_s prop) { return false; }
        public static bool GetParameters(SDL_IO_GetParameters_s prop, IntPtr buffer, ref uint bytesReturned) { bytesReturned = 0; return false; }
        public static bool SetParameterDefaults(IntPtr scanner) { return false; }
        public static bool SetScanMode(SDL_IO_SetScanMode_s prop) { return false; }
        public static bool GetScanMode(IntPtr scanner, ref SDL_MODE mode) { return false; }
        public static bool SetImageBuffer(SDL_IO_SetBuffer_s buf) { return false; }
        public static bool SetDecodeBuffer(SDL_IO_SetBuffer_s buf) { return false; }
        public static bool StartSession(IntPtr scanner) { return false; }
        public static bool StopSession(IntPtr scanner) { return false; }
        public static bool ReadImage(IntPtr scanner, ref SDL_ImageDescriptor_s image) { return false; }
        public static bool ReadDecodeData(IntPtr scanner, ref SDL_IO_ReadBuffer_s buf) { return false; }
        public static bool ReadEventFlags(IntPtr scanner, ref uint flags) { flags = 0; return false; }
        public static bool ClearEventFlags(SDL_IO_ClearEventFlags_s flags) { return false; }
        public static bool ReadErrorCode(IntPtr scanner, ref uint code) { code = 0; return false; }
    }
}
