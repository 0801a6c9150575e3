using SevenZip;


namespace SevenZip
{
  /// <summary>
  /// Represents the interface for setting the properties of the 
  /// coder object (compression and decompression)
  /// </summary>
  public interface ISetCoderProperties
  {
    /// <summary>
    /// Sets the coder properties
    /// </summary>
    void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
  }

  /// <summary>
  /// Writes the coder properties
  /// </summary>
  public interface IWriteCoderProperties
  {
    /// <summary>
    /// Writes the coder properties
    /// </summary>
    void WriteCoderProperties(System.IO.Stream outStream);
  }

  /// <summary>
  /// Sets the decoder properties
  /// </summary>
  public interface ISetDecoderProperties
  {
    /// <summary>
    /// Sets the decoder properties
    /// </summary>
    void SetDecoderProperties(byte[] properties);
  }
}
