using System;

namespace Garmeno.Base
{
    /// <summary>
    /// Configuration flags.
    /// </summary>
    [Flags()]
    public enum CFGFlags : uint
    {
        /// <summary>
        /// Each value is a distinct bit, so flags combine: Process | Metadata is 3. Test a flag
        /// with a mask, not with equality.
        /// </summary>
        Process = 1,
        /// <summary>
        /// The uint base leaves room for more single-bit flags up to 0x80000000 without a sign bit.
        /// </summary>
        Metadata = 2
    }

    /// <summary>
    /// Configuration error events.
    /// </summary>
    public enum CONFIG_E : uint
    {
        /// <summary>Ok.</summary> 
        Ok = (uint)0x000000L,
        /// <summary>Object busy currently.</summary> 
        ObjectBusy = (uint)0x80042001L,
        /// <summary>Cancelling of the process was requested while running.</summary> 
        CancelTimeout = (uint)0X80042002L,
        /// <summary>Entry not found.</summary> 
        EntryNotFound = (uint)0x80042004L,
        /// <summary>Canceled process was finished.</summary> 
        ProcessingCanceled = (uint)0x42005L,
        /// <summary>An unhandled exception was generated while processing.</summary> 
        CspException = (uint)0X80042007L,
        /// <summary>Database operation failed.</summary> 
        TransactioningFailure = (uint)0X80042008L,
        /// <summary>Failed to load xml from string.</summary> 
        BadXml = (uint)0x80042009L
    }
}
