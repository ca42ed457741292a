// Stand-in for the enums and event types of Sybase DataWindow.NET that Leltar3000 names.
using System;

namespace Sybase.DataWindow
{
    public enum DataWindowScrollBars { None, HorizontalAttribute, VerticalOnly, Both, OnDemandBoth }

    public enum DataSourceType { None, DataView, AdoDataTable }

    public enum FileSaveAsType { Text, Excel, HTMLTable, Pdf }

    public enum FileSaveAsEncoding { DataWindowDefault }

    public class EndPrintEventArgs : EventArgs
    {
    }

    public delegate void EndPrintEventHandler(object sender, EndPrintEventArgs e);

    /// <summary>The print settings of a DataWindowControl.</summary>
    public class PrintProperties
    {
        public enum PrintOrientation { Default, Landscape, Portrait }

        public bool Preview { get; set; }
        public bool ShowPreviewOutline { get; set; }
        public bool ShowPreviewRulers { get; set; }
        public PrintOrientation Orientation { get; set; }
    }
}
