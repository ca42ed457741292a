namespace XmlUtils.XmlProperties
{
    /// <summary>
    /// Paraméter értékének változása a szerkesztőben (a ValueChangedEventArgs jelzőivel a mentés megállítható).
    /// </summary>
    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);
}
