using System.IO;

namespace Eldalio.AccuRad.PrdComm
{
    using System.ComponentModel;
    using System.Xml;

    /// <summary>
    /// Holds seven high-range algorithm settings and writes them to, or reads them from, a binary
    /// stream or an XML element, always in the same field order. Each setter raises PropertyChanged
    /// only when the value actually differs. The constructor and the deserializing methods assign
    /// the backing fields directly, so creating or loading an instance raises no change
    /// notifications.
    /// </summary>
    public class HighRangeAlgorithmSettings_1_0_0_8 : HighRangeAlgorithmSettings
    {
        private float _KpAdjustementFactor;
        private float _K20pAdjustementFactor;
        private float _K21pAdjustementFactor;
        private float _DoseRateSaturationThresholdV1;

        private float _DoseRateSaturationThresholdForAnsi;
        private ushort _CountRateSaturationThreshold;

        private float _MeasurementFilteringFactor;

        /// <summary>
        /// Overrides the base event, so subscribers attached through a base-typed reference receive
        /// the notifications raised by this class's setters.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public override float KpAdjustementFactor
        {
            get
            {
                return _KpAdjustementFactor;
            }

            set
            {
                // The inequality test suppresses redundant notifications; because NaN never equals
                // itself, assigning NaN raises the event on every assignment.
                if (_KpAdjustementFactor != value)
                {
                    _KpAdjustementFactor = value;
                    // Listeners match on this string, so it has to stay identical to the property
                    // name; if the property is renamed and the string is not, listeners ignore the
                    // change.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KpAdjustementFactor"));
                }
            }
        }

        public override float K20pAdjustementFactor
        {
            get
            {
                return _K20pAdjustementFactor;
            }

            set
            {
                if (_K20pAdjustementFactor != value)
                {
                    _K20pAdjustementFactor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("K20pAdjustementFactor"));
                }
            }
        }

