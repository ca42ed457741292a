/*
 * Carries the outcome of a camera capture to event handlers: the folder and file name written, the
 * file's state and the camera mode used, along with an Exception and an Exit flag. Every property
 * has a public setter, so whoever raises the event fills them in after construction; path and name
 * start empty and the mode starts as STANDARD.
 */
using System;


namespace XmlUtils.XmlControl.Controls
{
    public class XmlControlCaptureChangedEventArgs : XmlControlEventArgsBase
    {
        private CameraFileStateEnum _fState;
        private CameraModeEnum _mode = CameraModeEnum.STANDARD;
        private string _path = string.Empty;
        private string _file = string.Empty;

        public XmlControlCaptureChangedEventArgs()
        {
        }

        public Exception Exception
        {
            get;
            set;
        }

        public bool Exit
        {
            get;
            set;
        }

        public string FileName
        {
            get { return _file; } set { _file = value; }
        }

        public CameraFileStateEnum FileState
        {
            get { return _fState; } set { _fState = value; }
        }

        public CameraModeEnum Mode
        {
            get { return _mode; } set { _mode = value; }
        }

        public string Path
        {
            get { return _path; } set { _path = value; }
        }


    }
}
