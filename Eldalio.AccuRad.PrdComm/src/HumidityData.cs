/*
 * HumidityData holds one humidity reading with its module and calibration fields. Clone returns a
 * new instance and copies each declared field into it via reflection.
 */
using System;
using System.Reflection;

namespace Eldalio.AccuRad.PrdComm {
  public class HumidityData {
    public Monitor Monitor;
    public string ModuleIdentification;
    public string ModuleSerialNumber;
    public byte Version;
    public uint Countdown;
    public StatusCalibration CalibrationStatus;
    public Rhc Rhc;
    public float RelativeHumidity;
    public float Temperature;
    public Rhi Rhi;

    public HumidityData Clone() {
      HumidityData output = new HumidityData();
      // These flags select every field declared on the runtime type, public or not, and
      // reference-typed values end up shared between the original and the copy.
      foreach (FieldInfo info in this.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Instance))
        info.SetValue((object) output, info.GetValue((object) this));
      return output;
    }
  }
}
