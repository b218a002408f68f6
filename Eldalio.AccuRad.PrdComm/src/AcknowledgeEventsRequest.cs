/*
 * Holds the fields of an events-acknowledgement request and converts them to and from a packed
 * binary record and XML. The binary record is 11 bytes: a 16-bit header, StartValue and EndValue
 * as 32-bit values, then one flags byte. Both From methods read fields in exactly the order the
 * matching writer emits them, so every change has to be made on both sides. Setters raise
 * PropertyChanged only on a real change, while the constructor and the From methods assign fields
 * directly and raise no event.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class AcknowledgeEventsRequest : ProtocolData
    {
        private CommandId _Id;
        private Boolean _Read;
        private UInt32 _StartValue;
        private UInt32 _EndValue;
        private EventsDataCommandValueType _ValueType;
        private Boolean _Acknowledged;
        private EventCategory _Category;
        private UInt32 _Reserved;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get { return _Id; }
            // Comparing before assigning means that setting the same value again raises no
            // PropertyChanged; every setter in this class works this way.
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

        public Boolean Acknowledged
        {
            get { return _Acknowledged; }
            set { if (_Acknowledged != value) { _Acknowledged = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Acknowledged))); } }
        }

        public EventCategory Category
        {
            get { return _Category; }
            set { if (_Category != value) { _Category = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Category))); } }
        }

        public UInt32 Reserved
        {
            get { return _Reserved; }
            set { if (_Reserved != value) { _Reserved = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved))); } }
        }

        /// <summary>
        /// Defaults go straight into the fields, so construction fires no PropertyChanged; Id
        /// starts as EventsAcknowledgement.
        /// </summary>
        public AcknowledgeEventsRequest()
        {
            // initialize properties to default values
            this._Id = CommandId.EventsAcknowledgement;
            this._Read = false;
            this._StartValue = 0;
            this._EndValue = 0;
            this._ValueType = EventsDataCommandValueType.Index;
            this._Acknowledged = false;
            this._Category = EventCategory.Alarm;
            this._Reserved = 0;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 header = 0;
            // Id is masked to 15 bits so it cannot spill into the Read bit; an Id whose value is 5
            // with Read true gives header 0x8005.
            header |= (UInt16)(((UInt16)Id) & 32767);
            header |= (UInt16)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);

            writer.Write(this._StartValue);

            writer.Write(this._EndValue);

            byte flags = 0;
            // ValueType takes bits 0-1, Acknowledged bit 2, Category bits 3-6 and Reserved's low
            // bit bit 7. ValueType 1, Acknowledged true, Category 2 and Reserved 0 give 1 + 4 + 16
            // = 21. Anything wider than its slot is cut off, so a Category of 16 or a Reserved of
            // 2 is written as 0.
            flags |= (byte)(((byte)ValueType) & 3);
            flags |= (byte)(((Acknowledged ? 1 : 0) & 1) << 2);
            flags |= (byte)(((byte)Category & 15) << 3);
            flags |= (byte)((this._Reserved & 1) << 7);
            writer.Write(flags);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Only the masked bits come back, so a round trip keeps at most 15 bits of Id and one
            // bit of Reserved. If the stream ends early the reader throws partway, and the fields
            // already read stay overwritten.
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)(UInt16)(header & 32767);
            _Read = ((header >> 15) & 1) != 0;

            _StartValue = reader.ReadUInt32();

            _EndValue = reader.ReadUInt32();

            byte flags = reader.ReadByte();
            _ValueType = (EventsDataCommandValueType)(Byte)(flags & 3);
            _Acknowledged = ((flags >> 2) & 1) != 0;
            _Category = (EventCategory)(Byte)((flags >> 3) & 15);
            _Reserved = (UInt32)((flags >> 7) & 1);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("AcknowledgeEventsRequest");

            // Enums are written by name and booleans as "True" or "False"; numbers use the
            // invariant culture so the text does not depend on the machine's locale.
            writer.WriteElementString("Id", ((CommandId)this._Id).ToString());

            writer.WriteElementString("Read", this._Read.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("StartValue", this._StartValue.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("EndValue", this._EndValue.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("ValueType", ((EventsDataCommandValueType)this._ValueType).ToString());

            writer.WriteElementString("Acknowledged", this._Acknowledged.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("Category", ((EventCategory)this._Category).ToString());

            writer.WriteElementString("Reserved", this._Reserved.ToString(CultureInfo.InvariantCulture));

            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            // Child elements must appear in the order ToXml writes them, because each
            // ReadElementContentAsString call consumes the next element and throws if its name
            // differs.
            reader.ReadStartElement("AcknowledgeEventsRequest");

            // Enum.Parse accepts the written names as well as numeric text and throws on an
            // unknown name.
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));

            // The case-insensitive match lets the "True" written by ToXml read back as true; any
            // other text, including an empty element, becomes false instead of failing.
            this._Read = String.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);

            // UInt32.Parse throws on empty, negative or non-numeric text and on values above
            // 4294967295.
            this._StartValue = UInt32.Parse(reader.ReadElementContentAsString("StartValue", ""), CultureInfo.InvariantCulture);

            this._EndValue = UInt32.Parse(reader.ReadElementContentAsString("EndValue", ""), CultureInfo.InvariantCulture);

            this._ValueType = (EventsDataCommandValueType)Enum.Parse(typeof(EventsDataCommandValueType), reader.ReadElementContentAsString("ValueType", ""));

            this._Acknowledged = String.Equals(reader.ReadElementContentAsString("Acknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);

            this._Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Category", ""));

            this._Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);

            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null; ToBinary itself writes 11 bytes on every call.
        /// </summary>
        public override UInt32? GetBinaryByteSize() { return null; }

    }
}
