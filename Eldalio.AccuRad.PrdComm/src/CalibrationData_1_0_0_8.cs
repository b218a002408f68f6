/*
 * Holds one set of calibration values (three settings objects, a calibration date and two
 * single-precision factors) and converts them to and from a binary stream and XML. The four object
 * fields are created in the constructor and stay non-null, because their setters refuse null, so
 * the serializers call into them without checks. ToBinary/FromBinary and ToXml/FromXml are mirror
 * pairs that must visit the fields in the same order. The readers fill the existing objects and
 * fields in place and raise no PropertyChanged, while the setters raise it only when the new value
 * differs under !=.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Version 1.0.0.8 of the calibration data
    /// </summary>
    public class CalibrationData_1_0_0_8 : CalibrationData
    {
        /// <summary>
        /// Created in the constructor and kept non-null by the setter, so ToBinary, FromBinary,
        /// ToXml and FromXml can call it directly.
        /// </summary>
        private OperationalThresholdsSettings _OperationalThresholds;
        private LowRangeCalibrationSettings _LowRangeCalibration;
        private HighRangeAlgorithmSettings_1_0_0_8 _HighRangeAlgorithm;
        /// <summary>
        /// Serialized through Date's packed format: one UInt32 in binary, and a nested Date element
        /// in XML.
        /// </summary>
        private Date _NewCalibrationDate;
        /// <summary>
        /// Both factors start at 1 in the constructor and are written as raw 4-byte floats, low
        /// before high.
        /// </summary>
        private Single _NewLowRangeFactor;
        private Single _NewHighRangeFactor;
        /// <summary>
        /// Partial implementation of the PropertyChanged event.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public override OperationalThresholdsSettings OperationalThresholds
        {
            get
            {
                return _OperationalThresholds;
            }

            set
            {
                // Null is refused with ArgumentException so the serializers never meet a missing
                // sub-object; assigning a value equal under != is kept silently and raises no
                // event.
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else
                {
                    if (_OperationalThresholds != value)
                    {
                        _OperationalThresholds = value;
                        if (PropertyChanged != null)
                        {
                            PropertyChanged(this, new PropertyChangedEventArgs("OperationalThresholds"));
                        }
                    }
                }
            }
        }

        public override LowRangeCalibrationSettings LowRangeCalibration
        {
            get
            {
                return _LowRangeCalibration;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else
                {
                    if (_LowRangeCalibration != value)
                    {
                        _LowRangeCalibration = value;
                        if (PropertyChanged != null)
                        {
                            PropertyChanged(this, new PropertyChangedEventArgs("LowRangeCalibration"));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Typed access to the concrete high-range settings; it is not an override, so code holding
        /// only a CalibrationData reference reaches the same field through HighRangeAlgorithmBase.
        /// </summary>
        public HighRangeAlgorithmSettings_1_0_0_8 HighRangeAlgorithm
        {
            get
            {
                return _HighRangeAlgorithm;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else
                {
                    if (_HighRangeAlgorithm != value)
                    {
                        _HighRangeAlgorithm = value;
                        if (PropertyChanged != null)
                        {
                            PropertyChanged(this, new PropertyChangedEventArgs("HighRangeAlgorithm"));
                        }
                    }
                }
            }
        }

        public override HighRangeAlgorithmSettings HighRangeAlgorithmBase
        {
            get
            {
                return _HighRangeAlgorithm;
            }

            set
            {
                // A null value passes through the cast and is then refused by the
                // HighRangeAlgorithm setter with ArgumentException; an object of any other
                // HighRangeAlgorithmSettings subclass fails the cast with InvalidCastException
                // before anything is stored.
                HighRangeAlgorithm = (HighRangeAlgorithmSettings_1_0_0_8)value;
            }
        }

        public override Date NewCalibrationDate
        {
            get
            {
                return _NewCalibrationDate;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else
                {
                    if (_NewCalibrationDate != value)
                    {
                        _NewCalibrationDate = value;
                        if (PropertyChanged != null)
                        {
                            PropertyChanged(this, new PropertyChangedEventArgs("NewCalibrationDate"));
                        }
                    }
                }
            }
        }

        public override Single NewLowRangeFactor
        {
            get
            {
                return _NewLowRangeFactor;
            }

            set
            {
                // No range check is made, so any float is stored; because NaN != NaN is true,
                // assigning NaN while NaN is stored counts as a change and raises PropertyChanged
                // again.
                if (_NewLowRangeFactor != value)
                {
                    _NewLowRangeFactor = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("NewLowRangeFactor"));
                    }
                }
            }
        }

        public override Single NewHighRangeFactor
        {
            get
            {
                return _NewHighRangeFactor;
            }

            set
            {
                if (_NewHighRangeFactor != value)
                {
                    _NewHighRangeFactor = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("NewHighRangeFactor"));
                    }
                }
            }
        }

        /// <summary>
        /// The default sub-objects give FromBinary and FromXml something to fill in place, and let
        /// a fresh instance be serialized with no further setup.
        /// </summary>
        public CalibrationData_1_0_0_8()
            : base()
        {
            _OperationalThresholds = new OperationalThresholdsSettings();
            _LowRangeCalibration = new LowRangeCalibrationSettings();
            _HighRangeAlgorithm = new HighRangeAlgorithmSettings_1_0_0_8();
            _NewCalibrationDate = new Date();
            _NewLowRangeFactor = 1f;
            _NewHighRangeFactor = 1f;
        }

        /// <summary>
        /// Writes in the fixed order FromBinary reads back: thresholds, low range, high range, the
        /// date as one 4-byte word, then the low and high factors at 4 bytes each. Nothing marks
        /// where a part ends, so the reader depends on each sub-object consuming exactly what it
        /// wrote.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            _OperationalThresholds.ToBinary(writer);
            _LowRangeCalibration.ToBinary(writer);
            _HighRangeAlgorithm.ToBinary(writer);
            _NewCalibrationDate.ToBinary(writer);
            writer.Write(_NewLowRangeFactor);
            writer.Write(_NewHighRangeFactor);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Reads into the existing objects rather than replacing them, so any reference
            // obtained earlier from a getter sees the new values and no PropertyChanged is raised.
            _OperationalThresholds.FromBinary(reader);
            _LowRangeCalibration.FromBinary(reader);
            _HighRangeAlgorithm.FromBinary(reader);
            _NewCalibrationDate.FromBinary(reader);
            _NewLowRangeFactor = reader.ReadSingle();
            _NewHighRangeFactor = reader.ReadSingle();
        }

        public override void ToXml(XmlWriter writer)
        {
            // Each sub-object is wrapped in an element named after its property; Date writes its
            // own Date element inside that wrapper, giving
            // CalibrationData/NewCalibrationDate/Date.
            writer.WriteStartElement("CalibrationData");
            writer.WriteStartElement("OperationalThresholds");
            _OperationalThresholds.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("LowRangeCalibration");
            _LowRangeCalibration.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("HighRangeAlgorithm");
            _HighRangeAlgorithm.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("NewCalibrationDate");
            _NewCalibrationDate.ToXml(writer);
            writer.WriteEndElement();
            // Invariant culture keeps the decimal separator as '.', matching the invariant parse
            // in FromXml on any machine locale.
            writer.WriteElementString("NewLowRangeFactor", _NewLowRangeFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("NewHighRangeFactor", _NewHighRangeFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            // Element names and order must match ToXml exactly; ReadStartElement throws
            // XmlException on any other element, and fields read before the failure keep their new
            // values.
            reader.ReadStartElement("CalibrationData");
            reader.ReadStartElement("OperationalThresholds");
            _OperationalThresholds.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("LowRangeCalibration");
            _LowRangeCalibration.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("HighRangeAlgorithm");
            _HighRangeAlgorithm.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("NewCalibrationDate");
            _NewCalibrationDate.FromXml(reader);
            reader.ReadEndElement();
            // The element must be in the empty namespace; text that is not an invariant-format
            // number, such as '1,5', makes Single.Parse throw FormatException.
            _NewLowRangeFactor = Single.Parse(reader.ReadElementContentAsString("NewLowRangeFactor", ""), CultureInfo.InvariantCulture);
            _NewHighRangeFactor = Single.Parse(reader.ReadElementContentAsString("NewHighRangeFactor", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the size in bytes of the ToBinary output (if implemented). null if not applicable.
        /// </summary>
        /// <returns>Size or null if not applicable</returns>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
