/*
 * Builds the request to read doses over an index range. It is a 16-bit header, with the command id
 * in its low 15 bits and the Read flag in its top bit, followed by StartValue and EndValue as
 * 16-bit numbers. The binary and XML forms carry these four values in the same order. The From
 * methods set the fields directly without raising PropertyChanged.
 */
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    
    public class ReadDosesByIndexRequest : ProtocolData
    {
        private CommandId _Id;

        private bool _Read;

        /// <summary>
        /// This is the lower bound of the requested range. Nothing here checks it against EndValue,
        /// so any pair of values from 0 to 65535 is sent as given.
        /// </summary>
        private ushort _StartValue;

        private ushort _EndValue;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        public bool Read
        {
            get
            {
                return this._Read;
            }
            set
            {
                if (this._Read != value)
                {
                    this._Read = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Read"));
                }
            }
        }

        public ushort StartValue
        {
            get
            {
                return this._StartValue;
            }
            set
            {
                if (this._StartValue != value)
                {
                    this._StartValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("StartValue"));
                }
            }
        }

        public ushort EndValue
        {
            get
            {
                return this._EndValue;
            }
            set
            {
                if (this._EndValue != value)
                {
                    this._EndValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EndValue"));
                }
            }
        }

        public ReadDosesByIndexRequest()
        {
            // A new request targets DosesByIndex, with Read set and both bounds at 0.
            this._Id = CommandId.DosesByIndex;
            this._Read = true;
            this._StartValue = 0;
            this._EndValue = 0;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            header |= (ushort)((ushort)this.Id & 32767);
            // Read true sets bit 15, so with an id value of 7 the header is 0x8007.
            header |= (ushort)((((this.Read ? 1 : 0) & 1) << 15) & 32768);
            // ToBinary emits six bytes in all: the header, StartValue and EndValue, each
            // little-endian, so a StartValue of 10 goes out as 0A 00.
            writer.Write(header);
            writer.Write(this._StartValue);
            // EndValue must follow StartValue, because FromBinary reads them in the same order.
            writer.Write(this._EndValue);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            this._Id = (CommandId)(header & 32767);
            // Bit 15 of the header becomes Read, and the low 15 bits become Id.
            this._Read = ((int)((ushort)((int)header >> 15 & 1)) != 0);
            this._StartValue = reader.ReadUInt16();
            // Reading needs six bytes overall, and fewer make ReadUInt16 throw
            // EndOfStreamException.
            this._EndValue = reader.ReadUInt16();
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadDosesByIndexRequest");
            writer.WriteElementString("Id", this._Id.ToString());
            writer.WriteElementString("Read", this._Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("StartValue", this._StartValue.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("EndValue", this._EndValue.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadDosesByIndexRequest");
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            this._Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // ushort.Parse rejects negatives and values above 65535 with OverflowException, and
            // non-numeric text with FormatException.
            this._StartValue = ushort.Parse(reader.ReadElementContentAsString("StartValue", ""), CultureInfo.InvariantCulture);
            // EndValue must be the element directly after StartValue, because the elements are
            // read strictly in sequence.
            this._EndValue = ushort.Parse(reader.ReadElementContentAsString("EndValue", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
