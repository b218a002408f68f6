using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Holds data related to calibration.
    /// 
    /// This version is valid from firmware version 1.0.0
    /// </summary>
    public class CalibrationData_1_0_0_0 : CalibrationData
    {
        #region Fields
        private OperationalThresholdsSettings _OperationalThresholds;
        private LowRangeCalibrationSettings _LowRangeCalibration;
        private HighRangeAlgorithmSettings_1_0_0_0 _HighRangeAlgorithm;
        private Date _NewCalibrationDate;
        private float _NewLowRangeFactor;
        private float _NewHighRangeFactor;
        #endregion

        #region Events
        /// <summary>
        /// Raised when a property value changes.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties
        /// <summary>
        ///  User alarm threshold settings
        /// </summary>
        public override OperationalThresholdsSettings OperationalThresholds
        {
            get
            {
                return this._OperationalThresholds;
            }
            set
            {
                // Null is rejected so the binary and XML methods can use the field without checks.
                // ArgumentException is thrown, not ArgumentNullException.
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }

                // Only replacing the object raises PropertyChanged. Changes made inside the held
                // settings object raise nothing on this class.
                if (this._OperationalThresholds != value)
                {
                    this._OperationalThresholds = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(OperationalThresholds)));
                }
            }
        }

        /// <summary>
        /// Low range calibration settings.
        /// 
        /// These are mainly the result of live tests.
        /// </summary>
        public override LowRangeCalibrationSettings LowRangeCalibration
        {
            get
            {
                return this._LowRangeCalibration;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }

                if (this._LowRangeCalibration != value)
                {
                    this._LowRangeCalibration = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LowRangeCalibration)));
                }
            }
        }

        /// <summary>
        /// Stores the parameters for the high range intelligent algorithm.
        /// </summary>
        public HighRangeAlgorithmSettings_1_0_0_0 HighRangeAlgorithm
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

                if (_HighRangeAlgorithm != value)
                {
                    this._HighRangeAlgorithm = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HighRangeAlgorithm)));
                }
            }
        }

        /// <summary>
        /// Base class helper for this property.
        /// </summary>
        public override HighRangeAlgorithmSettings HighRangeAlgorithmBase
        {
            // Returns the same object the HighRangeAlgorithm property holds.
            get { return this._HighRangeAlgorithm; }
            // The cast throws InvalidCastException for any other HighRangeAlgorithmSettings
            // subtype. A null passes the cast and is rejected by the HighRangeAlgorithm setter.
            // The event raised names HighRangeAlgorithm, not this property.
            set { this.HighRangeAlgorithm = (HighRangeAlgorithmSettings_1_0_0_0)value; }
        }

        /// <summary>
        /// The date of last calibration.
        /// </summary>
        public override Date NewCalibrationDate
        {
            get
            {
                return this._NewCalibrationDate;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }

                if (this._NewCalibrationDate != value)
                {
                    this._NewCalibrationDate = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NewCalibrationDate)));
                }
            }
        }

        /// <summary>
        /// (Help variable) New low range factor.
        /// 
        /// This is calculated during live tests.
        /// </summary>
        public override float NewLowRangeFactor
        {
            get
            {
                return this._NewLowRangeFactor;
            }
            set
            {
                // For NaN the inequality is always true, so assigning NaN raises PropertyChanged
                // every time.
                if (this._NewLowRangeFactor != value)
                {
                    this._NewLowRangeFactor = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NewLowRangeFactor)));
                }
            }
        }

        /// <summary>
        /// (Help variable) New high range factor.
        /// 
        /// This is calculated during live tests.
        /// </summary>
        public override float NewHighRangeFactor
        {
            get
            {
                return this._NewHighRangeFactor;
            }
            set
            {
                if (this._NewHighRangeFactor != value)
                {
                    this._NewHighRangeFactor = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NewHighRangeFactor)));
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor with default values from spec.
        /// </summary>
        public CalibrationData_1_0_0_0() : base()
        {
            // Every nested object is created here and the setters refuse null, so these fields are
            // never null. Both factors start at 1.
            this._OperationalThresholds = new OperationalThresholdsSettings();
            this._LowRangeCalibration = new LowRangeCalibrationSettings();
            this._HighRangeAlgorithm = new HighRangeAlgorithmSettings_1_0_0_0();
            this._NewCalibrationDate = new Date();
            this._NewLowRangeFactor = 1;
            this._NewHighRangeFactor = 1;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Write the object binary representation using the provided writer.
        /// Multibyte fields are little endian.
        /// <param name="writer">Where the binary representation will be written to</param>
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // Binary order: thresholds, low range calibration, high range algorithm, date, then
            // two 4-byte little-endian floats. FromBinary must read in the same order. The size of
            // each nested part comes from that object's own ToBinary.
            this._OperationalThresholds.ToBinary(writer);
            this._LowRangeCalibration.ToBinary(writer);
            this._HighRangeAlgorithm.ToBinary(writer);
            this._NewCalibrationDate.ToBinary(writer);
            writer.Write(this.NewLowRangeFactor);
            writer.Write(this.NewHighRangeFactor);
        }

        /// <summary>
        /// Fills the Properties of the object with the information stored into binary data provided by the reader.
        /// <param name="reader">Binary reader containing binary data of the object</param>
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // Nested objects are filled in place rather than replaced. Anyone holding a reference
            // to them sees the new values, and no PropertyChanged is raised for any of them.
            this._OperationalThresholds.FromBinary(reader);
            this._LowRangeCalibration.FromBinary(reader);
            this._HighRangeAlgorithm.FromBinary(reader);
            this._NewCalibrationDate.FromBinary(reader);
            this._NewLowRangeFactor = reader.ReadSingle();
            this._NewHighRangeFactor = reader.ReadSingle();
        }

        /// <summary>
        /// Serializes the object into XML format using the provided XmlWriter.
        /// <param name="writer">Where the XML representation will be written to</param>
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            // Each nested object is wrapped in an element named after its property. FromXml
            // unwraps them in the same order with ReadStartElement and ReadEndElement.
            writer.WriteStartElement(nameof(CalibrationData));

            writer.WriteStartElement(nameof(OperationalThresholds));
            this._OperationalThresholds.ToXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(LowRangeCalibration));
            this._LowRangeCalibration.ToXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(HighRangeAlgorithm));
            this._HighRangeAlgorithm.ToXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(NewCalibrationDate));
            this._NewCalibrationDate.ToXml(writer);
            writer.WriteEndElement();

            // Invariant culture always writes '.' as the decimal separator, which matches the
            // invariant float.Parse in FromXml.
            writer.WriteElementString(nameof(this.NewLowRangeFactor), this.NewLowRangeFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.NewHighRangeFactor), this.NewHighRangeFactor.ToString(CultureInfo.InvariantCulture));

            writer.WriteEndElement();
        }

        /// <summary>
        /// Fills the Properties of the object with the information stored into XML format provided by the reader.
        /// <param name="reader">XML reader containing XML representation of the object</param>
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Element order and names must match ToXml exactly. ReadStartElement throws
            // XmlException otherwise.
            reader.ReadStartElement(nameof(CalibrationData));

            reader.ReadStartElement(nameof(OperationalThresholds));
            this._OperationalThresholds.FromXml(reader);
            reader.ReadEndElement();

            reader.ReadStartElement(nameof(LowRangeCalibration));
            this._LowRangeCalibration.FromXml(reader);
            reader.ReadEndElement();

            reader.ReadStartElement(nameof(HighRangeAlgorithm));
            this._HighRangeAlgorithm.FromXml(reader);
            reader.ReadEndElement();

            reader.ReadStartElement(nameof(NewCalibrationDate));
            this._NewCalibrationDate.FromXml(reader);
            reader.ReadEndElement();

            // float.Parse throws FormatException on empty or non-numeric text.
            this._NewLowRangeFactor = float.Parse(reader.ReadElementContentAsString(nameof(this.NewLowRangeFactor), ""), CultureInfo.InvariantCulture);
            this._NewHighRangeFactor = float.Parse(reader.ReadElementContentAsString(nameof(this.NewHighRangeFactor), ""), CultureInfo.InvariantCulture);

            reader.ReadEndElement();
        }

        /// <summary>
        /// Gets the byte length of binary representation.
        /// <returns>Byte length</returns>
        /// </summary>
        public override uint? GetBinaryByteSize() => null;
        #endregion
    }
}
