/*
 * Two-valued orientation enum; Horizontal is zero and therefore the default.
 */
namespace MitaTo.Designer {
  public enum Orientation {
    Horizontal,
    Vertical
  }
}
