/*
 * Pairs a device key with a PIN code as a plain settable data holder; LocalSettings keeps an array
 * of these pairs.
 */
namespace Eldalio.AccuRad.ManagementCenter.Client
{
    public class DevicePinCode
    {
        #region Constructors

        public DevicePinCode()
        {
        }

        #endregion

        #region Public properties

        public string DeviceKey { get; set; }
        public string PinCode { get; set; }

        #endregion
    }
}
