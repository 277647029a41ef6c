/*
 * Byte-backed enum of activation events; Unspecified is zero and the default.
 */
namespace MitaTo.Designer.States {
  public enum ActivationEvent : byte {
    Unspecified,
    MouseDownLeft,
    MouseDragLeft
  }
}
