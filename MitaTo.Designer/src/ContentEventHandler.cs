/*
 * Delegate for handlers that receive ContentEventArgs and the sender.
 */
namespace MitaTo.Designer {
  public delegate void ContentEventHandler(object sender, ContentEventArgs args);
}