        public override float K21pAdjustementFactor
        {
            get
            {
                return _K21pAdjustementFactor;
            }

            set
            {
                if (_K21pAdjustementFactor != value)
                {
                    _K21pAdjustementFactor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("K21pAdjustementFactor"));
                }
            }
        }

        /// <summary>
        /// Unlike the three adjustment factors, this is not an override, so it is reachable only
        /// through this concrete type.
        /// </summary>
        public float DoseRateSaturationThresholdV1
        {
            get
            {
                return _DoseRateSaturationThresholdV1;
            }

            set
            {
                if (_DoseRateSaturationThresholdV1 != value)
                {
                    _DoseRateSaturationThresholdV1 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseRateSaturationThresholdV1"));
                }
            }
        }

        public float DoseRateSaturationThresholdForAnsi
        {
            get
            {
                return _DoseRateSaturationThresholdForAnsi;
            }

            set
            {
                if (_DoseRateSaturationThresholdForAnsi != value)
                {
                    _DoseRateSaturationThresholdForAnsi = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseRateSaturationThresholdForAnsi"));
                }
            }
        }

        /// <summary>
        /// Stored as ushort, so the range is 0 to 65535; FromXml rejects larger or negative text.
        /// </summary>
        public ushort CountRateSaturationThreshold
        {
            get
            {
                return _CountRateSaturationThreshold;
            }

            set
            {
                if (_CountRateSaturationThreshold != value)
                {
                    _CountRateSaturationThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CountRateSaturationThreshold"));
                }
            }
        }

        public override float MeasurementFilteringFactor
        {
            get
            {
                return _MeasurementFilteringFactor;
            }

            set
            {
                if (_MeasurementFilteringFactor != value)
                {
                    _MeasurementFilteringFactor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MeasurementFilteringFactor"));
                }
            }
        }

        /// <summary>
        /// Sets the defaults: all three adjustment factors 1.0, saturation thresholds 10 and 10000,
        /// count threshold 0, and filtering factor 0.5.
        /// </summary>
        public HighRangeAlgorithmSettings_1_0_0_8() : base()
        {
            _KpAdjustementFactor = 1.0f;
            _K20pAdjustementFactor = 1.0f;
            _K21pAdjustementFactor = 1.0f;
            _DoseRateSaturationThresholdV1 = 10.0f;
            _DoseRateSaturationThresholdForAnsi = 10000.0f;
            _CountRateSaturationThreshold = 0;
            _MeasurementFilteringFactor = 0.5f;
        }

        /// <summary>
        /// Writes 26 bytes in a fixed order: five 4-byte singles, one 2-byte ushort, then a final
        /// single. The stream carries no field names or tags, so any reordering here must be
        /// mirrored in FromBinary.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            writer.Write(_KpAdjustementFactor);
            writer.Write(_K20pAdjustementFactor);
            writer.Write(_K21pAdjustementFactor);
            writer.Write(_DoseRateSaturationThresholdV1);
            writer.Write(_DoseRateSaturationThresholdForAnsi);
            // This field takes 2 bytes, not 4, so the reader must use ReadUInt16 at this position
            // to stay aligned with the following single.
            writer.Write(_CountRateSaturationThreshold);
            writer.Write(_MeasurementFilteringFactor);
        }

        /// <summary>
        /// Reads back exactly the layout ToBinary wrote. A stream that ends early makes
        /// BinaryReader throw EndOfStreamException, and the fields read before that point keep
        /// their new values.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            _KpAdjustementFactor = reader.ReadSingle();
            _K20pAdjustementFactor = reader.ReadSingle();
            _K21pAdjustementFactor = reader.ReadSingle();
            _DoseRateSaturationThresholdV1 = reader.ReadSingle();
            _DoseRateSaturationThresholdForAnsi = reader.ReadSingle();
            _CountRateSaturationThreshold = reader.ReadUInt16();
            _MeasurementFilteringFactor = reader.ReadSingle();
        }

        /// <summary>
        /// Emits one wrapper element with seven child elements, in the order FromXml expects.
        /// Invariant culture keeps the decimal point as '.', so 0.5 is written "0.5" and not "0,5"
        /// under a comma-decimal culture, and the file parses the same on any machine.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("HighRangeAlgorithmSettings");
            writer.WriteElementString("KpAdjustementFactor",
                _KpAdjustementFactor.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("K20pAdjustementFactor",
                _K20pAdjustementFactor.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("K21pAdjustementFactor",
                _K21pAdjustementFactor.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseRateSaturationThresholdV1",
                _DoseRateSaturationThresholdV1.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseRateSaturationThresholdForAnsi",
                _DoseRateSaturationThresholdForAnsi.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("CountRateSaturationThreshold",
                _CountRateSaturationThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("MeasurementFilteringFactor",
                _MeasurementFilteringFactor.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Each ReadElementContentAsString(name, "") requires the current element to have that
        /// local name and an empty namespace, so the children must appear in exactly the order
        /// ToXml writes them. A missing, renamed or reordered element makes XmlReader throw, and
        /// the values parsed before the failure stay assigned.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Consumes the wrapper's start tag so the reader sits on the first child. The closing
            // ReadEndElement consumes the end tag, which leaves the caller's reader positioned
            // after this element.
            reader.ReadStartElement("HighRangeAlgorithmSettings");
            _KpAdjustementFactor = float.Parse(reader.ReadElementContentAsString("KpAdjustementFactor", ""), System.Globalization.CultureInfo.InvariantCulture);
            _K20pAdjustementFactor = float.Parse(reader.ReadElementContentAsString("K20pAdjustementFactor", ""), System.Globalization.CultureInfo.InvariantCulture);
            _K21pAdjustementFactor = float.Parse(reader.ReadElementContentAsString("K21pAdjustementFactor", ""), System.Globalization.CultureInfo.InvariantCulture);
            _DoseRateSaturationThresholdV1 = float.Parse(reader.ReadElementContentAsString("DoseRateSaturationThresholdV1", ""), System.Globalization.CultureInfo.InvariantCulture);
            _DoseRateSaturationThresholdForAnsi = float.Parse(reader.ReadElementContentAsString("DoseRateSaturationThresholdForAnsi", ""), System.Globalization.CultureInfo.InvariantCulture);
            // ushort.Parse throws OverflowException for text outside 0 to 65535, for example
            // "70000" or "-1".
            _CountRateSaturationThreshold = ushort.Parse(reader.ReadElementContentAsString("CountRateSaturationThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            _MeasurementFilteringFactor = float.Parse(reader.ReadElementContentAsString("MeasurementFilteringFactor", ""), System.Globalization.CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null, so callers get no precomputed byte size for this settings block from this
        /// method.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
