/*
 * Models the remote-control flags for the device display as one byte on the wire and as one
 * element per flag in XML. ToBinary ORs each flag into its bit and FromBinary takes them back out
 * with shifts and masks, so the bit positions in both methods must change together. The XML pair
 * writes and reads the same seven elements in a fixed sequence. Decoding assigns the backing
 * fields directly, so PropertyChanged listeners are not told about values loaded from a stream.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Remote control of the device display. No document fixes the layout; like the bools of the
    /// settings classes, the flags pack into one byte: bit 0 EnableRemoteControl, bits 1-5
    /// ActivateLowAlarmMessage, ActivateHighAlarmMessage, ActivateDangerMessage,
    /// ActivateDoseHighAlarmMessage and ActivateDoseDangerMessage (the order of CustomMessageType),
    /// bits 6-7 Reserved.
    /// </summary>
    public class RemoteControl : ProtocolData
    {
        bool _EnableRemoteControl;
        bool _ActivateLowAlarmMessage;
        bool _ActivateHighAlarmMessage;
        bool _ActivateDangerMessage;
        bool _ActivateDoseHighAlarmMessage;
        bool _ActivateDoseDangerMessage;
        /// <summary>
        /// A uint although only two bits reach the wire; values above 3 survive XML but are cut to
        /// their low two bits when sent.
        /// </summary>
        uint _Reserved;
        /// <summary>
        /// Overrides the base event; each setter raises it only when the value actually changes,
        /// passing the property name.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public bool EnableRemoteControl
        {
            get { return _EnableRemoteControl; }
            set { if (_EnableRemoteControl != value) { _EnableRemoteControl = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EnableRemoteControl")); } }
        }
        public bool ActivateLowAlarmMessage
        {
            get { return _ActivateLowAlarmMessage; }
            set { if (_ActivateLowAlarmMessage != value) { _ActivateLowAlarmMessage = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ActivateLowAlarmMessage")); } }
        }
        public bool ActivateHighAlarmMessage
        {
            get { return _ActivateHighAlarmMessage; }
            set { if (_ActivateHighAlarmMessage != value) { _ActivateHighAlarmMessage = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ActivateHighAlarmMessage")); } }
        }
        public bool ActivateDangerMessage
        {
            get { return _ActivateDangerMessage; }
            set { if (_ActivateDangerMessage != value) { _ActivateDangerMessage = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ActivateDangerMessage")); } }
        }
        public bool ActivateDoseHighAlarmMessage
        {
            get { return _ActivateDoseHighAlarmMessage; }
            set { if (_ActivateDoseHighAlarmMessage != value) { _ActivateDoseHighAlarmMessage = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ActivateDoseHighAlarmMessage")); } }
        }
        public bool ActivateDoseDangerMessage
        {
            get { return _ActivateDoseDangerMessage; }
            set { if (_ActivateDoseDangerMessage != value) { _ActivateDoseDangerMessage = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ActivateDoseDangerMessage")); } }
        }
        public uint Reserved
        {
            get { return _Reserved; }
            set { if (_Reserved != value) { _Reserved = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved")); } }
        }

        /// <summary>
        /// Every flag starts cleared, so a new instance encodes as the byte 0.
        /// </summary>
        public RemoteControl()
        {
            _EnableRemoteControl = false;
            _ActivateLowAlarmMessage = false;
            _ActivateHighAlarmMessage = false;
            _ActivateDangerMessage = false;
            _ActivateDoseHighAlarmMessage = false;
            _ActivateDoseDangerMessage = false;
            _Reserved = 0U;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            byte b = 0;
            // Each term is one bit wide; for example EnableRemoteControl and ActivateDangerMessage
            // set together give 1 | 8 = 9.
            b |= (byte)(((this.EnableRemoteControl ? 1 : 0) & 1) << 0);
            b |= (byte)(((this.ActivateLowAlarmMessage ? 1 : 0) & 1) << 1);
            b |= (byte)(((this.ActivateHighAlarmMessage ? 1 : 0) & 1) << 2);
            b |= (byte)(((this.ActivateDangerMessage ? 1 : 0) & 1) << 3);
            b |= (byte)(((this.ActivateDoseHighAlarmMessage ? 1 : 0) & 1) << 4);
            b |= (byte)(((this.ActivateDoseDangerMessage ? 1 : 0) & 1) << 5);
            // Only the low 2 bits of Reserved fit here.
            b |= (byte)((this.Reserved & 3) << 6);
            writer.Write(b);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Exactly one byte is consumed, so a stream holding further data is left positioned
            // right after this block.
            byte b = reader.ReadByte();
            this._EnableRemoteControl = ((b >> 0) & 1) != 0;
            this._ActivateLowAlarmMessage = ((b >> 1) & 1) != 0;
            this._ActivateHighAlarmMessage = ((b >> 2) & 1) != 0;
            this._ActivateDangerMessage = ((b >> 3) & 1) != 0;
            this._ActivateDoseHighAlarmMessage = ((b >> 4) & 1) != 0;
            this._ActivateDoseDangerMessage = ((b >> 5) & 1) != 0;
            // The decoded Reserved is always 0 to 3.
            this._Reserved = (uint)((b >> 6) & 3);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("RemoteControl");
            // bool.ToString with the invariant culture writes "True" or "False", which FromXml's
            // case-insensitive comparison reads back.
            writer.WriteElementString("EnableRemoteControl", this._EnableRemoteControl.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ActivateLowAlarmMessage", this._ActivateLowAlarmMessage.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ActivateHighAlarmMessage", this._ActivateHighAlarmMessage.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ActivateDangerMessage", this._ActivateDangerMessage.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ActivateDoseHighAlarmMessage", this._ActivateDoseHighAlarmMessage.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ActivateDoseDangerMessage", this._ActivateDoseDangerMessage.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved", this._Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            // Elements must come in the order ToXml writes them.
            reader.ReadStartElement("RemoteControl");
            // Any text but "true" in any case, such as "1" or "yes", decodes as false instead of
            // throwing.
            this._EnableRemoteControl = string.Equals(reader.ReadElementContentAsString("EnableRemoteControl", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ActivateLowAlarmMessage = string.Equals(reader.ReadElementContentAsString("ActivateLowAlarmMessage", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ActivateHighAlarmMessage = string.Equals(reader.ReadElementContentAsString("ActivateHighAlarmMessage", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ActivateDangerMessage = string.Equals(reader.ReadElementContentAsString("ActivateDangerMessage", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ActivateDoseHighAlarmMessage = string.Equals(reader.ReadElementContentAsString("ActivateDoseHighAlarmMessage", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ActivateDoseDangerMessage = string.Equals(reader.ReadElementContentAsString("ActivateDoseDangerMessage", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Unlike the flags, a bad or empty Reserved throws, and the flags already read above
            // stay assigned.
            this._Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
