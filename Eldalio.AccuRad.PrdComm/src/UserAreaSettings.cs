/*
 * Holds a set of configuration values and converts them to and from a fixed-layout binary record
 * and an XML element. The values are a mapping type, a supervision endpoint (address, port, login
 * and password), five reachback email slots, five reachback phone slots and one flag. Property
 * setters reject null strings and raise PropertyChanged only when a value actually changes.
 * FromBinary and FromXml assign the backing fields directly, so they raise no change events. Each
 * reader expects fields in exactly the order its matching writer emits them, so a field added or
 * moved must be changed in both methods of that pair.
 */
namespace Eldalio.AccuRad.PrdComm
{
	using global::System;
	using global::System.CodeDom.Compiler;
	using global::System.Collections.Generic;
	using global::System.Collections;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::System.Xml;
	using global::System.Globalization;
	using global::System.IO;
	using global::System.Linq;
	/// <summary>
	/// Every string field starts as the empty string and cannot become null afterwards. The setters
	/// throw on null, and both readers only produce non-null strings, so ToBinary and ToXml can
	/// call GetBytes and ToString on these fields without null checks.
	/// </summary>
	public class UserAreaSettings : ProtocolData
	{
		private UserAreaMappingType _MappingType;
		/// <summary>
		/// The setter compares with the stored value first, so assigning the same value twice
		/// raises PropertyChanged only once. Every property in this class follows this
		/// compare-then-notify pattern.
		/// </summary>
		public UserAreaMappingType MappingType
		{
			get
			{
				return this._MappingType;
			}
			set
			{
				if (this._MappingType != value)
				{
					this._MappingType = value;
					this.OnPropertyChanged("MappingType");
				}
			}
		}
		
		private MobileAppSupervisionType _MobileAppSupervisionType;
		/// <summary>
		/// The binary record keeps this value as a single byte, next to the mapping type byte.
		/// </summary>
		public MobileAppSupervisionType MobileAppSupervisionType
		{
			get
			{
				return this._MobileAppSupervisionType;
			}
			set
			{
				if (this._MobileAppSupervisionType != value)
				{
					this._MobileAppSupervisionType = value;
					this.OnPropertyChanged("MobileAppSupervisionType");
				}
			}
		}
		
		private string _MobileAppSupervisionAddress;
		/// <summary>
		/// Null is refused with ArgumentException rather than ArgumentNullException. The empty
		/// string is allowed and is the default. In the binary record the value is cut to its first
		/// 254 ASCII bytes, so a 300-character address reads back as its first 254 characters.
		/// </summary>
		public string MobileAppSupervisionAddress
		{
			get
			{
				return this._MobileAppSupervisionAddress;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				// String != compares contents, not references, so assigning a different string
				// object with the same text does not raise the event.
				if (this._MobileAppSupervisionAddress != value)
				{
					this._MobileAppSupervisionAddress = value;
					this.OnPropertyChanged("MobileAppSupervisionAddress");
				}
			}
		}
		
		private ushort _MobileAppSupervisionPort;
		/// <summary>
		/// BinaryWriter stores this as two little-endian bytes, so the default 443 (0x01BB) is
		/// written as 0xBB followed by 0x01.
		/// </summary>
		public ushort MobileAppSupervisionPort
		{
			get
			{
				return this._MobileAppSupervisionPort;
			}
			set
			{
				if (this._MobileAppSupervisionPort != value)
				{
					this._MobileAppSupervisionPort = value;
					this.OnPropertyChanged("MobileAppSupervisionPort");
				}
			}
		}
		
		private string _MobileAppSupervisionLogin;
		/// <summary>
		/// Limited to 32 ASCII bytes in the binary record, unlike the 254 allowed for the address.
		/// Longer text is truncated without an error.
		/// </summary>
		public string MobileAppSupervisionLogin
		{
			get
			{
				return this._MobileAppSupervisionLogin;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppSupervisionLogin != value)
				{
					this._MobileAppSupervisionLogin = value;
					this.OnPropertyChanged("MobileAppSupervisionLogin");
				}
			}
		}
		
