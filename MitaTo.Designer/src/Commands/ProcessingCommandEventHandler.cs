/*
 * Delegate for handlers that receive ProcessingCommandEventArgs and the sender.
 */
namespace MitaTo.Designer.Commands {
  public delegate void ProcessingCommandEventHandler(object sender, ProcessingCommandEventArgs args);
}
