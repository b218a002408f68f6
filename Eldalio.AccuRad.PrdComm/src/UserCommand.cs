/*
 * Carries one-shot device commands as a single flag byte in binary and as one element per flag in
 * XML. The bit positions in ToBinary and FromBinary mirror each other and must change together,
 * and the XML methods share a fixed element sequence. Decoding assigns the backing fields
 * directly, so a block loaded from the device raises no PropertyChanged, while later setters do.
 * ReadUserCommandResponse owns one of these and calls its binary and XML methods in the middle of
 * its own.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// One-shot commands to the device. No document fixes the layout; like the bools of the
    /// settings classes, the flags pack into one byte: bits 0-3 ClearAlarmHistory,
    /// ClearFailureHistory, ClearInformationHistory and ClearDoseHistory (the order of
    /// LogsSettings), bit 4 ShutdownDevice, bit 5 ResetDose, bits 6-7 Reserved. The client reads
    /// the block, sets one flag and writes it back.
    /// </summary>
    public class UserCommand : ProtocolData
    {
        bool _ClearAlarmHistory;
        bool _ClearFailureHistory;
        bool _ClearInformationHistory;
        bool _ClearDoseHistory;
        bool _ShutdownDevice;
        bool _ResetDose;
        /// <summary>
        /// Only two bits of this uint reach the wire; for example 6 is sent as 2.
        /// </summary>
        uint _Reserved;
        /// <summary>
        /// Setters raise this only on a real change, naming the property; setting a flag to its
        /// current value raises nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public bool ClearAlarmHistory
        {
            get { return _ClearAlarmHistory; }
            set { if (_ClearAlarmHistory != value) { _ClearAlarmHistory = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ClearAlarmHistory")); } }
        }
        public bool ClearFailureHistory
        {
            get { return _ClearFailureHistory; }
            set { if (_ClearFailureHistory != value) { _ClearFailureHistory = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ClearFailureHistory")); } }
        }
        public bool ClearInformationHistory
        {
            get { return _ClearInformationHistory; }
            set { if (_ClearInformationHistory != value) { _ClearInformationHistory = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ClearInformationHistory")); } }
        }
        public bool ClearDoseHistory
        {
            get { return _ClearDoseHistory; }
            set { if (_ClearDoseHistory != value) { _ClearDoseHistory = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ClearDoseHistory")); } }
        }
        public bool ShutdownDevice
        {
            get { return _ShutdownDevice; }
            set { if (_ShutdownDevice != value) { _ShutdownDevice = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShutdownDevice")); } }
        }
        public bool ResetDose
        {
            get { return _ResetDose; }
            set { if (_ResetDose != value) { _ResetDose = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ResetDose")); } }
        }
        public uint Reserved
        {
            get { return _Reserved; }
            set { if (_Reserved != value) { _Reserved = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved")); } }
        }

        /// <summary>
        /// All flags start false, so a new block sent unchanged encodes as the byte 0.
        /// </summary>
        public UserCommand()
        {
            _ClearAlarmHistory = false;
            _ClearFailureHistory = false;
            _ClearInformationHistory = false;
            _ClearDoseHistory = false;
            _ShutdownDevice = false;
            _ResetDose = false;
            _Reserved = 0U;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            byte b = 0;
            // For example ClearDoseHistory and ResetDose set together give 8 | 32 = 40, and
            // ShutdownDevice alone gives 16.
            b |= (byte)(((this.ClearAlarmHistory ? 1 : 0) & 1) << 0);
            b |= (byte)(((this.ClearFailureHistory ? 1 : 0) & 1) << 1);
            b |= (byte)(((this.ClearInformationHistory ? 1 : 0) & 1) << 2);
            b |= (byte)(((this.ClearDoseHistory ? 1 : 0) & 1) << 3);
            b |= (byte)(((this.ShutdownDevice ? 1 : 0) & 1) << 4);
            b |= (byte)(((this.ResetDose ? 1 : 0) & 1) << 5);
            // Only the low 2 bits of Reserved fit here.
            b |= (byte)((this.Reserved & 3) << 6);
            writer.Write(b);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Exactly one byte is consumed, so a containing response can keep reading right after
            // it.
            byte b = reader.ReadByte();
            this._ClearAlarmHistory = ((b >> 0) & 1) != 0;
            this._ClearFailureHistory = ((b >> 1) & 1) != 0;
            this._ClearInformationHistory = ((b >> 2) & 1) != 0;
            this._ClearDoseHistory = ((b >> 3) & 1) != 0;
            this._ShutdownDevice = ((b >> 4) & 1) != 0;
            this._ResetDose = ((b >> 5) & 1) != 0;
            // The result is always 0 to 3, whatever value the XML form held before.
            this._Reserved = (uint)((b >> 6) & 3);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("UserCommand");
            // Flags are written as "True" or "False" by bool.ToString with the invariant culture.
            writer.WriteElementString("ClearAlarmHistory", this._ClearAlarmHistory.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ClearFailureHistory", this._ClearFailureHistory.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ClearInformationHistory", this._ClearInformationHistory.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ClearDoseHistory", this._ClearDoseHistory.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ShutdownDevice", this._ShutdownDevice.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ResetDose", this._ResetDose.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved", this._Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            // Elements must come in the order ToXml writes them.
            reader.ReadStartElement("UserCommand");
            // Only "true" in any case decodes as set; other text gives false rather than an error.
            this._ClearAlarmHistory = string.Equals(reader.ReadElementContentAsString("ClearAlarmHistory", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ClearFailureHistory = string.Equals(reader.ReadElementContentAsString("ClearFailureHistory", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ClearInformationHistory = string.Equals(reader.ReadElementContentAsString("ClearInformationHistory", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ClearDoseHistory = string.Equals(reader.ReadElementContentAsString("ClearDoseHistory", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ShutdownDevice = string.Equals(reader.ReadElementContentAsString("ShutdownDevice", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ResetDose = string.Equals(reader.ReadElementContentAsString("ResetDose", ""), "true", StringComparison.OrdinalIgnoreCase);
            // A missing, empty or non-numeric Reserved throws, leaving the flags already read
            // above assigned.
            this._Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
