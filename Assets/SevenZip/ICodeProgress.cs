using System;

namespace SevenZip
{
  #region Progress info interfaces

  /// <summary>
  /// Provides code progress information
  /// </summary>
  public interface ICodeProgress
  {
    /// <summary>
    /// Provides progress information.
    /// </summary>
    /// <param name="inSize">Bytes processed from the input so far</param>
    /// <param name="outSize">Bytes written to the output so far</param>
    void SetProgress(long inSize, long outSize);
  }

  #endregion
}
