using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

namespace MotoSDL
{
    /// <summary>
    /// This is the true scanner class providing access but not control of the scan engine.
    /// </summary>
    public class SDLScanner : IDisposable
    {
        /// <summary>
        /// Returns a collection of SDLScanner objects, one per scanner reported by the driver.
        /// </summary>
        public static ScannerCollection AttachedScanners
        {
            // Each read builds a new collection, and the driver is queried again only when that
            // collection is enumerated.
            get { return new ScannerCollection(); }
        }

        /// <summary>
        /// The name of the scanner ("Scanner" followed by its one based number).
        /// </summary>
        public override string ToString()
        {
            return name;
        }

        // State flags
        public bool IsAttached { get { return isAttached; } }
        public bool IsValid    { get { return isValid; } }
        public bool PreviewMode
        {
            get { return fPreview; }
            set { fPreview = value; }
        }

        private bool  fResult = false;
        private uint  lpBytesReturned = 0;
        public SDL_DRV.SDL_MODE curMode = SDL_DRV.SDL_MODE.SDL_MODE_MAX;
        public bool  fDecodeSetup = false;
        public bool  fInSession = false;
        public int  iHandsFree = 0;
        public int  imageBytes = 0;

        /// <summary>
        /// Connects to the scanner. Returns true if this object is attached to the scanner.
        /// </summary>
        public bool Claim()
        {
            if (isAttached == true) return true;
            if (isValid == false) return false;

            // Each scanner connects to the handle its constructor was given.
	        // All driver calls go through one static lock, so scanners and the event callbacks
	        // never enter the driver at the same time.
	        lock (dllLock)
            {
                fResult = SDL_DRV.Connect(handle);
  
                if (fResult == true)
                {
			        //   add function pointers to tell the wrapper thread what functions to call
			        //   when scanner or session event happens
			        SDL_DRV.onImageReady    += new EventHandler(this.SDL_DRV_ImageReady);
			        // The handlers are added to static driver events and are removed again in
			        // Release.
			        SDL_DRV.onGeneralEvent  += new EventHandler(this.SDL_DRV_GeneralEvent);
			
			        fResult = SDL_DRV.GetScanMode(handle, ref curMode);
                    if(writeFlag) Console.WriteLine("Claim: SDL_GetScanMode->curMode=\t{0,2}", curMode);

                    if (claimCount == 0)
                    {
                    // Image frames are copied into this fixed buffer, so a frame longer than
                    // 362062 bytes makes Marshal.Copy throw inside the image callback.
                    dllBuffer    = new byte[362062]; // note: if using normal memory, must set using setImageBuffer
                    // The buffers are pinned because the driver keeps their addresses between
                    // calls, so they must not be moved by the garbage collector until Release
                    // frees them.
                    pinBuf       = GCHandle.Alloc(dllBuffer, GCHandleType.Pinned);
                    
                    // Decoded data longer than 4096 bytes makes Marshal.Copy throw inside the
                    // event callback.
                    decodeBuffer = new byte[4096];
                    pdecodeBuf   = GCHandle.Alloc(decodeBuffer, GCHandleType.Pinned);
                    }
                    claimCount++;

                    isAttached = true;
                }
                return isAttached;
	        }
        }

