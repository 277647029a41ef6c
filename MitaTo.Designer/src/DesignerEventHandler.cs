/*
 * Delegate for handlers that receive DesignerEventArgs and the sender.
 */
namespace MitaTo.Designer {
  public delegate void DesignerEventHandler(object sender, DesignerEventArgs args);
}
