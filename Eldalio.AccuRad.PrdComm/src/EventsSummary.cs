using System;
using System.IO;
using System.Xml;


namespace Eldalio.AccuRad.PrdComm
{
  /// <summary>
  /// General events summary;
  /// </summary>
  public class EventsSummary : ProtocolData
  {
    #region Private fields

    /// <summary>
    /// Fields are kept in wire order; ToBinary, FromBinary, ToXml and FromXml all walk them in this
    /// same sequence.
    /// </summary>
    private uint _NumberOfEvents;

    private uint _MaxNumberOfEvents;

    private uint _LastRemotelyAcknowledgedEventId;

    private uint _NumberOfEventsNotAcknowledged;

    private uint _LastEventId;

    private uint _LastEventIndex;
    #endregion


    #region Public properties

    /// <summary>
    /// Current number of recorded instrument events;
    /// </summary>
    public uint NumberOfEvents
    {
      get
      {
        return _NumberOfEvents;
      }
      set
      {
        // The notice fires only on a real change, so assigning the current value again raises
        // nothing. The same rule holds for every setter below.
        if(_NumberOfEvents!=value)
        {
          _NumberOfEvents = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("NumberOfEvents"));
        }
      }
    }


    /// <summary>
    /// Maximum number of event that instrument can save;
    /// </summary>
    public uint MaxNumberOfEvents
    {
      get
      {
        return _MaxNumberOfEvents;
      }
      set
      {
        if(_MaxNumberOfEvents!=value)
        {
          _MaxNumberOfEvents = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("MaxNumberOfEvents"));
        }
      }
    }


    /// <summary>
    /// Id of the last event acknowledged by remote app (will be used at next log transfer);
    /// </summary>
    public uint LastRemotelyAcknowledgedEventId
    {
      get
      {
        return _LastRemotelyAcknowledgedEventId;
      }
      set
      {
        if(_LastRemotelyAcknowledgedEventId!=value)
        {
          _LastRemotelyAcknowledgedEventId = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("LastRemotelyAcknowledgedEventId"));
        }
      }
    }


    /// <summary>
    /// Number of events in instrument log that were not remotely acknowledged;
    /// </summary>
    public uint NumberOfEventsNotAcknowledged
    {
      get
      {
        return _NumberOfEventsNotAcknowledged;
      }
      set
      {
        if(_NumberOfEventsNotAcknowledged!=value)
        {
          _NumberOfEventsNotAcknowledged = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("NumberOfEventsNotAcknowledged"));
        }
      }
    }


    /// <summary>
    /// Id of the last event in log;
    /// </summary>
    public uint LastEventId
    {
      get
      {
        return _LastEventId;
      }
      set
      {
        if(_LastEventId!=value)
        {
          _LastEventId = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("LastEventId"));
        }
      }
    }


    /// <summary>
    /// Index of the last event (last drive 512 chunk index);
    /// </summary>
    public uint LastEventIndex
    {
      get
      {
        return _LastEventIndex;
      }
      set
      {
        if(_LastEventIndex!=value)
        {
          _LastEventIndex = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("LastEventIndex"));
        }
      }
    }
    #endregion


    #region ProtocolData overrides

    /// <summary>
    /// Occurs when one of public properties has changed;
    /// </summary>
    public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    #endregion


    #region Object overrides

    /// <summary>
    /// Public default constructor;
    /// </summary>
    public EventsSummary()
    {
      // All counters start at zero until a device read or an XML load fills them.
      _NumberOfEvents = 0;

      _MaxNumberOfEvents = 0;

      _LastRemotelyAcknowledgedEventId = 0;

      _NumberOfEventsNotAcknowledged = 0;

      _LastEventId = 0;

      _LastEventIndex = 0;
    }
    #endregion


    #region IBinarySerializable and ProtocolData overrides

    /// <summary>
    /// Serialize object to byte array;
    /// </summary>
    /// <param name="writer">BinaryWriter that will be used to write the result;</param>
    public override void ToBinary(BinaryWriter writer)
    {
      // Binary layout is six uint32 values, each little-endian as BinaryWriter always writes, 24
      // bytes in total. FromBinary must read the same order; swapping any two lines shifts every
      // later value.
      writer.Write(_NumberOfEvents);

      writer.Write(_MaxNumberOfEvents);

      writer.Write(_LastRemotelyAcknowledgedEventId);

      writer.Write(_NumberOfEventsNotAcknowledged);

      writer.Write(_LastEventId);

      writer.Write(_LastEventIndex);
    }
    /// <summary>
    /// Deserialize object from byte array;
    /// </summary>
    /// <param name="reader">BinaryReader that will be used to read;</param>
    public override void FromBinary(BinaryReader reader)
    {
      // Fields are set directly, so decoding raises no PropertyChanged notice; listeners have to
      // refresh after a read. A stream shorter than 24 bytes throws EndOfStreamException partway,
      // leaving earlier fields already overwritten.
      _NumberOfEvents = reader.ReadUInt32();

      _MaxNumberOfEvents = reader.ReadUInt32();

      _LastRemotelyAcknowledgedEventId = reader.ReadUInt32();

      _NumberOfEventsNotAcknowledged = reader.ReadUInt32();

      _LastEventId = reader.ReadUInt32();

      _LastEventIndex = reader.ReadUInt32();
    }
    /// <summary>
    /// Serialize object to XML (will create and write new XML node);
    /// </summary>
    /// <param name="writer">XmlWriter that will be used to write the result;</param>
    public override void ToXml(XmlWriter writer)
    {
      writer.WriteStartElement(@"EventsSummary");

      // Invariant culture keeps the digits free of locale formatting, so the text parses back the
      // same on any machine.
      writer.WriteElementString("NumberOfEvents", _NumberOfEvents.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("MaxNumberOfEvents", _MaxNumberOfEvents.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("LastRemotelyAcknowledgedEventId", _LastRemotelyAcknowledgedEventId.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("NumberOfEventsNotAcknowledged", _NumberOfEventsNotAcknowledged.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("LastEventId", _LastEventId.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("LastEventIndex", _LastEventIndex.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteEndElement();
    }
    /// <summary>
    /// Serialize object from XML (will read XML node);
    /// </summary>
    /// <param name="reader">XmlReader that will be used to read;</param>
    public override void FromXml(XmlReader reader)
    {
      // ReadStartElement and ReadElementContentAsString expect the six elements in exactly this
      // order and with no namespace; a missing or reordered element throws XmlException.
      reader.ReadStartElement(@"EventsSummary");

      // uint.Parse throws FormatException on empty or non-numeric text and OverflowException on
      // values outside 0 to 4294967295. Fields read before the failing one stay overwritten.
      _NumberOfEvents = uint.Parse(reader.ReadElementContentAsString("NumberOfEvents", ""), System.Globalization.CultureInfo.InvariantCulture);

      _MaxNumberOfEvents = uint.Parse(reader.ReadElementContentAsString("MaxNumberOfEvents", ""), System.Globalization.CultureInfo.InvariantCulture);

      _LastRemotelyAcknowledgedEventId = uint.Parse(reader.ReadElementContentAsString("LastRemotelyAcknowledgedEventId", ""), System.Globalization.CultureInfo.InvariantCulture);

      _NumberOfEventsNotAcknowledged = uint.Parse(reader.ReadElementContentAsString("NumberOfEventsNotAcknowledged", ""), System.Globalization.CultureInfo.InvariantCulture);

      _LastEventId = uint.Parse(reader.ReadElementContentAsString("LastEventId", ""), System.Globalization.CultureInfo.InvariantCulture);

      _LastEventIndex = uint.Parse(reader.ReadElementContentAsString("LastEventIndex", ""), System.Globalization.CultureInfo.InvariantCulture);

      reader.ReadEndElement();
    }
    /// <summary>
    /// Return null;
    /// </summary>
    /// <returns>null</returns>
    public override uint?  GetBinaryByteSize()
    {
      // No size is reported here, although the layout written above is always 24 bytes.
      return null;
    }
    #endregion
  }
}
