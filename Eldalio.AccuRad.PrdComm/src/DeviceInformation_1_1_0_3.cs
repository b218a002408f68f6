using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Device information as firmware 1.1.0.3 and later sends it. Nothing in the code shows how
    /// this layout differs from DeviceInformation_1_0_0_0, so it keeps that layout and its
    /// serialization; the class gives ReadDeviceInformationResponse_1_1_0_3 and
    /// DeviceInformation.Create their own type, where a changed layout would go.
    /// </summary>
    public class DeviceInformation_1_1_0_3 : DeviceInformation_1_0_0_0
    {
    }
}
