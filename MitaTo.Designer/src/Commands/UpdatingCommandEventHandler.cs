/*
 * Delegate for handlers that receive UpdatingCommandEventArgs and the sender.
 */
namespace MitaTo.Designer.Commands {
  public delegate void UpdatingCommandEventHandler(object sender, UpdatingCommandEventArgs args);
}
