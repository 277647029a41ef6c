/*
 * Byte-backed enum naming a command target: Host, Designer or State.
 */
namespace MitaTo.Designer.Commands {
  public enum CommandTargetType : byte {
    Host,
    Designer,
    State
  }
}
