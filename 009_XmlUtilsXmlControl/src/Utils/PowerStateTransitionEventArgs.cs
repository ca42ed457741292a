namespace XmlUtils.XmlControl.Utils
{
    using System;

    /// <summary>Provides data for the power state transition event.</summary>
    public class PowerStateTransitionEventArgs : EventArgs
    {
        /// <summary>The current power state.</summary>
        public readonly PowerState PowerState;

        /// <summary>
        /// The state is stored in a readonly field and cannot change after construction.
        /// </summary>
        internal PowerStateTransitionEventArgs(PowerState state)
        {
            this.PowerState = state;
        }

        /// <summary>
        /// This leaves PowerState at its default value.
        /// </summary>
        internal PowerStateTransitionEventArgs()
        {
        }
    }
}
