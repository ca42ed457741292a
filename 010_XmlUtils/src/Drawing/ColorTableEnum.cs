namespace XmlUtils.Drawing
{
    /// <summary>
    /// A kontroll (toolbár, státuszbár, menü) színsémája.
    /// </summary>
    public enum ColorTableEnum
    {
        /// <summary>
        /// Saját színek (ColorTableCustom)
        /// </summary>
        Custom,

        /// <summary>
        /// Office2007Blue (ColorTableOffice2007Blue)
        /// </summary>
        Office2007Blue
    }
}
