using System;

namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// Event args for a power state resume event.
    /// </summary>
    public class PowerStateResumeEventArgs : EventArgs
    {
        
        /// <summary>
        /// Active power state.
        /// </summary>
        public readonly PowerState PowerState;

        /// <summary>
        /// Constructor with the device power state.
        /// </summary>
        /// <param name="state">Device power state.</param>
        internal PowerStateResumeEventArgs(
            PowerState state)
        {
            // The parameterless constructor leaves PowerState at its default value.
            PowerState = state;
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        internal PowerStateResumeEventArgs()
        {

        }


    }
}
