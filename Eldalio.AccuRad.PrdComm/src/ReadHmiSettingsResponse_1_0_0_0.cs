/*
 * Carries a command header (Id, IsDefault flag, Version) plus an HmiSettings_1_0_0_0 payload, and
 * converts it to and from a binary stream and an XML element. The binary form packs Id and
 * IsDefault into one 16-bit word, then writes Version, then the payload's own bytes. The XML form
 * writes Id, IsDefault, Version and a Data wrapper in that fixed order. The setters raise
 * PropertyChanged, but FromBinary and FromXml assign the fields directly, so reading a message
 * raises no events and hands the existing payload object to its own reader.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;

namespace Eldalio.AccuRad.PrdComm
{
public class ReadHmiSettingsResponse_1_0_0_0 : ReadHmiSettingsResponse
{
    private CommandId _Id;
    private bool _IsDefault;
    private UInt16 _Version;
    private HmiSettings_1_0_0_0 _Data;

    public override event PropertyChangedEventHandler PropertyChanged;

    public override CommandId Id
    {
        get { return _Id; }
        set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
    }

    public override bool IsDefault
    {
        get { return _IsDefault; }
        set { if (_IsDefault != value) { _IsDefault = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("IsDefault")); } }
    }

    public override UInt16 Version
    {
        get { return _Version; }
        set { if (_Version != value) { _Version = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Version")); } }
    }

    public HmiSettings_1_0_0_0 Data
    {
        get { return _Data; }
        // Null throws ArgumentException, which keeps _Data non-null for the serialisation methods;
        // the event fires only when != reports a different value.
        set { if (value == null) throw new ArgumentException("value can't be null"); if (_Data != value) { _Data = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Data")); } }
    }

    public override HmiSettings DataBase
    {
        get { return _Data; }
        // A payload of another HmiSettings type fails the cast with InvalidCastException; null
        // passes the cast and is then rejected by Data.
        set { Data = (HmiSettings_1_0_0_0)value; }
    }

    public ReadHmiSettingsResponse_1_0_0_0()
    {
        _Id = CommandId.HmiSettings;
        _IsDefault = false;
        _Version = 0;
        // The payload starts as a fresh object so FromBinary and FromXml can call into it without
        // a null check.
        _Data = new HmiSettings_1_0_0_0();
    }

    public override void ToBinary(BinaryWriter writer)
    {
        ushort id = 0;
        // Bits 0-14 carry the Id and bit 15 carries IsDefault: an Id of 5 with IsDefault true
        // gives 5 | 32768 = 32773. Id values above 32767 lose their top bit, so 32769 is written
        // as 1 and reads back as 1.
        id |= (ushort)((ushort)(Id) & 32767);
        id |= (ushort)(((IsDefault ? 1 : 0) & 1) << 15);
        writer.Write(id);
        writer.Write(_Version);
        _Data.ToBinary(writer);
    }

    public override void FromBinary(BinaryReader reader)
    {
        ushort id = reader.ReadUInt16();
        // Reverses the packing: 32773 masks to Id 5, and its top bit sets IsDefault. Fields must
        // be read in the same order ToBinary wrote them.
        _Id = (CommandId)((ushort)id & 32767);
        _IsDefault = (((id >> 15) & 1) != 0);
        _Version = reader.ReadUInt16();
        _Data.FromBinary(reader);
    }

    public override void ToXml(XmlWriter writer)
    {
        writer.WriteStartElement("ReadHmiSettingsResponse");
        writer.WriteElementString("Id", _Id.ToString());
        writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
        writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
        writer.WriteStartElement("Data");
        _Data.ToXml(writer);
        writer.WriteEndElement();
        writer.WriteEndElement();
    }

    public override void FromXml(XmlReader reader)
    {
        reader.ReadStartElement("ReadHmiSettingsResponse");
        // Enum.Parse accepts the enum name that ToString wrote and throws on unknown text; the
        // elements must appear in the order ToXml writes them.
        _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id",""));
        // Only the text true, in any letter case, gives true; bool.ToString writes True, so
        // written values read back, and any other text becomes false without an error.
        _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault",""), "true", StringComparison.OrdinalIgnoreCase);
        // Throws on text that is not a whole number from 0 to 65535.
        _Version = UInt16.Parse(reader.ReadElementContentAsString("Version",""), CultureInfo.InvariantCulture);
        reader.ReadStartElement("Data");
        _Data.FromXml(reader);
        reader.ReadEndElement();
        reader.ReadEndElement();
    }

    public override UInt32? GetBinaryByteSize()
    {
        // Always null, whatever the payload holds.
        return null;
    }
}
}
