namespace XmlUtils.XmlProperties
{
    /// <summary>
    /// A FileDialog-ok lehetséges módjait tartalmazza. 
    /// </summary>
    public enum FileDialogType
    {
        /// <summary>
        /// Fájl megnyitása típusú párbeszédablak.
        /// </summary>
        LoadFileDialog,
        /// <summary>
        /// Fájl mentése típusú párbeszédablak.
        /// </summary>
        SaveFileDialog
    }
}
