using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The MemsSettings structure holding the register values of the MEMS device.
    /// </summary>
    public class MemsSettings : ProtocolData
    {
        /// <summary>
        /// A property-changed event handler
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The binary form is these five register bytes in declaration order, five bytes in all.
        /// ToBinary, FromBinary and both XML methods must keep the same order.
        /// </summary>
        byte _Ctrl1Xl;
        /// <summary>
        /// Gets or sets the Ctrl1Xl value.
        /// </summary>
        public byte Ctrl1Xl
        {
            get { return _Ctrl1Xl; }
            set
            {
                // The setters accept any byte, and no register value is range-checked here.
                if (_Ctrl1Xl != value)
                {
                    _Ctrl1Xl = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Ctrl1Xl"));
                }
            }
        }

        byte _TapCfg;
        /// <summary>
        /// Gets or sets the TapCfg value.
        /// </summary>
        public byte TapCfg
        {
            get { return _TapCfg; }
            set
            {
                if (_TapCfg != value)
                {
                    _TapCfg = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TapCfg"));
                }
            }
        }

        byte _WakeUpThs;
        /// <summary>
        /// Gets or sets the WakeUpThs value.
        /// </summary>
        public byte WakeUpThs
        {
            get { return _WakeUpThs; }
            set
            {
                if (_WakeUpThs != value)
                {
                    _WakeUpThs = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WakeUpThs"));
                }
            }
        }

        byte _WakeUpDur;
        /// <summary>
        /// Gets or sets the WakeUpDur value.
        /// </summary>
        public byte WakeUpDur
        {
            get { return _WakeUpDur; }
            set
            {
                if (_WakeUpDur != value)
                {
                    _WakeUpDur = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WakeUpDur"));
                }
            }
        }

        byte _MicrophonyRejectionCycles;
        /// <summary>
        /// Gets or sets the MicrophonyRejectionCycles value.
        /// </summary>
        public byte MicrophonyRejectionCycles
        {
            get { return _MicrophonyRejectionCycles; }
            set
            {
                if (_MicrophonyRejectionCycles != value)
                {
                    _MicrophonyRejectionCycles = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MicrophonyRejectionCycles"));
                }
            }
        }


        /// <summary>
        /// Initializes a new MemsSettings instance with all properties to default values.
        /// </summary>
        public MemsSettings()
        {
             // The defaults are written in hex here, but ToXml writes decimal, so 0x45 appears as
             // "69" and 0x80 as "128".
             _Ctrl1Xl = 0x45;
             _TapCfg = 0x80;
             _WakeUpThs = 0x08;
             _WakeUpDur = 0x00;
             _MicrophonyRejectionCycles = 0x01;
        }
        /// <summary>
        /// Writes the contents of this instance to a binary binaryWriter.
        /// </summary>
        /// <param name="writer">The binary binaryWriter.</param>
        public override void ToBinary(BinaryWriter writer)
        {
            writer.Write(_Ctrl1Xl);
            writer.Write(_TapCfg);
            writer.Write(_WakeUpThs);
            writer.Write(_WakeUpDur);
            writer.Write(_MicrophonyRejectionCycles);
        }

        /// <summary>
        /// Reads the binary representation of an instance of this type of instance.
        /// </summary>
        /// <param name="reader">The binary reader.</param>
        public override void FromBinary(BinaryReader reader)
        {
            // A stream shorter than five bytes throws EndOfStreamException, and the bytes already
            // read have replaced the old values by then.
            _Ctrl1Xl = reader.ReadByte();
            _TapCfg = reader.ReadByte();
            _WakeUpThs = reader.ReadByte();
            _WakeUpDur = reader.ReadByte();
            _MicrophonyRejectionCycles = reader.ReadByte();
        }

        /// <summary>
        /// Writes the contents of this instance to an XML writer.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("MemsSettings");
            writer.WriteElementString("Ctrl1Xl", _Ctrl1Xl.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("TapCfg", _TapCfg.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("WakeUpThs", _WakeUpThs.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("WakeUpDur", _WakeUpDur.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("MicrophonyRejectionCycles", _MicrophonyRejectionCycles.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the instance data from the serialized XML data of an instance of this type.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("MemsSettings");
            // Values must be plain decimal text from 0 to 255, so Byte.Parse throws on "0x45" or
            // on 256. Element names are checked in order, so a file with reordered elements throws
            // XmlException.
            _Ctrl1Xl = Byte.Parse(reader.ReadElementContentAsString("Ctrl1Xl", ""), System.Globalization.CultureInfo.InvariantCulture);
            _TapCfg = Byte.Parse(reader.ReadElementContentAsString("TapCfg", ""), System.Globalization.CultureInfo.InvariantCulture);
            _WakeUpThs = Byte.Parse(reader.ReadElementContentAsString("WakeUpThs", ""), System.Globalization.CultureInfo.InvariantCulture);
            _WakeUpDur = Byte.Parse(reader.ReadElementContentAsString("WakeUpDur", ""), System.Globalization.CultureInfo.InvariantCulture);
            _MicrophonyRejectionCycles = Byte.Parse(reader.ReadElementContentAsString("MicrophonyRejectionCycles", ""), System.Globalization.CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Gets the binary byte size; <c>null</c> as no fixed size is given.
        /// </summary>
        /// <returns><c>null</c></returns>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
