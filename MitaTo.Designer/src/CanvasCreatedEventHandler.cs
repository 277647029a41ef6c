/*
 * Delegate for handlers that receive CanvasCreatedEventArgs and the sender.
 */
namespace MitaTo.Designer {
  public delegate void CanvasCreatedEventHandler(object sender, CanvasCreatedEventArgs args);
}
