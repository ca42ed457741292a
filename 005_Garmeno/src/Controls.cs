/*
 * Declares the delegate signature that handlers of button click events must match.
 */
namespace Garmeno {
    public delegate void ButtonClickEventHandler(object sender, ButtonClickEventArgs e);

}
