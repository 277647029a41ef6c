namespace MitaTo.Designer.Commands {
  /// <summary>
  /// Validates a name.
  /// </summary>
  internal interface INameValidator {
    /// <summary>
    /// Returns true when the given name is acceptable.
    /// </summary>
    bool IsValid(string name);
  }
}
