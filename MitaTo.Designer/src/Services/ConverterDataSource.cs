/*
 * Enum of converter data sources; Invalid is zero and therefore the default.
 */
namespace MitaTo.Designer.Services {
  public enum ConverterDataSource {
    Invalid,
    DesignerDrag,
    FileDrag,
    Clipboard
  }
}
