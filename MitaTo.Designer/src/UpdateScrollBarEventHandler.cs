/*
 * Delegate for handlers that receive UpdateScrollBarEventArgs and the sender.
 */
namespace MitaTo.Designer
{
    public delegate void UpdateScrollBarEventHandler(object sender, UpdateScrollBarEventArgs args);
}
