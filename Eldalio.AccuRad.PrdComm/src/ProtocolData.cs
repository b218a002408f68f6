/*
 * Abstract base for protocol messages: subclasses supply binary and XML serialization, change
 * notification, and a nullable binary byte size that Service.Send checks responses against.
 */
using System.ComponentModel;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
	public abstract class ProtocolData : INotifyPropertyChanged, IProtocolData
	{
		public abstract event PropertyChangedEventHandler PropertyChanged;

		public abstract void FromBinary(BinaryReader reader);

		public abstract void FromXml(XmlReader reader);

		public abstract uint? GetBinaryByteSize();

		public abstract void ToBinary(BinaryWriter writer);

		public abstract void ToXml(XmlWriter writer);
	}
}
