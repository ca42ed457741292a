/*
 * Wraps one entry of the running-process list returned by Win32.GetRunningProcess, keeping its
 * handle, name, thread count and base address. The static helpers search that list by name to
 * check for, fetch or kill a process. Names are compared case-insensitively through ToLower.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;

namespace XmlUtils.XmlControl.Utils
{
    public class Process
    {
        private uint baseAddress;
        private string processName = "";
        private IntPtr handle = IntPtr.Zero;

        public Process()
        { }

        public Process(IntPtr id, string procname, int threadcount, uint baseaddress)
        {
            handle = id;
            processName = procname;
            ThreadCount = threadcount;
            baseAddress = baseaddress;
        }

        // Accessors

        public uint BaseAddress
        {
            get { return baseAddress; }
        }

        public int ThreadCount
        {
            get;
            private set;
        }

        public IntPtr Handle
        {
            get { return handle; }
        }

        public string ProcessName
        {
            get { return processName; }
        }

        public override string ToString()
        {
            return processName;
        }

        public bool Kill()
        {
            return Win32.KillProcess(handle);
        }

        public static void KillProcessByName(string procname)
        {
            // An empty list counts as an error rather than as no match. GetProcesses also returns
            // an empty list when the Win32 call gives null.
            List<XmlUtils.XmlControl.Utils.Process> Processes = GetProcesses();
            if (Processes.Count <= 0)
                throw new InvalidProgramException("Nem olvashatóak a szálak!");

            // Stops after killing the first process with a matching name; later ones with the same
            // name keep running.
            foreach (XmlUtils.XmlControl.Utils.Process p in Processes)
            {
                if (p.ProcessName.ToLower() == procname.ToLower())
                {
                    p.Kill();
                    return;
                }
            }
        }

        public static bool IsProcessRun(string processname)
        {
            return IsProccessRun(processname, false);
        }

        /// <summary>
        /// Without kill, returns true when a matching process is found. With kill, returns false
        /// once the kill succeeds and true if it fails. When no name matches, it returns false.
        /// </summary>
        public static bool IsProccessRun(string processname, bool kill)
        {
            List<XmlUtils.XmlControl.Utils.Process> Processes = GetProcesses();
            if (Processes.Count <= 0)
                throw new InvalidProgramException("Nem olvashatóak a szálak!");

            foreach (XmlUtils.XmlControl.Utils.Process p in Processes)
            {
                if (p.ProcessName.ToLower() == processname.ToLower())
                {
                    if (kill)
                    {
                        if (p.Kill())
                            return false;
                        else
                            return true;
                    }
                    else
                        return true;
                }
            }
            return false;
        }

        public static Process GetProcess(string procname)
        {
            List<XmlUtils.XmlControl.Utils.Process> Processes = Win32.GetRunningProcess();
            foreach (XmlUtils.XmlControl.Utils.Process p in Processes)
            {
                if (p.ProcessName.ToLower() == procname.ToLower())
                    return p;
            }

            // When no process matches, this returns an empty Process with no name and a zero
            // handle rather than null.
            return new Process();
        }

        public static List<XmlUtils.XmlControl.Utils.Process> GetProcesses()
        {
            List<XmlUtils.XmlControl.Utils.Process> list = Win32.GetRunningProcess();

            if (list == null)
                return new List<Process>();

            return list;
        }
    }
}
