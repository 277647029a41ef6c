/*
 * Delegate for handlers that receive ProcessedCommandEventArgs and the sender.
 */
namespace MitaTo.Designer.Commands {
  public delegate void ProcessedCommandEventHandler(object sender, ProcessedCommandEventArgs args);
}
