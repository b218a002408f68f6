/*
 * Builds and parses the request that asks the device for a range of event records, bounded by
 * StartValue and EndValue, with ValueType and Category carried alongside. ToBinary writes the
 * header, the two bounds and the flags byte in that fixed order. FromBinary reads them back in the
 * same order, so the parts cannot be reordered in one method alone. The XML form writes every
 * property as its own element, with enums by name and numbers in the invariant culture. FromXml
 * expects the elements in exactly that sequence.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Binary layout is 11 bytes, little-endian, as AcknowledgeEventsRequest without its
    /// acknowledge flag: a UInt16 with Id in bits 0-14 and Read in bit 15, then StartValue and
    /// EndValue as UInt32 (both inclusive), then one packed byte with ValueType in bits 0-1 and
    /// Category in bits 2-5; bits 6-7 are sent as 0.
    /// </summary>
    public class ReadEventsDataRequest : ProtocolData
    {
        private CommandId _Id;
        private Boolean _Read;
        /// <summary>
        /// Written and read as a plain little-endian UInt32; nothing here ties it to EndValue, so a
        /// start above the end is sent as given.
        /// </summary>
        private UInt32 _StartValue;
        private UInt32 _EndValue;
        /// <summary>
        /// Only bits 0-1 of the raw value are sent, so a raw value above 3 is sent as its low two
        /// bits.
        /// </summary>
        private EventsDataCommandValueType _ValueType;
        /// <summary>
        /// Only four bits fit, so raw values 0-15 survive a binary round trip and larger ones come
        /// back reduced modulo 16.
        /// </summary>
        private EventCategory _Category;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Id))); } }
        }

        public Boolean Read
        {
            get { return _Read; }
            set { if (_Read != value) { _Read = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Read))); } }
        }

        public UInt32 StartValue
        {
            get { return _StartValue; }
            set { if (_StartValue != value) { _StartValue = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(StartValue))); } }
        }

        public UInt32 EndValue
        {
            get { return _EndValue; }
            set { if (_EndValue != value) { _EndValue = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EndValue))); } }
        }

        public EventsDataCommandValueType ValueType
        {
            get { return _ValueType; }
            set { if (_ValueType != value) { _ValueType = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ValueType))); } }
        }

        public EventCategory Category
        {
            get { return _Category; }
            set { if (_Category != value) { _Category = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Category))); } }
        }

        public ReadEventsDataRequest()
        {
            // initialize properties to default values
            this._Id = CommandId.EventsData;
            this._Read = true;
            this._StartValue = 0;
            this._EndValue = 0;
            // Both bounds default to 0, and because the bounds are inclusive an unchanged request
            // names the single value 0.
            this._ValueType = EventsDataCommandValueType.Index;
            this._Category = EventCategory.Alarm;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)(((UInt16)Id) & 32767);
            header |= (UInt16)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);

            // BinaryWriter writes each UInt32 bound low byte first, directly after the 2-byte
            // header.
            writer.Write(this._StartValue);

            writer.Write(this._EndValue);

            // For example, raw ValueType 1 and raw Category 2 give 1 | 8 = 9.
            byte flags = 0;
            flags |= (byte)(((byte)ValueType) & 3);
            // Category is masked before the shift, so it cannot spill into bits 6-7.
            flags |= (byte)(((byte)Category & 15) << 2);
            writer.Write(flags);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)(UInt16)(header & 32767);
            _Read = ((header >> 15) & 1) != 0;

            _StartValue = reader.ReadUInt32();

            _EndValue = reader.ReadUInt32();

            // Bits 6-7 of the flags byte are ignored on read.
            byte flags = reader.ReadByte();
            // The cast does not check that the raw value has a named member; ToXml then writes
            // such a value as digits, which Enum.Parse still accepts.
            _ValueType = (EventsDataCommandValueType)(Byte)(flags & 3);
            _Category = (EventCategory)(Byte)((flags >> 2) & 15);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadEventsDataRequest");

            writer.WriteElementString("Id", ((CommandId)this._Id).ToString());

            writer.WriteElementString("Read", this._Read.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("StartValue", this._StartValue.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("EndValue", this._EndValue.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("ValueType", ((EventsDataCommandValueType)this._ValueType).ToString());

            writer.WriteElementString("Category", ((EventCategory)this._Category).ToString());

            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadEventsDataRequest");

            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));

            this._Read = String.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);

            // Empty, negative or out-of-range text throws rather than defaulting to 0.
            this._StartValue = UInt32.Parse(reader.ReadElementContentAsString("StartValue", ""), CultureInfo.InvariantCulture);

            this._EndValue = UInt32.Parse(reader.ReadElementContentAsString("EndValue", ""), CultureInfo.InvariantCulture);

            this._ValueType = (EventsDataCommandValueType)Enum.Parse(typeof(EventsDataCommandValueType), reader.ReadElementContentAsString("ValueType", ""));

            this._Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Category", ""));

            reader.ReadEndElement();
        }

        public override UInt32? GetBinaryByteSize() { return null; }

    }
}
