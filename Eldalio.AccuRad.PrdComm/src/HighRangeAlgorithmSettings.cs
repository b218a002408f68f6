using System;


namespace Eldalio.AccuRad.PrdComm
{
  /// <summary>
  /// General algorithm converting source meters readings into prd displayed values;
  /// </summary>
  public abstract class HighRangeAlgorithmSettings : ProtocolData
  {
    #region Public properties

    /// <summary>
    /// Isotope correction (for dose rate);
    /// </summary>
    public abstract float KpAdjustementFactor { get; set;}


    /// <summary>
    /// Energy range settingsfor H10 low energies;
    /// </summary>
    public abstract float K20pAdjustementFactor { get; set;}


    /// <summary>
    /// Energy range settingsfor H10 high energies;
    /// </summary>
    public abstract float K21pAdjustementFactor { get; set;}


    /// <summary>
    /// Filtering factor applied to measurements;
    /// </summary>
    public abstract float MeasurementFilteringFactor { get; set;}
    #endregion


    #region Static constructor

    /// <summary>
    /// Factory method that generate Algorithm settins data for specific firmware version;
    /// </summary>
    /// <param name="version">Current firmware version;</param>
    public static HighRangeAlgorithmSettings Create(Version version)
    {
      if(version < new Version(1, 0, 0, 8) )
      {
        return new HighRangeAlgorithmSettings_1_0_0_0();
      }

      if(version < new Version(255, 255, 255, 255) )
      {
        return new HighRangeAlgorithmSettings_1_0_0_8();
      }

      return null;
    }
    #endregion
  }
}
