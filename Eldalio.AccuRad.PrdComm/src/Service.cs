/*
 * Sends a request message to a Device and decodes the reply into a caller-supplied response
 * object. The request is serialized to bytes and sent; the reply is checked for a matching id and,
 * when the response declares a size, an exact length, and only then parsed.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.PrdComm
{
	public abstract class Service
	{
		protected readonly Device _device;
		public abstract Version Version { get; }

		protected Service(Device device)
		{
			_device = device;
		}

		protected async Task<TResponse> Send<TRequest, TResponse>(TRequest request, TResponse response)
			where TRequest : IProtocolData
			where TResponse : IProtocolData
		{
			byte[] requestBytes;

			using (MemoryStream memStream = new MemoryStream(4096))
			using (BinaryWriter writer = new BinaryWriter(memStream))
			{
				request.ToBinary(writer);
				writer.Flush();
				requestBytes = memStream.ToArray();

			}
			byte[] responseBytes = await _device.Send(requestBytes);

			// The id is the first two bytes read little-endian with the top bit masked off: bytes
			// 0x34, 0x92 give 0x9234 & 0x7fff = 0x1234.
			var requestId = (requestBytes[0] + (requestBytes[1] << 8)) & 0x7fff;
			var responseId = (responseBytes[0] + (responseBytes[1] << 8)) & 0x7fff;

			if (requestId != responseId)
				throw new Exception(string.Format("{0}: invalid response id, expecting {1}, got {2}", request.GetType().Name, requestId, responseId));

			var responseSize = response.GetBinaryByteSize();

			// A null size skips the length check.
			if (responseSize != null && responseBytes.Length != response.GetBinaryByteSize())
				throw new Exception(string.Format("{0}: frame size mismatch, expecting {1} bytes, got {2}", request.GetType().Name, response.GetBinaryByteSize(), responseBytes.Length));

			using (MemoryStream memStream = new MemoryStream(responseBytes))
			using (BinaryReader reader = new BinaryReader(memStream))
				response.FromBinary(reader);

			return response;
		}
	}
}
