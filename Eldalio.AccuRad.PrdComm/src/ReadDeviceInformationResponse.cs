/*
 * Defines the shared shape of device-information read responses, and Create picks the concrete
 * class that matches a given version.
 */
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm
{
    using System;
    
    public abstract class ReadDeviceInformationResponse : ProtocolData
    {
        public abstract CommandId Id
        {
            get;
            set;
        }

        public abstract bool IsDefault
        {
            get;
            set;
        }

        public abstract ushort Version
        {
            get;
            set;
        }

        public abstract DeviceInformation DataBase
        {
            get;
            set;
        }

        public static ReadDeviceInformationResponse Create(Version version)
        {
            if (version < new Version(1, 1, 0, 3))
            {
                return new ReadDeviceInformationResponse_1_0_0_0();
            }
            if (version < new Version(255, 255, 255, 255))
            {
                return new ReadDeviceInformationResponse_1_1_0_3();
            }
            return
                null;
        }
    }
}