        /// <summary>
        /// Private, so instances are only created by ScannerCollection. The id is one based, so the
        /// first scanner is named "Scanner1".
        /// </summary>
        private SDLScanner(IntPtr handle, int id)
        {
            name       = "Scanner" + id.ToString();
            this.handle = handle;
            isAttached  = false;
            isValid     = true;
            fPreview    = false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Release runs even when called from the finalizer, so the driver is disconnected and
            // the pinned buffers are freed on that path as well.
            Release();
        }
        ~SDLScanner()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases this object from scanner control.
        /// </summary>
        public void Release()
        {
            if (isAttached == true)
            {
                lock (dllLock)
                {
                    fResult = SDL_DRV.Disconnect(handle);
                    if (writeFlag)        Console.WriteLine("Release: SDL_Disconnect->Status=\t{0,2}", fResult);
                    SDL_DRV.onImageReady    -= new EventHandler(this.SDL_DRV_ImageReady);
                    SDL_DRV.onGeneralEvent  -= new EventHandler(this.SDL_DRV_GeneralEvent);
                }
                // After release the object is no longer valid, so Claim returns false from then on
                // and a new object has to be enumerated.
                isValid = isAttached = false;
                // The driver is unloaded and the shared static pinned buffers are freed only when
                // the last claimed scanner is released.
                lock (dllLock)
                {
                    if (--claimCount == 0)
                    {
                SDL_DRV.Unload();
                pinBuf.Free();
                dllBuffer    = null;

                pdecodeBuf.Free();
                decodeBuffer = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads a scanner property, either as a string or as an integer converted to a string.
        /// </summary>
        public string getProp(SDL_DRV.SDL_PROPERTY propID, bool fIsStringProp)
        {
            string strprop = "";
            // String properties get a 100 byte buffer, and integers get 4 bytes, read as one
            // little endian Int32.
            byte[] buf = new byte[fIsStringProp == true? 100: 4];

            lock (dllLock)
            {
                SDL_DRV.SDL_IO_GetProperty_s prop = new SDL_DRV.SDL_IO_GetProperty_s();
                GCHandle gch = GCHandle.Alloc(buf, GCHandleType.Pinned);

                prop.Scanner = handle;
                prop.PropertyID = propID;
                lpBytesReturned = (uint)buf.Length;
                // On failure an empty string is returned, not null.
                fResult = SDL_DRV.GetProperty(prop, gch.AddrOfPinnedObject(), ref lpBytesReturned);

                if (fResult == true)
                {
                    if (fIsStringProp == true)
                    {
                        // The string ends at the first zero byte. If there is no zero byte,
                        // IndexOf returns -1 and GetString throws.
                        strprop = System.Text.Encoding.ASCII.GetString(buf,
                                                                       0,
                                                                       System.Array.IndexOf(buf, (byte)0, 0));
                    }
                    else
                    {
                        strprop = (BitConverter.ToInt32(buf, 0)).ToString();
                    }
                }
                gch.Free();
	            return strprop;
            }
        }
        
        /// <summary> Scanners serial number </summary>
        public string SerialNumber
        {
            get { return getProp(SDL_DRV.SDL_PROPERTY.SDL_PROP_SERIAL_NUM, true).ToString(); }
        }

        /// <summary>
        /// The parameter number (specified in MOTOROLA.INI (file can be accessed through Control Panel-> Barcode Scanner-> File -> Edit File -> MOTOROLA.INI)) and the integer value of the parameter.
        /// </summary>
        /// <remarks> 
        /// This function is typically effect immediately, even if in a decode session, no stop decode session is required. 
        /// Active decode session will use the new parameter but there can be a state where an image is decoded with old and one with new.	
        /// one solution might be to cycle the trigger : SetParam->Trigger operations.
        /// </remarks>
        public bool  SetParam(int paramNum, int paramVal)
        {
          if (isAttached == false || isValid == false)
            {
                throw new ScannerInvalidException();
            }

            int len = 0;
            // A length of zero or less means the parameter is not supported, or the read back did
            // not match, so nothing is sent.
            len = GetParamLength(paramNum);

            if (len <= 0)
            {
                if (writeFlag) Console.WriteLine("SetParam: GetParmLength failed\t{0,2}", len);
                return false;
            }

            byte[] new_params = new byte[8];

            //
            //	Format of paramList buffer for SDL_SetParameters() is
            //
            //	[ 0     byte 0 of parmNum	|
            //	  1     byte 1 of paramNum	|
            //	  2     byte 2 of paramNum	|
            //	  3     byte 3 of paramNum	|
            //	  4     Length of parameter |
            //		    valid values of Length --	1 : parameter is 1 byte, only byte 5 is sent to scanner
            //                                      2 : parameter is 2 bytes, bytes 5 & 6 are sent to scanner
            //                                      anything other than 1 or 2 returns error (same as not supported parameter number)
            // 	5:6:..  parameter bytes (format depends on which parameter we're setting; for example S_MAGSTRIPE is UINT8)
            //
            //                  least significant byte is 5
            //                   neeeds one more byte for booleans
            //                   need two for integers/unsigned integers
            // 

			new_params[0] = (byte)paramNum;
			// The parameter number is stored little endian. For example, 324 (0x144) becomes the
			// bytes 0x44, 0x01, 0x00, 0x00.
			new_params[1] = (byte)(paramNum >> 8);
			new_params[2] = (byte)(paramNum >> 16);
			new_params[3] = (byte)(paramNum >> 24);
			
            // The driver accepts only lengths 1 or 2, which is why only bytes 5 and 6 of the value
            // are filled in.
            new_params[4] = (byte)len;
			
            // Only the low 16 bits of paramVal are sent. For a one byte parameter only byte 5 is
            // counted by udwLength.
            new_params[5] = (byte)paramVal;
            new_params[6] = (byte)(paramVal >> 8);

            lock (dllLock)
            {
                SDL_DRV.SDL_IO_SetParameters_s prop = new SDL_DRV.SDL_IO_SetParameters_s();
                GCHandle gch = GCHandle.Alloc(new_params, GCHandleType.Pinned);

                prop.Scanner = handle;
                prop.pBuf = gch.AddrOfPinnedObject();
                // The header is 5 bytes, then len value bytes, so a two byte parameter sends 7
                // bytes.
                prop.udwLength = (uint)(5 + len);
                fResult = SDL_DRV.SetParameters(prop);

                if (writeFlag) Console.WriteLine("SetParam: SDL_SetParameters->Status=\t{0,2}", fResult);
            }
            bool btmp;
            // Success requires reading the value back. A value above 255 for a one byte parameter,
            // or a negative value, cannot match on read back and returns false even when the
            // driver accepted it.
            if (fResult == false || GetParam(paramNum) != paramVal) btmp = false;
            else btmp = true;
            return btmp;
        }


        /// <summary>
        /// Returns the value of the requested scanner parameter as an integer.
        /// </summary>
        public int GetParam(int paramId)
        {
            if (isAttached == false || isValid == false)
            {
                throw new ScannerInvalidException();
            }

            // Only the first element is sent, because udwListCount is 1.
            int[] paramList = new int[2];
            byte[] parmVals = new byte[8];

            paramList[0] = paramId;
            lock (dllLock)
            {
                SDL_DRV.SDL_IO_GetParameters_s prop = new SDL_DRV.SDL_IO_GetParameters_s();
                GCHandle gch1 = GCHandle.Alloc(paramList, GCHandleType.Pinned);
                GCHandle gch2 = GCHandle.Alloc(parmVals, GCHandleType.Pinned);

                prop.Scanner = handle;
                prop.pParamList = gch1.AddrOfPinnedObject();
                prop.udwListCount = 1;
                lpBytesReturned = (uint)parmVals.Length;
                fResult = SDL_DRV.GetParameters(prop, gch2.AddrOfPinnedObject(), ref lpBytesReturned);

                if (writeFlag) Console.WriteLine("GetParam: SDL_GetParameters->Status=\t{0,2}", fResult);

                gch1.Free();
                gch2.Free();
            }
            // byte 0-3 typically contains the paramId, byte 4 contains the length, and byte 5-X contains the data
            // however for most results the return buffer is not usable
            paramList[0] = (int)(parmVals[3] << 24) + (parmVals[2] << 16) + (parmVals[1] << 8) + parmVals[0];
			
			if (paramList[0] != paramId) {
				if (writeFlag) Console.WriteLine("GetParam: mismatch: paramId={0,2} != buf[0-3]={1,2}", paramId, paramList[0]);
				// -1 is the failure value, so callers cannot tell it apart from a stored value
				// only when they compare against valid values.
				return -1;
			}

			int val;

            val = (int)parmVals[5];
            // A length of 2 adds byte 6 as the high byte. For example, bytes 5 and 6 holding 0x10
            // and 0x02 give 0x0210, which is 528.
            if(parmVals[4] == 2) val |= parmVals[6] << 8;

			return val;
        }

        /// <summary>
        /// Sets all scanner parameters to factory default.
        /// </summary>
        public bool DefaultParameters()
        {
            lock (dllLock)
            {
                fResult = SDL_DRV.SetParameterDefaults(handle);
                if (writeFlag) Console.WriteLine("DefaultParameters: ret=\t{0,2}", fResult);
            }
            return fResult;
        }

        /// <summary>
        /// Returns the length of the requested scanner parameter.
        /// </summary>
        /// <returns> The length (size in bytes) of the requested parameter.</returns>
        public int GetParamLength(int paramId)
        {
            if (isAttached == false || isValid == false)
            {
                throw new ScannerInvalidException();
            }

            int[] paramList = new int[2];
            byte[] parmVals = new byte[8];

            paramList[0] = paramId;     
            lock (dllLock)
            {
                SDL_DRV.SDL_IO_GetParameters_s prop = new SDL_DRV.SDL_IO_GetParameters_s();
                GCHandle gch1 = GCHandle.Alloc(paramList, GCHandleType.Pinned);
                GCHandle gch2 = GCHandle.Alloc(parmVals, GCHandleType.Pinned);

                prop.Scanner = handle;
                prop.pParamList = gch1.AddrOfPinnedObject();
                prop.udwListCount = 1;

                lpBytesReturned = (uint)parmVals.Length;
                fResult = SDL_DRV.GetParameters(prop, gch2.AddrOfPinnedObject(), ref lpBytesReturned);

                if (writeFlag) Console.WriteLine("GetParamLength: SDL_GetParameters->Status=\t{0,2}", fResult);

                gch1.Free();
                gch2.Free();
            }
            // byte 0-3 typically contains the paramId, byte 4 contains the length, and byte 5-X contains the data
            // however for most results the return buffer is not usable
            paramList[0] = (int)(parmVals[3] << 24) + (parmVals[2] << 16) + (parmVals[1] << 8) + parmVals[0];
			
            if (paramList[0] != paramId) {
                if (writeFlag) Console.WriteLine("GetParamlength: mismatch: paramId={0,2} != buf[0-3]={1,2}", paramId, paramList[0]);
                return -1;
            }

            // This is the length byte of the reply. It is 1 or 2 for parameters that SetParam can
            // write.
            return parmVals[4];
        }

        /// <summary>
        /// Place the scanner into Snapshot mode.
        /// </summary>
        public void Snapshot()
        {
 
	        if(writeFlag) Console.WriteLine("Entering Snapshot Mode...");

            if (isAttached == false || isValid == false)
            {
                throw new ScannerInvalidException();
            }
            
            lock (dllLock)
            {
                SDL_DRV.SDL_IO_SetScanMode_s prop = new SDL_DRV.SDL_IO_SetScanMode_s();
                prop.Scanner = handle;
                prop.NewMode = SDL_DRV.SDL_MODE.SDL_MODE_SNAPSHOT;

                fResult = SDL_DRV.SetScanMode(prop);
                if(writeFlag) Console.WriteLine("Snapshot: SDL_SetScanMode->Status=\t{0,2}", fResult);

                // The pauses give the engine time to switch before the mode is read back. Together
                // they block for about one second while holding the driver lock.
                Thread.Sleep(500);

                fResult = SDL_DRV.GetScanMode(handle, ref curMode);
                if(writeFlag) Console.WriteLine("Snapshot: SDL_GetScanMode->curMode=\t{0,2}", curMode);

                Thread.Sleep(500);
		    }
        }
        /// <summary>
        /// Place the scanner into VideoMode mode.
        /// </summary>
        public void VideoMode()
        {
 	        if (writeFlag) Console.WriteLine("Entering Video Mode...");

            if (isAttached == false || isValid == false)
            {
                throw new ScannerInvalidException();
            }
        
            lock (dllLock)
            {
                SDL_DRV.SDL_IO_SetScanMode_s prop = new SDL_DRV.SDL_IO_SetScanMode_s();
                prop.Scanner = handle;
                prop.NewMode = SDL_DRV.SDL_MODE.SDL_MODE_VIDEO;

                fResult = SDL_DRV.SetScanMode(prop);
                if(writeFlag) Console.WriteLine("VideoMode: SDL_SetScanMode->Status=\t{0,2}", fResult);

                // Same one second wait as in Snapshot, while holding the lock.
                Thread.Sleep(500);
                fResult = SDL_DRV.GetScanMode(handle, ref curMode);
                if(writeFlag) Console.WriteLine("VideoMode: SDL_GetScanMode->curMode=\t{0,2}", curMode);

                Thread.Sleep(500);	
            }
       }

        /// <summary>
        /// Changes the scanner to Decode mode.
        /// </summary>
       public void DecodeMode()
       {
  	        if (writeFlag) Console.WriteLine("Entering Decode Mode...");

            if (isAttached == false || isValid == false)
            {
                throw new ScannerInvalidException();
            }
       
            lock (dllLock)
            {
                SDL_DRV.SDL_IO_SetScanMode_s prop = new SDL_DRV.SDL_IO_SetScanMode_s();
                prop.Scanner = handle;
                prop.NewMode = SDL_DRV.SDL_MODE.SDL_MODE_DECODE;
            
                fResult = SDL_DRV.SetScanMode(prop);
                if(writeFlag) Console.WriteLine("DecodeMode: SDL_SetScanMode->Status=\t{0,2}", fResult);

                // Decode mode is read back at once without a pause, unlike the image modes.
                fResult = SDL_DRV.GetScanMode(handle, ref curMode);
                if(writeFlag) Console.WriteLine("DecodeMode: SDL_GetScanMode->curMode=\t{0,2}", curMode);
            }
       }

        /// <summary>
        /// Start a scanner session
        /// Value should be based on the trigger mode (hardware or software) and trigger action (press or release) specified.
        /// </summary>
        public bool Trigger
        {
            set
            {
                if (isAttached == false || isValid == false)
                {
                    throw new ScannerInvalidException();
                }
                // Any open session is always ended first, so setting false simply stops scanning.
                EndSession();
                if (value == false) return;
	        
                lock (dllLock)
                {
                    fResult = SDL_DRV.GetScanMode(handle, ref curMode);
                    if(writeFlag) Console.WriteLine("Trigger: SDL_GetScanMode->curMode=\t{0,2}", curMode);
        
		            if(curMode == SDL_DRV.SDL_MODE.SDL_MODE_DECODE)
		            {
			            fInSession = StartDecodeSession(true);
			        }
		            else 
		            {
                        SDL_DRV.SDL_IO_SetBuffer_s buf = new SDL_DRV.SDL_IO_SetBuffer_s();
                        // Image modes need the pinned image buffer registered before a session
                        // starts. If registering fails, no session is started.
                        Array.Clear(dllBuffer, 0, dllBuffer.Length);

                        buf.Scanner = handle;
                        buf.pBuf = pinBuf.AddrOfPinnedObject();
                        buf.udwMaxLength = (uint)dllBuffer.Length;

                        fResult = SDL_DRV.SetImageBuffer(buf);
                        if (writeFlag) Console.WriteLine("Trigger: SDL_SetImageBuffer->Status=\t{0,2}", fResult);
                        if (fResult == false) return;

			            if (curMode == SDL_DRV.SDL_MODE.SDL_MODE_SNAPSHOT)
			            {
                            // parameter 324: snapshot mode, value 1: preview
 			                PreviewMode = (GetParam(324) == 1) ? true : false; 
                            // In preview snapshot mode the session is started only later, by
                            // PreviewClose.
                            if (PreviewMode == true) return;
                        }

                        fInSession = SDL_DRV.StartSession(handle);
                    }
                }
            }
        }

        /// <summary>
        /// Closes Preview
        /// </summary>
        public bool PreviewClose()
        {
            bool btmp = false;
            if (PreviewMode == true)
            {
                PreviewMode = false;
                // This runs outside dllLock when called directly. EndSession calls it while
                // holding the lock.
                fResult = SDL_DRV.StartSession(handle);
                if(writeFlag) Console.WriteLine("Trigger: SDL_StartSession->Status=\t{0,2}", fResult);
                fInSession = fResult;
                if (fInSession == true) btmp = true;
            }
            return btmp;
        }
        
        private bool StartDecodeSession(bool trig)
        {
            // When a session is already open, the call only reports it.
            if (fInSession == false) /* if already in session, do nothing */
            {
                // DecodeMode takes dllLock. The lock is reentrant on the same thread, so this is
                // allowed when the caller already holds it.
                if (curMode != SDL_DRV.SDL_MODE.SDL_MODE_DECODE) DecodeMode();
                if (fDecodeSetup == false)
                {
                    SDL_DRV.SDL_IO_SetBuffer_s buf = new SDL_DRV.SDL_IO_SetBuffer_s();
                    Array.Clear(decodeBuffer, 0, decodeBuffer.Length);

                    buf.Scanner = handle;
                    buf.pBuf = pdecodeBuf.AddrOfPinnedObject();
                    buf.udwMaxLength = (uint)decodeBuffer.Length;
                    fDecodeSetup = SDL_DRV.SetDecodeBuffer(buf);
                }
                if (fDecodeSetup == true)
                {
                    if (trig == true)
                    {
                        fInSession = SDL_DRV.StartSession(handle);
                    }
                    else
                    {
                        // parameter 138: trigger mode
                        int trigMode = GetParam(138);

                        // value 7: hands-free
                        if (trigMode == 7)
                        {
                            fInSession = true;
                            // Hands-free has no real session, but fInSession is still set so that
                            // later calls treat it as open.
                            iHandsFree = 1; /* hands-free sessions are not really open, but still send callbacks */
                        }
                    }
                }
            }
		    return fInSession;
        }

        public bool IsHandsFree()
        {
            // Parameter 138 is the trigger mode, and 7 means hands-free. A failed read returns -1,
            // which gives false.
            return (GetParam(138) == 7 ? true : false);
        }

        public bool IsAutoAim()
        {
            // Same parameter 138, where 9 is compared for auto aim.
            return (GetParam(138) == 9 ? true : false);
        }
        private void EndSession()
        {
            lock (dllLock)
            {
                PreviewClose();
                if (fInSession == true)
                {
                    fResult = SDL_DRV.StopSession(handle);
                    if (writeFlag) Console.WriteLine("SDL_StopSession->Status=\t{0,2}", fResult);
                }
                // The flags are reset even when no session was open, so the decode buffer is
                // registered again on the next start.
                fInSession    = false;
                fDecodeSetup = false;
                iHandsFree   = 0;
            }
        }
        private void SDL_DRV_ImageReady(Object Sender, EventArgs e)
        {
            SDL_DRV.SDL_ImageDescriptor_s imgStats;
            imgStats = new SDL_DRV.SDL_ImageDescriptor_s();
            
            if (writeFlag) Console.WriteLine("In SDL_DRV_ImageReady.");

            if (SDL_DRV.ReadImage(handle, ref imgStats)) 
            {
		        // The driver reports the frame length, and it is copied into the static image
		        // buffer before handlers run.
		        imageBytes = (int)imgStats.udwActLength;
		        IntPtr ptr = new IntPtr();
		        ptr = imgStats.pFrame;

                if (writeFlag) Console.WriteLine("In Image Callback...");
                Marshal.Copy(ptr, dllBuffer, 0, imageBytes);

                if (HaveImage != null)
                {
			        if(writeFlag) Console.WriteLine("In onScannerMsg (Image)...");

			        // Handlers run on the driver callback thread, outside dllLock.
			        HaveImage(this, ImageDataFactory.CreateImageData(dllBuffer, imageBytes));
			            
			        if(writeFlag) Console.WriteLine("Leaving onScannerMsg (Image)...");
		        }

                // Video and preview frames need the buffer registered again for the next frame. A
                // snapshot instead ends the session after one image.
                lock (dllLock)
                {
                    //Video and Preview mode have to reset buffer
                    if (curMode == SDL_DRV.SDL_MODE.SDL_MODE_VIDEO || fPreview)
                    {
                        SDL_DRV.SDL_IO_SetBuffer_s buf = new SDL_DRV.SDL_IO_SetBuffer_s();
                        Array.Clear(dllBuffer, 0, dllBuffer.Length);

                        buf.Scanner = handle;
                        buf.pBuf = pinBuf.AddrOfPinnedObject();
                        buf.udwMaxLength = (uint)dllBuffer.Length;

                        fResult = SDL_DRV.SetImageBuffer(buf);
                        if (writeFlag) Console.WriteLine("onScannerMsg: SDL_SetImageBuffer->Status=\t{0,2}", fResult);
                    }
                    //get back to decode mode
                    else if (curMode == SDL_DRV.SDL_MODE.SDL_MODE_SNAPSHOT)
                    {
                        EndSession(); // Terminate the session after a snapshot
                        fInSession = false;
                    }
                }
            }
            else 
            {
                if (writeFlag) Console.WriteLine("Image_Callback: SDL_DRV.ReadImage failed!");
                lock (dllLock)
                {
                    //Video and Preview mode have to reset buffer
                    if (curMode == SDL_DRV.SDL_MODE.SDL_MODE_VIDEO || fPreview)
                    {
                        // The buffer is registered again after a failed read too, so video and
                        // preview keep streaming.
                        SDL_DRV.SDL_IO_SetBuffer_s buf = new SDL_DRV.SDL_IO_SetBuffer_s();
                        Array.Clear(dllBuffer, 0, dllBuffer.Length);

                        buf.Scanner = handle;
                        buf.pBuf = pinBuf.AddrOfPinnedObject();
                        buf.udwMaxLength = (uint)dllBuffer.Length;

                        fResult = SDL_DRV.SetImageBuffer(buf);
                        if (writeFlag) Console.WriteLine("onScannerMsg: SDL_SetImageBuffer->Status=\t{0,2}", fResult);
                    }
                }
            }
        }    
    
	    private void SDL_DRV_GeneralEvent(Object Sender, EventArgs e)
        {
            uint dwFlags;
            SDL_DRV.SDL_IO_ReadBuffer_s pReadDecodeBuf = new SDL_DRV.SDL_IO_ReadBuffer_s();

            if (writeFlag) Console.WriteLine("Wrapper->in WAIT_OBJECT_1");
            SDL_DRV.SDL_IO_ClearEventFlags_s clrFlags = new SDL_DRV.SDL_IO_ClearEventFlags_s();
            dwFlags = 0;
            // The flags that were read are cleared right away, so each event is handled only once,
            // even when processing below returns early.
            fResult = SDL_DRV.ReadEventFlags(handle, ref dwFlags);

            if (fResult == true)
            {
                if (writeFlag) Console.WriteLine("Wrapper->Event Flags=\t{0,2}", dwFlags);
                clrFlags.Scanner = handle;
                clrFlags.ClearMask = dwFlags;
                SDL_DRV.ClearEventFlags(clrFlags);
            }
            else 
            {
                if (writeFlag) Console.WriteLine("SDL_Wrapper: Error reading event flags!");
                dwFlags = 0;
            }

            /* NOW PROCESS THE EVENTS */
            if (dwFlags != 0)
            {
                int len = 0;

                /* check for decode data (good read 0x40, bad read 0x80) */
                if (curMode == SDL_DRV.SDL_MODE.SDL_MODE_DECODE)
                {
                    // 192 is 0x40 (good read) combined with 0x80 (bad read).
                    if ((dwFlags & 192u) != 0)
                    {
                        fResult = SDL_DRV.ReadDecodeData(handle, ref pReadDecodeBuf);
                        if (writeFlag) Console.WriteLine("Wrapper Thread->Decode Event=\t{0,2}", fResult);

                        if (fResult == true)
                        {
                            if (writeFlag) Console.WriteLine("Wrapper Thread->DecodeCallback Length=\t{0,2}", pReadDecodeBuf.udwLen);
                            if (writeFlag) Console.WriteLine("Wrapper Thread->DecodeCallback Status=\t{0,2}", pReadDecodeBuf.udwStatus);

                            len = (int)pReadDecodeBuf.udwLen;
                            if (len <= 0)
                            {
                                if (writeFlag) Console.WriteLine("Wrapper Thread->DecodeCallback ERROR ignoring bad len or null ptr");
                                // An empty decode result is dropped without raising Decoded.
                                return;
                            }

                            if (writeFlag) Console.WriteLine("In Decode Callback...");

                            Marshal.Copy(pReadDecodeBuf.pBuf, decodeBuffer, 0, len);
                        }
                        else if ((dwFlags & 128u) != 0)
                        {
                            // A bad read is passed on with length 0. If the read fails and the bad
                            // read bit is not set, len stays 0 and Decoded still fires.
                            len = 0;
                            if (writeFlag) Console.WriteLine("In Decode Callback...");
                        }

                        if (Decoded != null)
                        {
                            // The static decode buffer is passed on directly, so later reads
                            // overwrite it. Handlers must copy it if they need to keep the data.
                            Decoded(this, new DecodeData(decodeBuffer, len));
                        }
                    }
                }
                /* get back to video mode */
                else if (curMode == SDL_DRV.SDL_MODE.SDL_MODE_SNAPSHOT && ((dwFlags & 128u) != 0))
                {
                    EndSession(); /* terminate the session after snapshot */
                }

                /* handle other events */

                if ((dwFlags & 4u) != 0)
                {
                    if (writeFlag) Console.WriteLine("Wrapper Thread->SDL_EVENT_INTERNAL_ERROR");
                    uint buffer=0;
                    SDL_DRV.ReadErrorCode(handle, ref buffer);
                    // Internal and fatal errors share one code field and one HaveEvent
                    // notification, so handlers must read the code to tell them apart.
                    Dravovik.Barcode2DManager.Event_Error_Code = buffer;
                    if (HaveEvent != null)
                    {
                        HaveEvent(this, EventArgs.Empty);
                    }
	            }
                if ((dwFlags & 8u) != 0)
                {
                    if (writeFlag) Console.WriteLine("Wrapper Thread->SDL_EVENT_FATAL_ERROR}");
                    uint buffer = 0;
                    SDL_DRV.ReadErrorCode(handle, ref buffer);
                    Dravovik.Barcode2DManager.Event_Error_Code = buffer;
                    if (HaveEvent != null)
                    {
                        HaveEvent(this, EventArgs.Empty);
                    }

	            }
                /* keep the wrapper's mode variable in sync with firmware */
                if ((dwFlags & 16u) != 0)
                {
                    if (writeFlag) Console.WriteLine("Wrapper Thread->SDL_EVENT_SCAN_MODE_CHANGED");
                    uint buffer = 0;
		            // curMode is updated here from the event thread without taking dllLock.
		            SDL_DRV.GetScanMode(handle, ref curMode);
                    buffer = (uint) curMode;
                    if (HaveEvent != null)
                    {
                        HaveEvent(this, EventArgs.Empty);
                    }
                }
                /* check for motion detection if Hand-Free or MDM mode */
                if ((dwFlags & 32u) != 0)
                {
                    if (writeFlag) Console.WriteLine("Wrapper Thread->SDL_EVENT_MOTION_DETECTED");
                    // A motion event opens a hands-free decode session without a trigger press.
                    StartDecodeSession(false);
                    if (HaveEvent != null)
                    {
                        HaveEvent(this, EventArgs.Empty);
                    }
                }
            }
        }

#region Class Variables
        public event EventHandler Decoded;			//	notify to post messages interested in Wrapper Thread
        public event EventHandler HaveImage;			//	notify to post messages interested in Wrapper Thread 
        public event EventHandler HaveEvent;			//	notify to post messages interested in Wrapper Thread 
        
        public static  bool writeFlag = false;       //  prints string to debug app (default to false so the app doesn't slow down)
        /// <summary>
        /// Static, so the lock is shared by every instance and by the collection.
        /// </summary>
        private static object dllLock = new object();
        private static int claimCount = 0;

        string name;
        IntPtr handle;
        bool isAttached;        // Object is controling the scanner
        bool isValid;           // Object still represents the scanner
        bool fPreview;
        
        public static byte[] dllBuffer;
        public static GCHandle pinBuf;
        public static byte[] decodeBuffer;
        public static GCHandle pdecodeBuf;
#endregion 
#region Inner classes
        /// <summary>
        /// an IEnumerable of scanner objects, typically you would use this in a foreach loop
        /// and access methods on each reference to operate on a specific scanner.
        /// </summary>
        public class ScannerCollection : IEnumerable
        {
	        [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPArray, SizeConst = 10)]
            public static IntPtr[] hScanners = null;
        
#region IEnumerable Members
            public IEnumerator GetEnumerator()
            {
                SDL_DRV.SDL_STAT        pStatus = SDL_DRV.SDL_STAT.SDL_STAT_SUCCESS;
                uint                    dwMaxScanners = 0;
                bool                    ret;

                lock (dllLock)
                 {
                    if (SDL_DRV.GetMaxScanners(ref dwMaxScanners) == false)
                    {
                       dwMaxScanners = 0;
                    }

                    if (writeFlag) Console.WriteLine("Claim: SDL_GetMaxScanners->MaxScanners=\t{0,2}", dwMaxScanners);

                    // At most 10 handles are requested, matching SizeConst on hScanners.
                    if (dwMaxScanners > 10) dwMaxScanners = 10;
                    if (dwMaxScanners == 0)
                    {
                        MessageBox.Show("No scanners found", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        SDLScanner.ScannerCollection.hScanners = new IntPtr[dwMaxScanners];

                        // The driver may lower dwMaxScanners to the number it actually returned,
                        // and only that many objects are yielded.
                        ret = SDL_DRV.GetScannerList(ref ScannerCollection.hScanners, ref dwMaxScanners);

                        if (writeFlag) Console.WriteLine("Claim: SDL_GetScannerList->dwResult=\t{0,2}", ret);
                        if (writeFlag) Console.WriteLine("Claim: SDL_GetScannerList->hScanners[0]=\t{0,2}", ScannerCollection.hScanners[0]);

                        // pStatus is never assigned after it is initialized, so this branch does
                        // not run.
                        if (pStatus != SDL_DRV.SDL_STAT.SDL_STAT_SUCCESS)
                        {
                            MessageBox.Show("No scan engine found", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1);
                        }
                    }
                }

                // No scanners means an empty enumeration, after the message box has been shown.
                for (int i = 0; i < dwMaxScanners; ++i)
                {
                    yield return new SDLScanner(ScannerCollection.hScanners[i], i + 1);
                } 
            }
        }
#endregion
#endregion
    }
}
