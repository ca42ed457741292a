/*
 * Delegate signatures for showing a titled notification with three timing values, and for hiding
 * it.
 */
namespace CustomUIControls
{
    internal delegate void ShowCallback(string strTitle, string strContent, int nTimeToShow, int nTimeToStay, int nTimeToHide);

    internal delegate void HideCallback();
}