		private string _MobileAppSupervisionPassword;
		/// <summary>
		/// Has the same 32-byte binary limit as the login. The setter does not check length, so
		/// truncation happens only when ToBinary runs.
		/// </summary>
		public string MobileAppSupervisionPassword
		{
			get
			{
				return this._MobileAppSupervisionPassword;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppSupervisionPassword != value)
				{
					this._MobileAppSupervisionPassword = value;
					this.OnPropertyChanged("MobileAppSupervisionPassword");
				}
			}
		}
		
		private string _MobileAppReachbackEmail0;
		/// <summary>
		/// First of five email slots, each a 254-byte text window plus terminator in the binary
		/// record. An empty string encodes as 255 zero bytes and reads back as the empty string.
		/// </summary>
		public string MobileAppReachbackEmail0
		{
			get
			{
				return this._MobileAppReachbackEmail0;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackEmail0 != value)
				{
					this._MobileAppReachbackEmail0 = value;
					this.OnPropertyChanged("MobileAppReachbackEmail0");
				}
			}
		}
		
		private string _MobileAppReachbackEmail1;
		public string MobileAppReachbackEmail1
		{
			get
			{
				return this._MobileAppReachbackEmail1;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackEmail1 != value)
				{
					this._MobileAppReachbackEmail1 = value;
					this.OnPropertyChanged("MobileAppReachbackEmail1");
				}
			}
		}
		
		private string _MobileAppReachbackEmail2;
		public string MobileAppReachbackEmail2
		{
			get
			{
				return this._MobileAppReachbackEmail2;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackEmail2 != value)
				{
					this._MobileAppReachbackEmail2 = value;
					this.OnPropertyChanged("MobileAppReachbackEmail2");
				}
			}
		}
		
		private string _MobileAppReachbackEmail3;
		public string MobileAppReachbackEmail3
		{
			get
			{
				return this._MobileAppReachbackEmail3;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackEmail3 != value)
				{
					this._MobileAppReachbackEmail3 = value;
					this.OnPropertyChanged("MobileAppReachbackEmail3");
				}
			}
		}
		
		private string _MobileAppReachbackEmail4;
		public string MobileAppReachbackEmail4
		{
			get
			{
				return this._MobileAppReachbackEmail4;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackEmail4 != value)
				{
					this._MobileAppReachbackEmail4 = value;
					this.OnPropertyChanged("MobileAppReachbackEmail4");
				}
			}
		}
		
		private string _MobileAppReachbackPhone0;
		/// <summary>
		/// First of five phone slots, each a 32-byte text window plus terminator in the binary
		/// record. The slots are written and read in index order 0 to 4.
		/// </summary>
		public string MobileAppReachbackPhone0
		{
			get
			{
				return this._MobileAppReachbackPhone0;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackPhone0 != value)
				{
					this._MobileAppReachbackPhone0 = value;
					this.OnPropertyChanged("MobileAppReachbackPhone0");
				}
			}
		}
		
		private string _MobileAppReachbackPhone1;
		public string MobileAppReachbackPhone1
		{
			get
			{
				return this._MobileAppReachbackPhone1;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackPhone1 != value)
				{
					this._MobileAppReachbackPhone1 = value;
					this.OnPropertyChanged("MobileAppReachbackPhone1");
				}
			}
		}
		
		private string _MobileAppReachbackPhone2;
		public string MobileAppReachbackPhone2
		{
			get
			{
				return this._MobileAppReachbackPhone2;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackPhone2 != value)
				{
					this._MobileAppReachbackPhone2 = value;
					this.OnPropertyChanged("MobileAppReachbackPhone2");
				}
			}
		}
		
		private string _MobileAppReachbackPhone3;
		public string MobileAppReachbackPhone3
		{
			get
			{
				return this._MobileAppReachbackPhone3;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackPhone3 != value)
				{
					this._MobileAppReachbackPhone3 = value;
					this.OnPropertyChanged("MobileAppReachbackPhone3");
				}
			}
		}
		
		private string _MobileAppReachbackPhone4;
		public string MobileAppReachbackPhone4
		{
			get
			{
				return this._MobileAppReachbackPhone4;
			}
			set
			{
				if (object.ReferenceEquals(value, null))
				{
					throw new System.ArgumentException("value can't be null");
				}
				if (this._MobileAppReachbackPhone4 != value)
				{
					this._MobileAppReachbackPhone4 = value;
					this.OnPropertyChanged("MobileAppReachbackPhone4");
				}
			}
		}
		
		private bool _MobileAppReachbackUseRadResponder;
		/// <summary>
		/// Written as one byte by BinaryWriter (1 for true, 0 for false) and read back with
		/// ReadBoolean, where any nonzero byte counts as true.
		/// </summary>
		public bool MobileAppReachbackUseRadResponder
		{
			get
			{
				return this._MobileAppReachbackUseRadResponder;
			}
			set
			{
				if (this._MobileAppReachbackUseRadResponder != value)
				{
					this._MobileAppReachbackUseRadResponder = value;
					this.OnPropertyChanged("MobileAppReachbackUseRadResponder");
				}
			}
		}
		/// <summary>
		/// Initializes a new instance of the UserAreaSettings class.
		/// </summary>
		public UserAreaSettings()
		{
			// Fields are set directly, not through the properties, so construction raises no
			// PropertyChanged and skips the null checks. Every string starts empty, which the
			// serializers rely on.
			this._MappingType = Eldalio.AccuRad.PrdComm.UserAreaMappingType.None;
			this._MobileAppSupervisionType = Eldalio.AccuRad.PrdComm.MobileAppSupervisionType.None;
			this._MobileAppSupervisionAddress = "";
			// The port defaults to 443 rather than zero.
			this._MobileAppSupervisionPort = 443;
			this._MobileAppSupervisionLogin = "";
			this._MobileAppSupervisionPassword = "";
			this._MobileAppReachbackEmail0 = "";
			this._MobileAppReachbackEmail1 = "";
			this._MobileAppReachbackEmail2 = "";
			this._MobileAppReachbackEmail3 = "";
			this._MobileAppReachbackEmail4 = "";
			this._MobileAppReachbackPhone0 = "";
			this._MobileAppReachbackPhone1 = "";
			this._MobileAppReachbackPhone2 = "";
			this._MobileAppReachbackPhone3 = "";
			this._MobileAppReachbackPhone4 = "";
			this._MobileAppReachbackUseRadResponder = false;
		}
		
		/// <summary>
		/// Always writes a 1766-byte record whatever the content: two enum bytes, a 255-byte
		/// address, a two-byte port, 33-byte login and password fields, five 255-byte emails, five
		/// 33-byte phones and one flag byte. Each string field holds its ASCII bytes, padded with
		/// zeros to the field width, plus one extra zero. Even a full-width value therefore ends in
		/// a zero byte.
		/// </summary>
		public override void ToBinary(BinaryWriter writer)
		{
			writer.Write((byte)this._MappingType);
			writer.Write((byte)this._MobileAppSupervisionType);
			// Encoding.ASCII turns any character above 127 into '?', so a value containing 'é' is
			// stored with a '?' byte and does not read back as written.
			byte[] mobileappsupervisionaddress = System.Text.Encoding.ASCII.GetBytes(_MobileAppSupervisionAddress);
			// Copies at most 254 bytes. For "host" (4 bytes) the loop writes 4 text bytes and 250
			// zeros; longer input is cut at byte 254.
			for (int i = 0; i < 254; i++)
			{
				if (i < mobileappsupervisionaddress.Length)
				{
					writer.Write(mobileappsupervisionaddress[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			// The port sits between the address and login fields, so moving it would shift every
			// later offset that FromBinary depends on.
			writer.Write(this._MobileAppSupervisionPort);
			byte[] mobileappsupervisionlogin = System.Text.Encoding.ASCII.GetBytes(_MobileAppSupervisionLogin);
			// Login and password use a 32-byte window, so each occupies 33 bytes including its
			// terminator.
			for (int i = 0; i < 32; i++)
			{
				if (i < mobileappsupervisionlogin.Length)
				{
					writer.Write(mobileappsupervisionlogin[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			byte[] mobileappsupervisionpassword = System.Text.Encoding.ASCII.GetBytes(_MobileAppSupervisionPassword);
			for (int i = 0; i < 32; i++)
			{
				if (i < mobileappsupervisionpassword.Length)
				{
					writer.Write(mobileappsupervisionpassword[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			// The five email fields follow back to back in slot order, each using the same
			// 254-byte window as the address.
			byte[] mobileappreachbackemail0 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackEmail0);
			for (int i = 0; i < 254; i++)
			{
				if (i < mobileappreachbackemail0.Length)
				{
					writer.Write(mobileappreachbackemail0[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			byte[] mobileappreachbackemail1 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackEmail1);
			for (int i = 0; i < 254; i++)
			{
				if (i < mobileappreachbackemail1.Length)
				{
					writer.Write(mobileappreachbackemail1[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			byte[] mobileappreachbackemail2 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackEmail2);
			for (int i = 0; i < 254; i++)
			{
				if (i < mobileappreachbackemail2.Length)
				{
					writer.Write(mobileappreachbackemail2[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			byte[] mobileappreachbackemail3 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackEmail3);
			for (int i = 0; i < 254; i++)
			{
				if (i < mobileappreachbackemail3.Length)
				{
					writer.Write(mobileappreachbackemail3[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			byte[] mobileappreachbackemail4 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackEmail4);
			for (int i = 0; i < 254; i++)
			{
				if (i < mobileappreachbackemail4.Length)
				{
					writer.Write(mobileappreachbackemail4[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			// The five phone fields follow the emails, each with the 32-byte window used for the
			// login.
			byte[] mobileappreachbackphone0 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackPhone0);
			for (int i = 0; i < 32; i++)
			{
				if (i < mobileappreachbackphone0.Length)
				{
					writer.Write(mobileappreachbackphone0[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			byte[] mobileappreachbackphone1 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackPhone1);
			for (int i = 0; i < 32; i++)
			{
				if (i < mobileappreachbackphone1.Length)
				{
					writer.Write(mobileappreachbackphone1[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			byte[] mobileappreachbackphone2 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackPhone2);
			for (int i = 0; i < 32; i++)
			{
				if (i < mobileappreachbackphone2.Length)
				{
					writer.Write(mobileappreachbackphone2[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			byte[] mobileappreachbackphone3 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackPhone3);
			for (int i = 0; i < 32; i++)
			{
				if (i < mobileappreachbackphone3.Length)
				{
					writer.Write(mobileappreachbackphone3[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			byte[] mobileappreachbackphone4 = System.Text.Encoding.ASCII.GetBytes(_MobileAppReachbackPhone4);
			for (int i = 0; i < 32; i++)
			{
				if (i < mobileappreachbackphone4.Length)
				{
					writer.Write(mobileappreachbackphone4[i]);
				}
				else
				{
					writer.Write((byte)0);
				}
			}
			writer.Write((byte)0); // zero byte for end of string
			// The flag is the final byte of the record.
			writer.Write(this._MobileAppReachbackUseRadResponder);
		}

		/// <summary>
		/// Reads back the layout ToBinary writes, in the same order, and fills the backing fields
		/// without raising PropertyChanged. Each string is taken up to its first zero byte within
		/// the field width, or the whole width when no zero appears. The trailing terminator byte
		/// is consumed but never examined.
		/// </summary>
		public override void FromBinary(BinaryReader reader)
		{
			// The byte is cast straight to the enum, so a value with no named member is still
			// stored as is.
			this._MappingType = (UserAreaMappingType)reader.ReadByte();
			this._MobileAppSupervisionType = (MobileAppSupervisionType)reader.ReadByte();
			// Reads the full 255 bytes even when the text is short, so the stream position lands
			// exactly on the port.
			byte[] mobileappsupervisionaddress = reader.ReadBytes(255);
			int mobileappsupervisionaddress_len;
        	// Scans only the first 254 bytes. For the bytes 'a', 'b', 0, … the loop stops at index
        	// 2 and the string is "ab". With no zero in the window, the length ends at 254.
        	for (mobileappsupervisionaddress_len = 0; mobileappsupervisionaddress_len < 254; mobileappsupervisionaddress_len++)
        	{
				if (mobileappsupervisionaddress[mobileappsupervisionaddress_len] == 0)
				{
					break;
				}
			}
			// Text after an embedded zero is dropped, so a value that contained a NUL character
			// reads back shorter than it was written.
			_MobileAppSupervisionAddress = System.Text.Encoding.ASCII.GetString(mobileappsupervisionaddress, 0, mobileappsupervisionaddress_len);
			// ReadUInt16 consumes the two little-endian port bytes that ToBinary wrote.
			this._MobileAppSupervisionPort = reader.ReadUInt16();
			// Reads 33 bytes: the 32-byte text window plus the terminator.
			byte[] mobileappsupervisionlogin = reader.ReadBytes(33);
			int mobileappsupervisionlogin_len;
        	for (mobileappsupervisionlogin_len = 0; mobileappsupervisionlogin_len < 32; mobileappsupervisionlogin_len++)
        	{
				if (mobileappsupervisionlogin[mobileappsupervisionlogin_len] == 0)
				{
					break;
				}
			}
			_MobileAppSupervisionLogin = System.Text.Encoding.ASCII.GetString(mobileappsupervisionlogin, 0, mobileappsupervisionlogin_len);
			byte[] mobileappsupervisionpassword = reader.ReadBytes(33);
			int mobileappsupervisionpassword_len;
        	for (mobileappsupervisionpassword_len = 0; mobileappsupervisionpassword_len < 32; mobileappsupervisionpassword_len++)
        	{
				if (mobileappsupervisionpassword[mobileappsupervisionpassword_len] == 0)
				{
					break;
				}
			}
			_MobileAppSupervisionPassword = System.Text.Encoding.ASCII.GetString(mobileappsupervisionpassword, 0, mobileappsupervisionpassword_len);
			// The email fields are read in slot order 0 to 4, each as 255 bytes scanned over their
			// first 254.
			byte[] mobileappreachbackemail0 = reader.ReadBytes(255);
			int mobileappreachbackemail0_len;
        	for (mobileappreachbackemail0_len = 0; mobileappreachbackemail0_len < 254; mobileappreachbackemail0_len++)
        	{
				if (mobileappreachbackemail0[mobileappreachbackemail0_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackEmail0 = System.Text.Encoding.ASCII.GetString(mobileappreachbackemail0, 0, mobileappreachbackemail0_len);
			byte[] mobileappreachbackemail1 = reader.ReadBytes(255);
			int mobileappreachbackemail1_len;
        	for (mobileappreachbackemail1_len = 0; mobileappreachbackemail1_len < 254; mobileappreachbackemail1_len++)
        	{
				if (mobileappreachbackemail1[mobileappreachbackemail1_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackEmail1 = System.Text.Encoding.ASCII.GetString(mobileappreachbackemail1, 0, mobileappreachbackemail1_len);
			byte[] mobileappreachbackemail2 = reader.ReadBytes(255);
			int mobileappreachbackemail2_len;
        	for (mobileappreachbackemail2_len = 0; mobileappreachbackemail2_len < 254; mobileappreachbackemail2_len++)
        	{
				if (mobileappreachbackemail2[mobileappreachbackemail2_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackEmail2 = System.Text.Encoding.ASCII.GetString(mobileappreachbackemail2, 0, mobileappreachbackemail2_len);
			byte[] mobileappreachbackemail3 = reader.ReadBytes(255);
			int mobileappreachbackemail3_len;
        	for (mobileappreachbackemail3_len = 0; mobileappreachbackemail3_len < 254; mobileappreachbackemail3_len++)
        	{
				if (mobileappreachbackemail3[mobileappreachbackemail3_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackEmail3 = System.Text.Encoding.ASCII.GetString(mobileappreachbackemail3, 0, mobileappreachbackemail3_len);
			byte[] mobileappreachbackemail4 = reader.ReadBytes(255);
			int mobileappreachbackemail4_len;
        	for (mobileappreachbackemail4_len = 0; mobileappreachbackemail4_len < 254; mobileappreachbackemail4_len++)
        	{
				if (mobileappreachbackemail4[mobileappreachbackemail4_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackEmail4 = System.Text.Encoding.ASCII.GetString(mobileappreachbackemail4, 0, mobileappreachbackemail4_len);
			// The phone fields are read in slot order 0 to 4, each as 33 bytes scanned over their
			// first 32.
			byte[] mobileappreachbackphone0 = reader.ReadBytes(33);
			int mobileappreachbackphone0_len;
        	for (mobileappreachbackphone0_len = 0; mobileappreachbackphone0_len < 32; mobileappreachbackphone0_len++)
        	{
				if (mobileappreachbackphone0[mobileappreachbackphone0_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackPhone0 = System.Text.Encoding.ASCII.GetString(mobileappreachbackphone0, 0, mobileappreachbackphone0_len);
			byte[] mobileappreachbackphone1 = reader.ReadBytes(33);
			int mobileappreachbackphone1_len;
        	for (mobileappreachbackphone1_len = 0; mobileappreachbackphone1_len < 32; mobileappreachbackphone1_len++)
        	{
				if (mobileappreachbackphone1[mobileappreachbackphone1_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackPhone1 = System.Text.Encoding.ASCII.GetString(mobileappreachbackphone1, 0, mobileappreachbackphone1_len);
			byte[] mobileappreachbackphone2 = reader.ReadBytes(33);
			int mobileappreachbackphone2_len;
        	for (mobileappreachbackphone2_len = 0; mobileappreachbackphone2_len < 32; mobileappreachbackphone2_len++)
        	{
				if (mobileappreachbackphone2[mobileappreachbackphone2_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackPhone2 = System.Text.Encoding.ASCII.GetString(mobileappreachbackphone2, 0, mobileappreachbackphone2_len);
			byte[] mobileappreachbackphone3 = reader.ReadBytes(33);
			int mobileappreachbackphone3_len;
        	for (mobileappreachbackphone3_len = 0; mobileappreachbackphone3_len < 32; mobileappreachbackphone3_len++)
        	{
				if (mobileappreachbackphone3[mobileappreachbackphone3_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackPhone3 = System.Text.Encoding.ASCII.GetString(mobileappreachbackphone3, 0, mobileappreachbackphone3_len);
			byte[] mobileappreachbackphone4 = reader.ReadBytes(33);
			int mobileappreachbackphone4_len;
        	for (mobileappreachbackphone4_len = 0; mobileappreachbackphone4_len < 32; mobileappreachbackphone4_len++)
        	{
				if (mobileappreachbackphone4[mobileappreachbackphone4_len] == 0)
				{
					break;
				}
			}
			_MobileAppReachbackPhone4 = System.Text.Encoding.ASCII.GetString(mobileappreachbackphone4, 0, mobileappreachbackphone4_len);
			// The flag is the last byte read, matching the last byte written.
			this._MobileAppReachbackUseRadResponder = reader.ReadBoolean();
		}

		/// <summary>
		/// Writes one UserAreaSettings element with a child element per field, in the order FromXml
		/// reads them. Enums are written by member name, and the port and flag use invariant
		/// culture so the text does not depend on the machine's locale. Strings are written in
		/// full, without the binary length limits.
		/// </summary>
		public override void ToXml(XmlWriter writer)
		{
			writer.WriteStartElement("UserAreaSettings");
writer.WriteElementString("MappingType", this._MappingType.ToString());
			writer.WriteElementString("MobileAppSupervisionType", this._MobileAppSupervisionType.ToString());
			writer.WriteElementString("MobileAppSupervisionAddress", this._MobileAppSupervisionAddress.ToString());
			// With invariant culture, a port of 443 becomes "443" on every machine.
			writer.WriteElementString("MobileAppSupervisionPort", this._MobileAppSupervisionPort.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
			writer.WriteElementString("MobileAppSupervisionLogin", this._MobileAppSupervisionLogin.ToString());
			writer.WriteElementString("MobileAppSupervisionPassword", this._MobileAppSupervisionPassword.ToString());
			writer.WriteElementString("MobileAppReachbackEmail0", this._MobileAppReachbackEmail0.ToString());
			writer.WriteElementString("MobileAppReachbackEmail1", this._MobileAppReachbackEmail1.ToString());
			writer.WriteElementString("MobileAppReachbackEmail2", this._MobileAppReachbackEmail2.ToString());
			writer.WriteElementString("MobileAppReachbackEmail3", this._MobileAppReachbackEmail3.ToString());
			writer.WriteElementString("MobileAppReachbackEmail4", this._MobileAppReachbackEmail4.ToString());
			writer.WriteElementString("MobileAppReachbackPhone0", this._MobileAppReachbackPhone0.ToString());
			writer.WriteElementString("MobileAppReachbackPhone1", this._MobileAppReachbackPhone1.ToString());
			writer.WriteElementString("MobileAppReachbackPhone2", this._MobileAppReachbackPhone2.ToString());
			writer.WriteElementString("MobileAppReachbackPhone3", this._MobileAppReachbackPhone3.ToString());
			writer.WriteElementString("MobileAppReachbackPhone4", this._MobileAppReachbackPhone4.ToString());
			// Produces "True" or "False", which FromXml accepts because its comparison ignores
			// case.
			writer.WriteElementString("MobileAppReachbackUseRadResponder", this._MobileAppReachbackUseRadResponder.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Expects the children in exactly the order ToXml writes them. Each
		/// ReadElementContentAsString call checks the element name and throws XmlException if the
		/// next element differs, so a missing or reordered field fails the read. Fields assigned
		/// before the failure keep their new values.
		/// </summary>
		public override void FromXml(XmlReader reader)
		{
			reader.ReadStartElement("UserAreaSettings");
			// Enum.Parse here is case-sensitive and also accepts numeric text such as "0". An
			// unrecognised name throws ArgumentException.
			this._MappingType = (UserAreaMappingType)Enum.Parse(typeof(UserAreaMappingType),reader.ReadElementContentAsString("MappingType", ""));
			this._MobileAppSupervisionType = (MobileAppSupervisionType)Enum.Parse(typeof(MobileAppSupervisionType),reader.ReadElementContentAsString("MobileAppSupervisionType", ""));
			this._MobileAppSupervisionAddress = reader.ReadElementContentAsString("MobileAppSupervisionAddress", "");
			// ushort.Parse throws for text outside 0 to 65535; for example, "70000" raises
			// OverflowException.
			this._MobileAppSupervisionPort = ushort.Parse(reader.ReadElementContentAsString("MobileAppSupervisionPort", ""), global::System.Globalization.CultureInfo.InvariantCulture);
			// No length limit applies on read, so a login longer than 32 characters loads from XML
			// but would be truncated by a later ToBinary.
			this._MobileAppSupervisionLogin = reader.ReadElementContentAsString("MobileAppSupervisionLogin", "");
			this._MobileAppSupervisionPassword = reader.ReadElementContentAsString("MobileAppSupervisionPassword", "");
			this._MobileAppReachbackEmail0 = reader.ReadElementContentAsString("MobileAppReachbackEmail0", "");
			this._MobileAppReachbackEmail1 = reader.ReadElementContentAsString("MobileAppReachbackEmail1", "");
			this._MobileAppReachbackEmail2 = reader.ReadElementContentAsString("MobileAppReachbackEmail2", "");
			this._MobileAppReachbackEmail3 = reader.ReadElementContentAsString("MobileAppReachbackEmail3", "");
			this._MobileAppReachbackEmail4 = reader.ReadElementContentAsString("MobileAppReachbackEmail4", "");
			this._MobileAppReachbackPhone0 = reader.ReadElementContentAsString("MobileAppReachbackPhone0", "");
			this._MobileAppReachbackPhone1 = reader.ReadElementContentAsString("MobileAppReachbackPhone1", "");
			this._MobileAppReachbackPhone2 = reader.ReadElementContentAsString("MobileAppReachbackPhone2", "");
			this._MobileAppReachbackPhone3 = reader.ReadElementContentAsString("MobileAppReachbackPhone3", "");
			this._MobileAppReachbackPhone4 = reader.ReadElementContentAsString("MobileAppReachbackPhone4", "");
			// Only the text "true", in any letter case, gives true. "1", an empty element or any
			// other text gives false rather than an error.
			this._MobileAppReachbackUseRadResponder = string.Equals(reader.ReadElementContentAsString("MobileAppReachbackUseRadResponder", ""), "true", StringComparison.OrdinalIgnoreCase);
			// Consumes the closing tag, leaving the reader positioned after this element for the
			// caller.
			reader.ReadEndElement();
		}

		/// <summary>
		/// Reports null to callers rather than a byte count.
		/// </summary>
		public override uint? GetBinaryByteSize()
		{
			return null;
		}

		/// <summary>
		/// Overrides the base class event. It is raised only from OnPropertyChanged, and so only by
		/// property setters.
		/// </summary>
		public override event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
		{
			// Copies the delegate to a local first, so a handler removed on another thread between
			// the null check and the call cannot cause a NullReferenceException.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				// The sender is this instance, and the argument carries the property name exactly
				// as the setter passed it.
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
