/*
 * Defines request and response messages that read settings blocks and a user memory area, and
 * converts each one between its fields, a little-endian binary layout and an XML element tree.
 * Every class packs its command code into the low 15 bits of a leading 16-bit word and a one-bit
 * flag into bit 15, then writes the remaining fields in declaration order. The binary and XML
 * readers consume the fields in that same order. Requests call the flag Read and set it by
 * default; responses call it IsDefault and end with a nested settings object or a 500-byte block.
 * Property setters raise PropertyChanged only when a value changes, while the From methods write
 * backing fields directly and raise no events.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.IO;
using System.Xml;
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm {
	// ** Begin Read MiscellaneousInternalSettings Response
	public class ReadMiscellaneousInternalSettingsResponse : ProtocolData {

		/// <summary>
		/// Holds the command code sent in the low 15 bits of the header word; bits above 0x7FFF are
		/// masked off, so they do not survive a binary round trip.
		/// </summary>
		private CommandId _Id;
		/// <summary>
		/// Travels as bit 15 of the header word and shares those 16 bits with the command code.
		/// </summary>
		private bool _IsDefault;
		private UInt16 _Version;
		/// <summary>
		/// Never null: the constructor creates an instance and the setter rejects null, so
		/// ToBinary, ToXml and the From methods call into it without checks.
		/// </summary>
		private MiscellaneousInternalSettings _Data;

		public override event PropertyChangedEventHandler PropertyChanged;

		
		public CommandId Id {
			get {
				return _Id;
			}
			set {
				if (_Id != value) {
					_Id = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Id"));
					}
				}
			}
		}

		public bool IsDefault {
			get {
				return _IsDefault;
			}
			set {
				if (_IsDefault != value) {
					_IsDefault = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("IsDefault"));
					}
				}
			}
		}

		public UInt16 Version {
			get {
				return _Version;
			}
			set {
				if (_Version != value) {
					_Version = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Version"));
					}
				}
			}
		}

		public MiscellaneousInternalSettings Data {
			get {
				return _Data;
			}
			set {
				// A null here would make every later serialize call fail, so it is refused up
				// front with ArgumentException.
				if (value == null) {
					throw new ArgumentException("value can't be null");
				}
				// What counts as unequal depends on the != operator of the settings type; an
				// unchanged value raises no event.
				if (_Data != value) {
					_Data = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Data"));
					}
				}
			}
		}

		/// <summary>
		/// Starts with the flag clear and Version 0, so a fresh instance serializes as a
		/// non-default response for its own command code.
		/// </summary>
		public ReadMiscellaneousInternalSettingsResponse() {
			_Id = CommandId.MiscellaneousInternalSettings;
			_IsDefault = false;
			_Version = 0;
			_Data = new MiscellaneousInternalSettings();
		}

		public override void ToBinary(BinaryWriter writer) {
			
			// Packs the header: an Id whose numeric value is 5 with IsDefault true gives 0x0005 |
			// 0x8000 = 0x8005, which BinaryWriter emits little-endian as bytes 05 80.
			UInt16 commandId = 0;
			commandId |= (UInt16)((UInt16)Id & 0x7FFF);
			commandId |= (UInt16)(((IsDefault ? 1 : 0) & 0x1) << 15);
			writer.Write(commandId);
			
			writer.Write(_Version);
			
			// The nested settings bytes follow the two header words with no length prefix, so a
			// reader must already know their layout.
			_Data.ToBinary(writer);
		}

		public override void FromBinary(BinaryReader reader) {
			
			// Mirrors ToBinary field by field, and reading one field too few or too many shifts
			// every later one. The cast accepts any 15-bit value, including values with no named
			// CommandId member.
			UInt16 commandId = reader.ReadUInt16();
			_Id = (CommandId)((UInt16)((commandId & 0x7FFF)));
			_IsDefault = ((commandId >> 15) & 0x1) != 0;
			
			_Version = reader.ReadUInt16();
			
			// Fills the existing settings object in place rather than creating a new one, so code
			// holding the Data reference sees the new values and no Data event fires.
			_Data.FromBinary(reader);
		}

		/// <summary>
		/// Writes Id, IsDefault and Version as child elements, then a Data wrapper around whatever
		/// the settings object writes for itself.
		/// </summary>
		public override void ToXml(XmlWriter writer) {
			
			writer.WriteStartElement("ReadMiscellaneousInternalSettingsResponse");
			
			writer.WriteElementString("Id", _Id.ToString());
			// A bool formats as True or False; FromXml compares without regard to case, so both
			// forms read back.
			writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteStartElement("Data");
			_Data.ToXml(writer);
			writer.WriteEndElement();
			
			writer.WriteEndElement();
		}

		/// <summary>
		/// Expects the child elements in exactly the order ToXml writes them;
		/// ReadElementContentAsString throws XmlException when the next element has another name.
		/// </summary>
		public override void FromXml(XmlReader reader) {
			
			reader.ReadStartElement("ReadMiscellaneousInternalSettingsResponse");
			
			// Enum.Parse takes a member name or a numeric string, so an undefined code that
			// ToString wrote as a number still parses back.
			_Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
			// Any text other than true in some letter case, including an empty element, yields
			// false rather than an error.
			_IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
			
			// Throws FormatException for non-numeric text and OverflowException for values above
			// 65535.
			_Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
			
			reader.ReadStartElement("Data");
			_Data.FromXml(reader);
			reader.ReadEndElement();
			
			reader.ReadEndElement();
		}

		/// <summary>
		/// Returns null, so callers get no precomputed byte count for this message.
		/// </summary>
		public override uint? GetBinaryByteSize() {
			return default(uint?);
		}
	}
	
	// ** End Read MiscellaneousInternalSettings Response
	// ** Begin Read OperationalThresholdsSettings Request
	public class ReadOperationalThresholdsSettingsRequest : ProtocolData {

		private CommandId _Id;
		/// <summary>
		/// The request's bit-15 flag, which sits where responses carry IsDefault.
		/// </summary>
		private bool _Read;
		private UInt16 _Version;

		public override event PropertyChangedEventHandler PropertyChanged;

		
		public CommandId Id {
			get {
				return _Id;
			}
			set {
				if (_Id != value) {
					_Id = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Id"));
					}
				}
			}
		}

		public bool Read {
			get {
				return _Read;
			}
			set {
				if (_Read != value) {
					_Read = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Read"));
					}
				}
			}
		}

		public UInt16 Version {
			get {
				return _Version;
			}
			set {
				if (_Version != value) {
					_Version = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Version"));
					}
				}
			}
		}

		/// <summary>
		/// Read starts true, so a new request goes out with the top bit of its header word set.
		/// </summary>
		public ReadOperationalThresholdsSettingsRequest() {
			_Id = CommandId.OperationalThresholdsSettings;
			_Read = true;
			_Version = 0;
		}

		/// <summary>
		/// The binary form is 4 bytes, the header word then Version; with Id 5, Read true and
		/// Version 0 the bytes are 05 80 00 00.
		/// </summary>
		public override void ToBinary(BinaryWriter writer) {
			
			UInt16 commandId = 0;
			commandId |= (UInt16)((UInt16)Id & 0x7FFF);
			commandId |= (UInt16)(((Read ? 1 : 0) & 0x1) << 15);
			writer.Write(commandId);
			
			writer.Write(_Version);
		}

		/// <summary>
		/// Consumes exactly 4 bytes: the top bit of the first word becomes Read, the low 15 bits
		/// become Id, and the second word is Version.
		/// </summary>
		public override void FromBinary(BinaryReader reader) {
			
			UInt16 commandId = reader.ReadUInt16();
			_Id = (CommandId)((UInt16)((commandId & 0x7FFF)));
			_Read = ((commandId >> 15) & 0x1) != 0;
			
			_Version = reader.ReadUInt16();
		}

		public override void ToXml(XmlWriter writer) {
			
			writer.WriteStartElement("ReadOperationalThresholdsSettingsRequest");
			
			writer.WriteElementString("Id", _Id.ToString());
			writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads Id, Read and Version in that order and needs nothing else inside the element, or
		/// ReadEndElement throws.
		/// </summary>
		public override void FromXml(XmlReader reader) {
			
			reader.ReadStartElement("ReadOperationalThresholdsSettingsRequest");
			
			_Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
			_Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
			
			_Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
			
			reader.ReadEndElement();
		}

		public override uint? GetBinaryByteSize() {
			return default(uint?);
		}
	}
	
	// ** End Read OperationalThresholdsSettings Request
	// ** Begin Read OperationalThresholdsSettings Response
	public class ReadOperationalThresholdsSettingsResponse : ProtocolData {

		private CommandId _Id;
		private bool _IsDefault;
		private UInt16 _Version;
		/// <summary>
		/// Set by the constructor and guarded by the setter against null, so it is always ready to
		/// serialize.
		/// </summary>
		private OperationalThresholdsSettings _Data;

		public override event PropertyChangedEventHandler PropertyChanged;

		
		public CommandId Id {
			get {
				return _Id;
			}
			set {
				if (_Id != value) {
					_Id = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Id"));
					}
				}
			}
		}

		public bool IsDefault {
			get {
				return _IsDefault;
			}
			set {
				if (_IsDefault != value) {
					_IsDefault = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("IsDefault"));
					}
				}
			}
		}

		public UInt16 Version {
			get {
				return _Version;
			}
			set {
				if (_Version != value) {
					_Version = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Version"));
					}
				}
			}
		}

		public OperationalThresholdsSettings Data {
			get {
				return _Data;
			}
			set {
				if (value == null) {
					throw new ArgumentException("value can't be null");
				}
				if (_Data != value) {
					_Data = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Data"));
					}
				}
			}
		}

		public ReadOperationalThresholdsSettingsResponse() {
			_Id = CommandId.OperationalThresholdsSettings;
			_IsDefault = false;
			_Version = 0;
			_Data = new OperationalThresholdsSettings();
		}

		/// <summary>
		/// Layout is the header word, Version, then the bytes OperationalThresholdsSettings writes
		/// itself; this class adds nothing after them.
		/// </summary>
		public override void ToBinary(BinaryWriter writer) {
			
			UInt16 commandId = 0;
			commandId |= (UInt16)((UInt16)Id & 0x7FFF);
			commandId |= (UInt16)(((IsDefault ? 1 : 0) & 0x1) << 15);
			writer.Write(commandId);
			
			writer.Write(_Version);
			
			_Data.ToBinary(writer);
		}

		/// <summary>
		/// Hands the reader to the existing settings object after consuming 4 header bytes, so that
		/// object must read exactly its own bytes.
		/// </summary>
		public override void FromBinary(BinaryReader reader) {
			
			UInt16 commandId = reader.ReadUInt16();
			_Id = (CommandId)((UInt16)((commandId & 0x7FFF)));
			_IsDefault = ((commandId >> 15) & 0x1) != 0;
			
			_Version = reader.ReadUInt16();
			
			_Data.FromBinary(reader);
		}

		public override void ToXml(XmlWriter writer) {
			
			writer.WriteStartElement("ReadOperationalThresholdsSettingsResponse");
			
			writer.WriteElementString("Id", _Id.ToString());
			writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteStartElement("Data");
			_Data.ToXml(writer);
			writer.WriteEndElement();
			
			writer.WriteEndElement();
		}

		/// <summary>
		/// The Data wrapper is opened and closed here, while the settings object reads only the
		/// content between those tags.
		/// </summary>
		public override void FromXml(XmlReader reader) {
			
			reader.ReadStartElement("ReadOperationalThresholdsSettingsResponse");
			
			_Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
			_IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
			
			_Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
			
			reader.ReadStartElement("Data");
			_Data.FromXml(reader);
			reader.ReadEndElement();
			
			reader.ReadEndElement();
		}

		/// <summary>
		/// No size is reported because the payload length lies with the nested settings type.
		/// </summary>
		public override uint? GetBinaryByteSize() {
			return default(uint?);
		}
	}
	
	// ** End Read OperationalThresholdsSettings Response
	// ** Begin Read RemoteControl Request
	public class ReadRemoteControlRequest : ProtocolData {

		private CommandId _Id;
		/// <summary>
		/// Packed into bit 15 of the header word on the wire.
		/// </summary>
		private bool _Read;
		private UInt16 _Version;

		public override event PropertyChangedEventHandler PropertyChanged;

		
		public CommandId Id {
			get {
				return _Id;
			}
			set {
				if (_Id != value) {
					_Id = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Id"));
					}
				}
			}
		}

		public bool Read {
			get {
				return _Read;
			}
			set {
				if (_Read != value) {
					_Read = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Read"));
					}
				}
			}
		}

		public UInt16 Version {
			get {
				return _Version;
			}
			set {
				if (_Version != value) {
					_Version = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Version"));
					}
				}
			}
		}

		/// <summary>
		/// Defaults to the RemoteControl command code with the read flag set and Version 0.
		/// </summary>
		public ReadRemoteControlRequest() {
			_Id = CommandId.RemoteControl;
			_Read = true;
			_Version = 0;
		}

		/// <summary>
		/// Produces 4 bytes: the packed header word followed by Version.
		/// </summary>
		public override void ToBinary(BinaryWriter writer) {
			
			UInt16 commandId = 0;
			commandId |= (UInt16)((UInt16)Id & 0x7FFF);
			commandId |= (UInt16)(((Read ? 1 : 0) & 0x1) << 15);
			writer.Write(commandId);
			
			writer.Write(_Version);
		}

		public override void FromBinary(BinaryReader reader) {
			
			UInt16 commandId = reader.ReadUInt16();
			_Id = (CommandId)((UInt16)((commandId & 0x7FFF)));
			_Read = ((commandId >> 15) & 0x1) != 0;
			
			_Version = reader.ReadUInt16();
		}

		public override void ToXml(XmlWriter writer) {
			
			writer.WriteStartElement("ReadRemoteControlRequest");
			
			writer.WriteElementString("Id", _Id.ToString());
			writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteEndElement();
		}

		/// <summary>
		/// Element order must be Id, Read, Version; a missing element surfaces as XmlException from
		/// the next read.
		/// </summary>
		public override void FromXml(XmlReader reader) {
			
			reader.ReadStartElement("ReadRemoteControlRequest");
			
			_Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
			_Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
			
			_Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
			
			reader.ReadEndElement();
		}

		public override uint? GetBinaryByteSize() {
			return default(uint?);
		}
	}
	
	// ** End Read RemoteControl Request
	// ** Begin Read RemoteControl Response
	public class ReadRemoteControlResponse : ProtocolData {

		private CommandId _Id;
		private bool _IsDefault;
		/// <summary>
		/// Unlike the other responses here, this message has no Version field, so the payload
		/// follows the header word directly.
		/// </summary>
		private RemoteControl _Data;

		public override event PropertyChangedEventHandler PropertyChanged;

		
		public CommandId Id {
			get {
				return _Id;
			}
			set {
				if (_Id != value) {
					_Id = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Id"));
					}
				}
			}
		}

		public bool IsDefault {
			get {
				return _IsDefault;
			}
			set {
				if (_IsDefault != value) {
					_IsDefault = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("IsDefault"));
					}
				}
			}
		}

		public RemoteControl Data {
			get {
				return _Data;
			}
			set {
				if (value == null) {
					throw new ArgumentException("value can't be null");
				}
				if (_Data != value) {
					_Data = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Data"));
					}
				}
			}
		}

		/// <summary>
		/// The nested RemoteControl instance is created here, so Data is non-null from the start.
		/// </summary>
		public ReadRemoteControlResponse() {
			_Id = CommandId.RemoteControl;
			_IsDefault = false;
			_Data = new RemoteControl();
		}

		/// <summary>
		/// Only 2 bytes precede the payload, against 4 in the responses that carry Version; a
		/// reader expecting Version would take the first payload word for it.
		/// </summary>
		public override void ToBinary(BinaryWriter writer) {
			
			UInt16 commandId = 0;
			commandId |= (UInt16)((UInt16)Id & 0x7FFF);
			commandId |= (UInt16)(((IsDefault ? 1 : 0) & 0x1) << 15);
			writer.Write(commandId);
			
			_Data.ToBinary(writer);
		}

		/// <summary>
		/// Reads the header word and then passes straight to RemoteControl.FromBinary, matching the
		/// shorter layout ToBinary writes.
		/// </summary>
		public override void FromBinary(BinaryReader reader) {
			
			UInt16 commandId = reader.ReadUInt16();
			_Id = (CommandId)((UInt16)((commandId & 0x7FFF)));
			_IsDefault = ((commandId >> 15) & 0x1) != 0;
			
			_Data.FromBinary(reader);
		}

		/// <summary>
		/// The XML likewise has no Version element, and FromXml would throw on one because it
		/// expects Data right after IsDefault.
		/// </summary>
		public override void ToXml(XmlWriter writer) {
			
			writer.WriteStartElement("ReadRemoteControlResponse");
			
			writer.WriteElementString("Id", _Id.ToString());
			writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteStartElement("Data");
			_Data.ToXml(writer);
			writer.WriteEndElement();
			
			writer.WriteEndElement();
		}

		public override void FromXml(XmlReader reader) {
			
			reader.ReadStartElement("ReadRemoteControlResponse");
			
			_Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
			_IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
			
			reader.ReadStartElement("Data");
			_Data.FromXml(reader);
			reader.ReadEndElement();
			
			reader.ReadEndElement();
		}

		public override uint? GetBinaryByteSize() {
			return default(uint?);
		}
	}
	
	// ** End Read RemoteControl Response
	// ** Begin Read TemperatureSensorMemory Request
	public class ReadTemperatureSensorMemoryRequest : ProtocolData {

		private CommandId _Id;
		/// <summary>
		/// Encoded as the top bit of the header word; the low 15 bits carry Id.
		/// </summary>
		private bool _Read;
		private UInt16 _Version;

		public override event PropertyChangedEventHandler PropertyChanged;

		
		public CommandId Id {
			get {
				return _Id;
			}
			set {
				if (_Id != value) {
					_Id = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Id"));
					}
				}
			}
		}

		public bool Read {
			get {
				return _Read;
			}
			set {
				if (_Read != value) {
					_Read = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Read"));
					}
				}
			}
		}

		public UInt16 Version {
			get {
				return _Version;
			}
			set {
				if (_Version != value) {
					_Version = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Version"));
					}
				}
			}
		}

		/// <summary>
		/// A new request targets the TemperatureSensorMemory command with Read set and Version 0.
		/// </summary>
		public ReadTemperatureSensorMemoryRequest() {
			_Id = CommandId.TemperatureSensorMemory;
			_Read = true;
			_Version = 0;
		}

		public override void ToBinary(BinaryWriter writer) {
			
			UInt16 commandId = 0;
			commandId |= (UInt16)((UInt16)Id & 0x7FFF);
			commandId |= (UInt16)(((Read ? 1 : 0) & 0x1) << 15);
			writer.Write(commandId);
			
			writer.Write(_Version);
		}

		/// <summary>
		/// Overwrites Id, Read and Version from 4 bytes without raising PropertyChanged for any of
		/// them.
		/// </summary>
		public override void FromBinary(BinaryReader reader) {
			
			UInt16 commandId = reader.ReadUInt16();
			_Id = (CommandId)((UInt16)((commandId & 0x7FFF)));
			_Read = ((commandId >> 15) & 0x1) != 0;
			
			_Version = reader.ReadUInt16();
		}

		public override void ToXml(XmlWriter writer) {
			
			writer.WriteStartElement("ReadTemperatureSensorMemoryRequest");
			
			writer.WriteElementString("Id", _Id.ToString());
			writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteEndElement();
		}

		/// <summary>
		/// The bool check treats any text except true in some case as false, so malformed input
		/// here never throws.
		/// </summary>
		public override void FromXml(XmlReader reader) {
			
			reader.ReadStartElement("ReadTemperatureSensorMemoryRequest");
			
			_Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
			_Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
			
			_Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
			
			reader.ReadEndElement();
		}

		public override uint? GetBinaryByteSize() {
			return default(uint?);
		}
	}
	
	// ** End Read TemperatureSensorMemory Request
	// ** Begin Read TemperatureSensorMemory Response
	public class ReadTemperatureSensorMemoryResponse : ProtocolData {

		private CommandId _Id;
		private bool _IsDefault;
		private UInt16 _Version;
		/// <summary>
		/// Always non-null; replaced only through the setter, which refuses null.
		/// </summary>
		private TemperatureSensorMemory _Data;

		public override event PropertyChangedEventHandler PropertyChanged;

		
		public CommandId Id {
			get {
				return _Id;
			}
			set {
				if (_Id != value) {
					_Id = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Id"));
					}
				}
			}
		}

		public bool IsDefault {
			get {
				return _IsDefault;
			}
			set {
				if (_IsDefault != value) {
					_IsDefault = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("IsDefault"));
					}
				}
			}
		}

		public UInt16 Version {
			get {
				return _Version;
			}
			set {
				if (_Version != value) {
					_Version = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Version"));
					}
				}
			}
		}

		public TemperatureSensorMemory Data {
			get {
				return _Data;
			}
			set {
				if (value == null) {
					throw new ArgumentException("value can't be null");
				}
				if (_Data != value) {
					_Data = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Data"));
					}
				}
			}
		}

		public ReadTemperatureSensorMemoryResponse() {
			_Id = CommandId.TemperatureSensorMemory;
			_IsDefault = false;
			_Version = 0;
			_Data = new TemperatureSensorMemory();
		}

		/// <summary>
		/// Writes header, Version, then the sensor memory bytes; an Id with numeric value 5 and
		/// IsDefault false starts the output with 05 00.
		/// </summary>
		public override void ToBinary(BinaryWriter writer) {
			
			UInt16 commandId = 0;
			commandId |= (UInt16)((UInt16)Id & 0x7FFF);
			commandId |= (UInt16)(((IsDefault ? 1 : 0) & 0x1) << 15);
			writer.Write(commandId);
			
			writer.Write(_Version);
			
			_Data.ToBinary(writer);
		}

		/// <summary>
		/// The order here must match ToBinary exactly, since the nested FromBinary starts at
		/// whatever position the 4 header bytes leave.
		/// </summary>
		public override void FromBinary(BinaryReader reader) {
			
			UInt16 commandId = reader.ReadUInt16();
			_Id = (CommandId)((UInt16)((commandId & 0x7FFF)));
			_IsDefault = ((commandId >> 15) & 0x1) != 0;
			
			_Version = reader.ReadUInt16();
			
			_Data.FromBinary(reader);
		}

		public override void ToXml(XmlWriter writer) {
			
			writer.WriteStartElement("ReadTemperatureSensorMemoryResponse");
			
			writer.WriteElementString("Id", _Id.ToString());
			writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteStartElement("Data");
			_Data.ToXml(writer);
			writer.WriteEndElement();
			
			writer.WriteEndElement();
		}

		/// <summary>
		/// Data's content is delegated, and the trailing ReadEndElement needs the nested reader to
		/// stop right after its own content.
		/// </summary>
		public override void FromXml(XmlReader reader) {
			
			reader.ReadStartElement("ReadTemperatureSensorMemoryResponse");
			
			_Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
			_IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
			
			_Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
			
			reader.ReadStartElement("Data");
			_Data.FromXml(reader);
			reader.ReadEndElement();
			
			reader.ReadEndElement();
		}

		public override uint? GetBinaryByteSize() {
			return default(uint?);
		}
	}
	
	// ** End Read TemperatureSensorMemory Response
	// ** Begin Read UserArea Request
	public class ReadUserAreaRequest : ProtocolData {

		private CommandId _Id;
		private bool _Read;
		private UInt16 _Version;
		/// <summary>
		/// Sent on the wire after Version and before Offset, as an unsigned 16-bit value.
		/// </summary>
		private UInt16 _Size;
		/// <summary>
		/// Sent last, so the request ends with this word.
		/// </summary>
		private UInt16 _Offset;

		public override event PropertyChangedEventHandler PropertyChanged;

		
		public CommandId Id {
			get {
				return _Id;
			}
			set {
				if (_Id != value) {
					_Id = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Id"));
					}
				}
			}
		}

		public bool Read {
			get {
				return _Read;
			}
			set {
				if (_Read != value) {
					_Read = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Read"));
					}
				}
			}
		}

		public UInt16 Version {
			get {
				return _Version;
			}
			set {
				if (_Version != value) {
					_Version = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Version"));
					}
				}
			}
		}

		public UInt16 Size {
			get {
				return _Size;
			}
			set {
				if (_Size != value) {
					_Size = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Size"));
					}
				}
			}
		}

		public UInt16 Offset {
			get {
				return _Offset;
			}
			set {
				if (_Offset != value) {
					_Offset = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Offset"));
					}
				}
			}
		}

		/// <summary>
		/// Defaults to Size 500 and Offset 0, which matches the 500-byte block carried by
		/// ReadUserAreaResponse.
		/// </summary>
		public ReadUserAreaRequest() {
			_Id = CommandId.UserAreaMemoryBlock;
			_Read = true;
			_Version = 0;
			_Size = 500;
			_Offset = 0;
		}

		/// <summary>
		/// Always 8 bytes; with the defaults and an Id of numeric value 5 the output is 05 80 00 00
		/// F4 01 00 00, as 500 is 0x01F4.
		/// </summary>
		public override void ToBinary(BinaryWriter writer) {
			
			UInt16 commandId = 0;
			commandId |= (UInt16)((UInt16)Id & 0x7FFF);
			commandId |= (UInt16)(((Read ? 1 : 0) & 0x1) << 15);
			writer.Write(commandId);
			
			writer.Write(_Version);
			
			writer.Write(_Size);
			
			writer.Write(_Offset);
		}

		/// <summary>
		/// Reads four 16-bit words in the same order ToBinary writes them.
		/// </summary>
		public override void FromBinary(BinaryReader reader) {
			
			UInt16 commandId = reader.ReadUInt16();
			_Id = (CommandId)((UInt16)((commandId & 0x7FFF)));
			_Read = ((commandId >> 15) & 0x1) != 0;
			
			_Version = reader.ReadUInt16();
			
			_Size = reader.ReadUInt16();
			
			_Offset = reader.ReadUInt16();
		}

		public override void ToXml(XmlWriter writer) {
			
			writer.WriteStartElement("ReadUserAreaRequest");
			
			writer.WriteElementString("Id", _Id.ToString());
			writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Size", _Size.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Offset", _Offset.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteEndElement();
		}

		/// <summary>
		/// Size and Offset must be decimal integers from 0 to 65535, or UInt16.Parse throws.
		/// </summary>
		public override void FromXml(XmlReader reader) {
			
			reader.ReadStartElement("ReadUserAreaRequest");
			
			_Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
			_Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
			
			_Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
			
			_Size = UInt16.Parse(reader.ReadElementContentAsString("Size", ""), CultureInfo.InvariantCulture);
			
			_Offset = UInt16.Parse(reader.ReadElementContentAsString("Offset", ""), CultureInfo.InvariantCulture);
			
			reader.ReadEndElement();
		}

		public override uint? GetBinaryByteSize() {
			return default(uint?);
		}
	}
	
	// ** End Read UserArea Request
	// ** Begin Read UserArea Response
	public class ReadUserAreaResponse : ProtocolData {

		private CommandId _Id;
		private bool _IsDefault;
		private UInt16 _Version;
		private UInt16 _Size;
		private UInt16 _Offset;
		/// <summary>
		/// Always holds exactly 500 bytes: the constructor allocates that length and the setter
		/// rejects any other.
		/// </summary>
		private byte[] _Data;

		public override event PropertyChangedEventHandler PropertyChanged;

		
		public CommandId Id {
			get {
				return _Id;
			}
			set {
				if (_Id != value) {
					_Id = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Id"));
					}
				}
			}
		}

		public bool IsDefault {
			get {
				return _IsDefault;
			}
			set {
				if (_IsDefault != value) {
					_IsDefault = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("IsDefault"));
					}
				}
			}
		}

		public UInt16 Version {
			get {
				return _Version;
			}
			set {
				if (_Version != value) {
					_Version = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Version"));
					}
				}
			}
		}

		public UInt16 Size {
			get {
				return _Size;
			}
			set {
				if (_Size != value) {
					_Size = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Size"));
					}
				}
			}
		}

		public UInt16 Offset {
			get {
				return _Offset;
			}
			set {
				if (_Offset != value) {
					_Offset = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Offset"));
					}
				}
			}
		}

		public byte[] Data {
			get {
				return _Data;
			}
			set {
				if (value == null) {
					throw new ArgumentException("value can't be null");
				}
				// The serializers index 0 through 499 without checking length, so this check keeps
				// them inside the array.
				if (value.Length != 500) {
					throw new ArgumentException("invalid array size");
				}
				// Arrays compare by reference, so writing into the current array never raises an
				// event; the setter stores the caller's array itself.
				if (_Data != value) {
					_Data = value;
					if (PropertyChanged != null) {
						PropertyChanged(this, new PropertyChangedEventArgs("Data"));
					}
				}
			}
		}

		/// <summary>
		/// Size and Offset start at 0 while Data starts as 500 zero bytes.
		/// </summary>
		public ReadUserAreaResponse() {
			_Id = CommandId.UserAreaMemoryBlock;
			_IsDefault = false;
			_Version = 0;
			_Size = 0;
			_Offset = 0;
			_Data = new byte[500];
		}

		/// <summary>
		/// Output is always 508 bytes: four 16-bit words, then 500 data bytes.
		/// </summary>
		public override void ToBinary(BinaryWriter writer) {
			
			UInt16 commandId = 0;
			commandId |= (UInt16)((UInt16)Id & 0x7FFF);
			commandId |= (UInt16)(((IsDefault ? 1 : 0) & 0x1) << 15);
			writer.Write(commandId);
			
			writer.Write(_Version);
			
			writer.Write(_Size);
			
			writer.Write(_Offset);
			
			// Writes all 500 bytes whatever Size holds; Size and Offset go out only as numbers.
			for (int i=0; i<500; i++) {
				writer.Write(_Data[i]);
			}
		}

		public override void FromBinary(BinaryReader reader) {
			
			UInt16 commandId = reader.ReadUInt16();
			_Id = (CommandId)((UInt16)((commandId & 0x7FFF)));
			_IsDefault = ((commandId >> 15) & 0x1) != 0;
			
			_Version = reader.ReadUInt16();
			
			_Size = reader.ReadUInt16();
			
			_Offset = reader.ReadUInt16();
			
			// Fills the existing array in place, so the reference stays the same and no Data event
			// fires.
			for (int i=0; i<500; i++) {
				_Data[i] = reader.ReadByte();
			}
		}

		public override void ToXml(XmlWriter writer) {
			
			writer.WriteStartElement("ReadUserAreaResponse");
			
			writer.WriteElementString("Id", _Id.ToString());
			writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Size", _Size.ToString(CultureInfo.InvariantCulture));
			
			writer.WriteElementString("Offset", _Offset.ToString(CultureInfo.InvariantCulture));
			
			// Each byte becomes its own sibling Data element in decimal, 0 to 255, giving 500 Data
			// elements.
			for (int i=0; i<500; i++) {
				writer.WriteElementString("Data", _Data[i].ToString(CultureInfo.InvariantCulture));
			}
			
			writer.WriteEndElement();
		}

		public override void FromXml(XmlReader reader) {
			
			reader.ReadStartElement("ReadUserAreaResponse");
			
			_Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
			_IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
			
			_Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
			
			_Size = UInt16.Parse(reader.ReadElementContentAsString("Size", ""), CultureInfo.InvariantCulture);
			
			_Offset = UInt16.Parse(reader.ReadElementContentAsString("Offset", ""), CultureInfo.InvariantCulture);
			
			// Exactly 500 Data elements are expected: with fewer, the next read meets the end tag
			// and throws; with more, the final ReadEndElement throws.
			for (int i=0; i<500; i++) {
				// byte.Parse throws OverflowException for values above 255 and FormatException for
				// non-numeric text.
				_Data[i] = byte.Parse(reader.ReadElementContentAsString("Data", ""), CultureInfo.InvariantCulture);
			}
			
			reader.ReadEndElement();
		}

		/// <summary>
		/// Returns null here as well, even though ToBinary always writes the same count.
		/// </summary>
		public override uint? GetBinaryByteSize() {
			return default(uint?);
		}
	}
	
	// ** End Read UserArea Response
}
