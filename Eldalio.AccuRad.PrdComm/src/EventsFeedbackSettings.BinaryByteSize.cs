namespace Eldalio.AccuRad.PrdComm
{
  /// <summary>
  /// Events feedback settings;
  /// </summary>
  public partial class EventsFeedbackSettings : ProtocolData
  {
    /// <summary>
    /// Returns null;
    /// </summary>
    /// <returns>null</returns>
    public override uint?  GetBinaryByteSize()
    {
      // No fixed binary size is declared for this type, so callers get null.
      return null;
    }
  }
}
