using mitato.datastructures.contracts;

namespace mitato.snapper
{
  /// <summary>
  /// A line that defines where a ray starts and in which direction
  /// it goes from the start point.
  /// </summary>
  public class Line
  {
    /// <summary>
    /// The line start point (a Ray's origin).
    /// </summary>
    public IPoint P1
    {
      get => this.m_p1;
      // The setter accepts any value, null included, without validation; callers building a ray
      // must ensure P1 is set first.
      set => this.m_p1 = value;
    }

    /// <summary>
    /// A second point on the line. Ray's direction can be determined as vector((P2 - P1)).
    /// </summary>
    public IPoint P2
    {
      get => this.m_p2;
      // No check is made here, so P2 may be null or equal to P1, which leaves the direction P2 -
      // P1 a zero vector.
      set => this.m_p2 = value;
    }

    /// <summary>
    /// The starting point of the line (a Ray's origin).
    /// </summary>
    private IPoint m_p1;

    /// <summary>
    /// Any second point of the line that defines the second point of the line.
    /// </summary>
    private IPoint m_p2;
  }
}
