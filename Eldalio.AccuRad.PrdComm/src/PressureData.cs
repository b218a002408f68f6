/*
 * PressureData holds a pressure reading with its monitor and module fields. Clone builds a new
 * instance and copies each declared field, public or private, through reflection.
 */
using System;
using System.Reflection;
namespace Eldalio.AccuRad.PrdComm {
  public class PressureData {
    public Monitor Monitor;
    public string ModuleIdentification;
    public string ModuleSerialNumber;
    public byte Version;
    public uint Countdown;
    public float Pressure;

    public PressureData Clone() {
      PressureData output = new PressureData();
      foreach (FieldInfo info in this.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Instance))
        info.SetValue((object) output, info.GetValue((object) this));
      return output;
    }
  }
}
