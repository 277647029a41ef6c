/*
 * Delegate for command change handlers that receive CommandEventArgs and the sender.
 */
namespace MitaTo.Designer.Commands {
  public delegate void CommandChangedEventHandler(object sender, CommandEventArgs args);
}
