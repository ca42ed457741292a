/*
 * Carries a PowerManager.PowerStatusInfo snapshot to power-status change handlers. Only code in
 * the same assembly can create one.
 */
using System;

namespace XmlUtils.XmlControl.Utils
{
    public class PowerStatusInfoChangedEventArgs : EventArgs
    {
        public readonly PowerManager.PowerStatusInfo PowerStatusInfo;
        internal PowerStatusInfoChangedEventArgs(PowerManager.PowerStatusInfo info)
        {
            this.PowerStatusInfo = info;
        }

        private PowerStatusInfoChangedEventArgs()
        { }
    }
}
