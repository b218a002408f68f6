/*
 * Carries one reading of five single-precision values (current, voltage, temperature, polarization
 * set point and polarization command) and a signed 16-bit DiDt, with change-notifying properties
 * and matching binary and XML serializers. Both serializers go field by field in declaration
 * order, and each deserializer must read back in exactly that order. Both deserializers assign
 * fields directly, so loading data raises no PropertyChanged.
 */
using System;

using System.IO;
using System.Globalization;

using System.Xml;
using System.Xml.Schema;

using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm
{
    public class MeasurementSipmData : ProtocolData
    {
        private float _Current;

        private float _Voltage;

        private float _Temperature;

        private float _PolarizationSetPoint;

        private float _PolarizationCommand;

        private short _DiDt;

        /// <summary>
        /// Raised by the setters with the property name; FromBinary and FromXml bypass it.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public float Current
        {
            get { return _Current; }
            set
            {
                // Float comparison with != means assigning NaN always raises PropertyChanged,
                // because NaN never equals itself, even when the stored value is already NaN.
                if (_Current != value)
                {
                    _Current = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Current"));
                }
            }
        }

        public float Voltage
        {
            get { return _Voltage; }
            set
            {
                if (_Voltage != value)
                {
                    _Voltage = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Voltage"));
                }
            }
        }

        public float Temperature
        {
            get { return _Temperature; }
            set
            {
                if (_Temperature != value)
                {
                    _Temperature = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Temperature"));
                }
            }
        }

        public float PolarizationSetPoint
        {
            get { return _PolarizationSetPoint; }
            set
            {
                if (_PolarizationSetPoint != value)
                {
                    _PolarizationSetPoint = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolarizationSetPoint"));
                }
            }
        }

        public float PolarizationCommand
        {
            get { return _PolarizationCommand; }
            set
            {
                if (_PolarizationCommand != value)
                {
                    _PolarizationCommand = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolarizationCommand"));
                }
            }
        }

        public short DiDt
        {
            get { return _DiDt; }
            set
            {
                if (_DiDt != value)
                {
                    _DiDt = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DiDt"));
                }
            }
        }

        /// <summary>
        /// All values start at zero, which ToBinary writes as 22 zero bytes.
        /// </summary>
        public MeasurementSipmData()
        {
            _Current = 0;
            _Voltage = 0;
            _Temperature = 0;
            _PolarizationSetPoint = 0;
            _PolarizationCommand = 0;
            _DiDt = 0;
        }

        /// <summary>
        /// Layout: five 4-byte IEEE 754 floats then one 2-byte signed short, little-endian as
        /// BinaryWriter writes them, 22 bytes in all; FromBinary must read the same order and
        /// widths.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            {
                writer.Write(_Current);
                writer.Write(_Voltage);
                writer.Write(_Temperature);
                writer.Write(_PolarizationSetPoint);
                writer.Write(_PolarizationCommand);
                writer.Write(_DiDt);
            }
        }

        /// <summary>
        /// Consumes exactly 22 bytes; a shorter stream throws EndOfStreamException after the
        /// earlier fields are already assigned.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            {
                _Current = reader.ReadSingle();
                _Voltage = reader.ReadSingle();
                _Temperature = reader.ReadSingle();
                _PolarizationSetPoint = reader.ReadSingle();
                _PolarizationCommand = reader.ReadSingle();
                _DiDt = reader.ReadInt16();
            }
        }

        /// <summary>
        /// Each value becomes one child element in invariant-culture text, e.g. a voltage of 56.5
        /// is written as 56.5 whatever the thread's decimal separator.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            {
                writer.WriteStartElement("MeasurementSipmData");
                {
                    writer.WriteElementString("Current", _Current.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Voltage", _Voltage.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Temperature", _Temperature.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("PolarizationSetPoint", _PolarizationSetPoint.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("PolarizationCommand", _PolarizationCommand.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("DiDt", _DiDt.ToString(CultureInfo.InvariantCulture));
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Children must appear in the order ToXml writes them; a misnamed or absent element makes
        /// ReadElementContentAsString throw XmlException. Single.Parse accepts the invariant forms
        /// ToXml produces, including exponents such as 1E-05.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            {
                reader.ReadStartElement("MeasurementSipmData");
                {
                    _Current = Single.Parse(reader.ReadElementContentAsString("Current", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _Voltage = Single.Parse(reader.ReadElementContentAsString("Voltage", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _Temperature = Single.Parse(reader.ReadElementContentAsString("Temperature", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _PolarizationSetPoint = Single.Parse(reader.ReadElementContentAsString("PolarizationSetPoint", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _PolarizationCommand = Single.Parse(reader.ReadElementContentAsString("PolarizationCommand", ""), System.Globalization.CultureInfo.InvariantCulture);
                    // Int16.Parse throws OverflowException for values outside -32768 to 32767.
                    _DiDt = Int16.Parse(reader.ReadElementContentAsString("DiDt", ""), System.Globalization.CultureInfo.InvariantCulture);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Returns null instead of a byte count.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
