namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// Tells the user that the selected device's serial number is not registered with RadResponder;
    /// OK closes it.
    /// </summary>
    public class RadResponderRegistrationDialogVM : AlertDialogVM
    {
        public RadResponderRegistrationDialogVM()
            : base("RadResponderRegistration", "RadResponderRegistration", DeviceManager.Instance.SelectedDevice?.SerialNumber)
        {
        }
    }
}
