/*
 * Abstract custom-message frame holding a byte payload, bitmap, enable and wide-character flags
 * and a reserved word, each backed by a version-specific subclass. Callers obtain an instance
 * through Create with the device version and then work only through these abstract properties.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// This frame contains data about custom message
    /// </summary>
    public abstract class CustomMessage : ProtocolData
    {
        /// <summary>
        /// This parameter is the preferred method to read and write custom message
        /// data uniquely
        /// </summary>
        public abstract byte[] Buffer { get; set; }

        /// <summary>
        /// This parameter is used to decode message if it is a bitmap.
        /// 0 = Message is not a bitmap
        /// 1 = Message is a bitmap
        /// </summary>
        public abstract bool IsBitmap { get; set; }

        /// <summary>
        /// This parameter is used to enable writing of custom message.
        /// 0 = Disable
        /// 1 = Enable
        /// </summary>
        public abstract bool IsEnabled { get; set; }

        /// <summary>
        /// This parameter is used to decode message wide characters.
        /// 0 = normal char
        /// 1 = wide char
        /// </summary>
        public abstract bool IsWideCharacters { get; set; }

        /// <summary>
        /// May be used to store CustomMessage activation signal (LCD display, visual, Audio alarm)
        /// </summary>
        public abstract uint Reserved { get; set; }

        /// <summary>
        /// Creates the <see cref="CustomMessage" /> according to the specified version
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static CustomMessage Create(Version version)
        {
            if (version < new Version(1, 3, 0, 6)) return new CustomMessage_1_0_0_0();
            if (version < new Version(Byte.MaxValue, Byte.MaxValue, Byte.MaxValue, Byte.MaxValue)) return new CustomMessage_1_3_0_6();

            return null;
        }
    }
}
