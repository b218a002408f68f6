/*
 * Provides the view model for a settings page that edits a selected device's configuration and
 * moves it between the device, the editable property list and XML profile files. While the page is
 * loaded it listens to the device manager, and each time a device is selected it verifies the PIN
 * code and reads the settings. Reading fills a SettingsPropertySet from settings blocks, five
 * custom alarm messages and a 2000-byte user area that may hold compressed JSON. Saving reverses
 * this path. The shared _propertySet, the loading state and IsPinCodeVerified decide which of the
 * four navigation actions are enabled, and whether closing the page asks for confirmation.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.Utils.RadResponder;
using Eldalio.AccuRad.PrdComm;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Linq;
using _Resources_ = Eldalio.AccuRad.ManagementCenter.Client.Properties.Resources;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// Base-class members used here (BeginLoading, EndLoading, IsLoading, Loaded, Unloaded,
    /// UpdateActions, CanClose) are the hooks through which the navigation host drives this page.
    /// </summary>
    public class SettingsVM : NavigationViewModel
    {
        /// <summary>
        /// Copy of the property set's list, replaced as a whole on each load from the device; file
        /// loads change values inside it but keep the same list.
        /// </summary>
        IReadOnlyList<Property> _properties;
        public IReadOnlyList<Property> Properties
        {
            get { return _properties; }
            private set
            {
                if (_properties != value)
                {
                    _properties = value;
                    // Subgroups is computed from Properties, so it is announced as changed here as
                    // well, or bound views would keep showing the old groups.
                    RaisePropertyChanged(nameof(Properties));
                    RaisePropertyChanged(nameof(Subgroups));
                }
            }
        }

        /// <summary>
        /// Builds one PropertySubgroupVM each time the subgroup changes between neighbouring
        /// properties, so it relies on properties of one subgroup being contiguous: subgroups A, A,
        /// B, A give three view models (A, B, A). Each view model gets the whole list plus its
        /// group and subgroup. It yields nothing while Properties is null and is rebuilt on every
        /// enumeration.
        /// </summary>
        public IEnumerable<PropertySubgroupVM> Subgroups
        {
            get
            {
                if (Properties != null)
                {
                    PropertySubgroup currentSubgroup = null;
                    foreach (Property property in Properties)
                    {
                        if (property.Subgroup != currentSubgroup)
                        {
                            currentSubgroup = property.Subgroup;
                            yield return new PropertySubgroupVM(_properties, property.Group, currentSubgroup);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set by each PIN verification, both on success and on failure, and read by UpdateActions.
        /// </summary>
        bool _isPinCodeVerified;

        public bool IsPinCodeVerified
        {
            get { return _isPinCodeVerified; }
            set
            {
                if (_isPinCodeVerified != value)
                {
                    _isPinCodeVerified = value;
                    RaisePropertyChanged(nameof(IsPinCodeVerified));
                    // Every action depends on this flag, so the enabled state is recomputed right
                    // away.
                    UpdateActions();
                }
            }
        }

        /// <summary>
        /// The four toolbar actions are built once in the constructor and returned in a fixed order
        /// by Actions; only their IsEnabled values change afterwards.
        /// </summary>
        readonly NavigationAction _loadFromDevice;
        readonly NavigationAction _saveToDevice;
        readonly NavigationAction _loadFromFile;
        readonly NavigationAction _saveToFile;

        public SettingsVM()
            : base(new SettingsView())
        {
            // Each action gets its method name as identifier, two icon code strings and the
            // handler it runs.
            _loadFromDevice = new NavigationAction(nameof(LoadFromDevice), "f3cd", "f0da", LoadFromDevice);
            _saveToDevice = new NavigationAction(nameof(SaveToDevice), "f3cd", "f0d9", SaveToDevice);
            _loadFromFile = new NavigationAction(nameof(LoadFromFile), "f15b", "f0da", LoadFromFile);
            _saveToFile = new NavigationAction(nameof(SaveToFile), "f15b", "f0d9", SaveToFile);
        }

        /// <summary>
        /// Must pair with Loaded: the DeviceManager singleton keeps a reference to this handler, so
        /// without this it would keep the page alive and keep triggering device reads after the
        /// page is gone.
        /// </summary>
        protected override void Unloaded()
        {
            DeviceManager.Instance.PropertyChanged -= OnDeviceManagerChanged;
        }

        /// <summary>
        /// The status is updated right after subscribing, so a device that was already selected is
        /// handled without waiting for a change event.
        /// </summary>
        protected override void Loaded()
        {
            DeviceManager.Instance.PropertyChanged += OnDeviceManagerChanged;
            UpdateDeviceStatus();
        }

        void OnDeviceManagerChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the selected device triggers a PIN check and reload; other device
            // manager properties are ignored.
            if (e.PropertyName == nameof(DeviceManager.SelectedDevice))
            {
                UpdateDeviceStatus();
            }
        }

        /// <summary>
        /// With no device the page is held in a loading state under the NoDevice message. With a
        /// device that state is ended and the PIN check starts; its task is not awaited, so this
        /// method returns before the load ends.
        /// </summary>
        void UpdateDeviceStatus()
        {
            DeviceVM device = DeviceManager.Instance.SelectedDevice;
            if (device != null)
            {
                EndLoading();
                VerifyPinCodeAndLoadFromDevice();
            }
            else
            {
                BeginLoading(nameof(_Resources_.NoDevice));
            }
        }

        /// <summary>
        /// A new RelayCommand is created on every read of this property.
        /// </summary>
        public ICommand VerifyPinCodeAndLoadFromDeviceCommand
        {
            get { return new RelayCommand(async () => await VerifyPinCodeAndLoadFromDevice()); }
        }

        /// <summary>
        /// Only a successful PIN check leads to a read from the device; a failed one clears the
        /// flag, which disables every action through UpdateActions.
        /// </summary>
        private async Task VerifyPinCodeAndLoadFromDevice()
        {
            if (await DeviceManager.Instance.VerifyPinCode())
            {
                IsPinCodeVerified = true;
                await LoadFromDevice();
            }
            else
            {
                IsPinCodeVerified = false;
            }
        }

        public static async Task<string> ReadCustomMessage(PrdService service, CustomMessageType type)
        {
            // The request type is chosen by Create from the service version, so the matching
            // response class comes back.
            ReadCustomMessageRequest request = ReadCustomMessageRequest.Create(service.Version);
            request.Type = type;
            var response = await service.ReadCustomMessage(request);

            if (response is ReadCustomMessageResponse_1_0_0_0)
            {
                var message = (ReadCustomMessageResponse_1_0_0_0)response;
                // The decoded length is the index of the first zero byte: for a buffer starting
                // 'O','K',0 the length is 2 and the text is "OK".
                int length = message.Message.Buffer.IndexOf(new byte[] { 0 });
                if (length == -1)
                {
                    length = 40;
                }
                return Encoding.UTF8.GetString(message.Message.Buffer, 0, length);
            }
            else if (response is ReadCustomMessageResponse_1_0_0_5 || response is ReadCustomMessageResponse_1_3_0_6)
            {
                // The two newer versions share the decoding below; this part only rules out bitmap
                // and disabled messages, which have no text to show.
                if (response is ReadCustomMessageResponse_1_0_0_5)
                {
                    var message = (ReadCustomMessageResponse_1_0_0_5)response;
                    if (message.Message.IsBitmap || !message.Message.IsEnabled)
                    {
                        return string.Empty;
                    }
                }
                else if (response is ReadCustomMessageResponse_1_3_0_6)
                {
                    var message = (ReadCustomMessageResponse_1_3_0_6)response;
                    if (message.Message.IsBitmap || !message.Message.IsEnabled)
                    {
                        return string.Empty;
                    }
                }


                if (response.MessageBase.IsWideCharacters)
                {
                    // Wide text is cut at the first 0,0 byte pair, which is found with
                    // BytesHelper.IndexOf using 2 as its first argument.
                    int length = BytesHelper.IndexOf(2, response.MessageBase.Buffer, new byte[] { 0, 0 });
                    if (length == -1)
                    {
                        length = 40;
                    }
                    // Encoding.Unicode is UTF-16 little-endian, two bytes per character, so a
                    // 40-byte buffer with no terminator holds up to 20 characters.
                    return Encoding.Unicode.GetString(response.MessageBase.Buffer, 0, length);
                }
                else
                {
                    int length = response.MessageBase.Buffer.IndexOf(new byte[] { 0 });
                    if (length == -1)
                    {
                        length = 40;
                    }
                    return Encoding.UTF8.GetString(response.MessageBase.Buffer, 0, length);
                }
            }
            else
            {
                throw new Exception("unknown response version from custom message ");
            }
        }
        public static async Task<bool> SaveCustomMessage(PrdService service, CustomMessageType type, string message)
        {
            WriteCustomMessageRequest request = WriteCustomMessageRequest.Create(service.Version);
            request.Type = type;
            if (!string.IsNullOrWhiteSpace(message))
            {
                request.MessageBase.IsEnabled = true;
                if (!(request is WriteCustomMessageRequest_1_0_0_0) && !(request is WriteCustomMessageRequest_1_0_0_5))
                {
                    if (request is WriteCustomMessageRequest_1_3_0_6)
                    {
                        ((WriteCustomMessageRequest_1_3_0_6)request).Message.IsRightToLeft = StringHelper.IsWriteToLeftString(message);
                    }
                    else
                    {
                        throw new Exception("version not implemented");
                    }
                }

                // If StringHelper.HasWideCharacters finds such characters, the text is stored as
                // UTF-16 and flagged, so ReadCustomMessage decodes it with the same encoding.
                if (StringHelper.HasWideCharacters(message))
                {
                    request.MessageBase.IsWideCharacters = true;
                    var buffer = Encoding.Unicode.GetBytes(message);
                    BytesHelper.Copy(buffer, request.MessageBase.Buffer);
                    // Terminators are added only while they fit within 40 bytes: a 38-byte
                    // encoding (19 UTF-16 characters) gets zeros at indexes 38 and 39, while a
                    // 40-byte one gets none and the reader falls back to its 40-byte length.
                    if (buffer.Length <= 38)
                    {
                        request.MessageBase.Buffer[buffer.Length] = 0;
                        request.MessageBase.Buffer[buffer.Length + 1] = 0;
                    }
                }
                else
                {
                    var buffer = Encoding.UTF8.GetBytes(message);
                    BytesHelper.Copy(buffer, request.MessageBase.Buffer);
                    // Same rule with a single zero byte: 39 UTF-8 bytes get a terminator at index
                    // 39, and 40 bytes are read back with the fallback length.
                    if (buffer.Length <= 39)
                    {
                        request.MessageBase.Buffer[buffer.Length] = 0;
                    }
                }
            }

            var response = await service.WriteCustomMessage(request);
            return !response.Acknowledge.HasError;
        }

        /// <summary>
        /// Shows the edited text of one alarm message on the device for five seconds, and then
        /// restores the device's own message. The text comes from the property set, not from the
        /// device, so the user can preview a message without saving. A property with an error stops
        /// the method before anything is sent to the device.
        /// </summary>
        async Task ShowCustomMessage(CustomMessageType type)
        {
            try
            {
                AsciiZStringProperty property = null;
                // One request object serves both phases: it is sent once with remote control and
                // the chosen activation flag on, then again in the finally block with remote
                // control off.
                WriteRemoteControlRequest remoteControl = new WriteRemoteControlRequest();
                remoteControl.Data.EnableRemoteControl = true;

                switch (type)
                {
                    case CustomMessageType.LowAlarm:
                        property = _propertySet.LowAlarmCustomMessage;
                        remoteControl.Data.ActivateLowAlarmMessage = true;
                        break;
                    case CustomMessageType.HighAlarm:
                        property = _propertySet.HighAlarmCustomMessage;
                        remoteControl.Data.ActivateHighAlarmMessage = true;
                        break;
                    case CustomMessageType.Danger:
                        property = _propertySet.DangerCustomMessage;
                        remoteControl.Data.ActivateDangerMessage = true;
                        break;
                    case CustomMessageType.DoseHighAlarm:
                        property = _propertySet.DoseHighAlarmCustomMessage;
                        remoteControl.Data.ActivateDoseHighAlarmMessage = true;
                        break;
                    case CustomMessageType.DoseDanger:
                        property = _propertySet.DoseDangerCustomMessage;
                        remoteControl.Data.ActivateDoseDangerMessage = true;
                        break;
                }
                // An invalid value is never written to the device, not even for a preview; the
                // outer finally still ends the loading state.
                if (property.HasError)
                {
                    return;
                }

                BeginLoading(nameof(_Resources_.DisplayingMessage));

                DeviceVM device = DeviceManager.Instance.SelectedDevice;
                PrdService service = device.CreateService();

                // Four identical short presses of the cancel button are sent, one after the other,
                // before the message is changed.
                WriteScreenCaptureCommandRequest command = new WriteScreenCaptureCommandRequest();
                command.Data.CancelButtonAction = ScreenCaptureCommandAction.ShortPress;
                await service.WriteScreenCaptureCommand(command);
                await service.WriteScreenCaptureCommand(command);
                await service.WriteScreenCaptureCommand(command);
                await service.WriteScreenCaptureCommand(command);

                // The current device text is read before the preview overwrites it, so the inner
                // finally can write it back.
                string oldMessage = await ReadCustomMessage(service, type);
                try
                {
                    await SaveCustomMessage(service, type, property.Value);
                    await service.WriteRemoteControl(remoteControl);

                    // The message stays displayed for 5 × 1000 ms, that is five seconds.
                    await Task.Delay(5 * 1000);
                }
                finally
                {
                    // Runs even when the save or the remote-control write throws, so the device
                    // always receives the remote-control-off request and the old message again; an
                    // exception raised before this point still propagates after these writes.
                    remoteControl.Data.EnableRemoteControl = false;
                    await service.WriteRemoteControl(remoteControl);

                    await SaveCustomMessage(service, type, oldMessage);
                }
            }
            finally
            {
                EndLoading();
            }
        }

        /// <summary>
        /// Reads a full Settings structure, created for the device's firmware version, over one
        /// service connection: the seven settings blocks first and then the five custom messages,
        /// each call awaited in turn. Both loading and saving use it, and saving does so to start
        /// from the device's current contents.
        /// </summary>
        private static async Task<Settings> ReadSettingsFromDevice(DeviceVM device)
        {
            PrdService service = device.CreateService();
            Settings settings = Settings.Create(device.Device.FirmwareVersion);
            settings.BehaviorBase = await service.ReadBehaviorSettings();
            settings.LowRangeAlgorithmBase = await service.ReadLowRangeAlgorithmSettings();
            settings.HighRangeAlgorithmBase = await service.ReadHighRangeAlgorithmSettings();
            settings.OperationalThresholds = await service.ReadOperationalThresholdsSettings();
            settings.HmiBase = await service.ReadHmiSettings();
            settings.MiscellaneousInternal = await service.ReadMiscellaneousInternalSettings();
            settings.Logs = await service.ReadLogsSettings();
            settings.LowAlarmCustomMessage = await ReadCustomMessage(service, CustomMessageType.LowAlarm);
            settings.HighAlarmCustomMessage = await ReadCustomMessage(service, CustomMessageType.HighAlarm);
            settings.DangerCustomMessage = await ReadCustomMessage(service, CustomMessageType.Danger);
            settings.DoseHighAlarmCustomMessage = await ReadCustomMessage(service, CustomMessageType.DoseHighAlarm);
            settings.DoseDangerCustomMessage = await ReadCustomMessage(service, CustomMessageType.DoseDanger);
            return settings;
        }

        /// <summary>
        /// Builds a SettingsPropertySet for the selected device. It reads the settings structure,
        /// decodes the optional mobile app data in the user area, then gives the properties
        /// firmware defaults and, over those, the device values. The device values become the
        /// reference that later changes are compared against.
        /// </summary>
        public static async Task<SettingsPropertySet> LoadSettingsFromDevice(DeviceVM device)
        {
            Settings settings = await ReadSettingsFromDevice(device);

            PrdService service = device.CreateService();
            // read user area supervision and reachback config (stored in device user area)
            MemoryStream memoryStream = new MemoryStream(2000);
            // Four reads at offsets 0, 500, 1000 and 1500; each response's whole Data array is
            // appended in turn, so the stream holds the pages in offset order.
            for (int i = 0; i < 4; i++)
            {
                ReadUserAreaResponse userArea = await service.ReadUserArea(new ReadUserAreaRequest() { Offset = (ushort)(i * 500) });
                memoryStream.Write(userArea.Data, 0, userArea.Data.Length);
            }
            // The stream position is at its end after the writes, so it is reset before the header
            // is parsed.
            memoryStream.Position = 0;

            using (BinaryReader reader = new BinaryReader(memoryStream))
            {
                UserAreaHeader userAreaHeader = new UserAreaHeader();
                userAreaHeader.FromBinary(reader);
                // Only mapping type MobileApp with mapping version 1 is decoded as mobile
                // app data; any other header leaves the user area settings as created by
                // Settings.Create.
                if (userAreaHeader.MappingType == UserAreaMappingType.MobileApp && userAreaHeader.MappingVersion == (byte)1)
                {
                    settings.UserArea.MappingType = UserAreaMappingType.MobileApp;
                    // The header is read again as part of the full MobileAppUserArea, which is why
                    // the stream is rewound to 0 first.
                    memoryStream.Position = 0;
                    try
                    {
                        MobileAppUserArea userAreaMobile = new MobileAppUserArea();
                        userAreaMobile.FromBinary(reader);

                        if (userAreaMobile.IsSupervisionEnabled)
                        {
                            // Only the first SupervisionSize bytes of the stored block are
                            // decompressed; the result is UTF-8 JSON holding the enable flag,
                            // server, port, login and password.
                            byte[] jsonBuffer = BytesHelper.Decompress(userAreaMobile.SupervisionData, 0, userAreaMobile.SupervisionSize);
                            JObject json = JObject.Parse(Encoding.UTF8.GetString(jsonBuffer));
                            // The JSON Enable flag is mapped to an enum: true selects
                            // SpirviewMobile and false selects None.
                            if ((bool)json["Enable"])
                            {
                                settings.UserArea.MobileAppSupervisionType = MobileAppSupervisionType.SpirviewMobile;
                            }
                            else
                            {
                                settings.UserArea.MobileAppSupervisionType = MobileAppSupervisionType.None;
                            }
                            settings.UserArea.MobileAppSupervisionAddress = (string)json["IPServer"];
                            settings.UserArea.MobileAppSupervisionPort = (ushort)json["IPPort"];
                            settings.UserArea.MobileAppSupervisionLogin = (string)json["UserLogin"];
                            settings.UserArea.MobileAppSupervisionPassword = (string)json["UserPassword"];
                        }

                        if (userAreaMobile.IsReachbackEnabled)
                        {
                            byte[] jsonBuffer = BytesHelper.Decompress(userAreaMobile.ReachbackData, 0, userAreaMobile.ReachbackSize);
                            JObject json = JObject.Parse(Encoding.UTF8.GetString(jsonBuffer));

                            JArray emails = (JArray)json["EmailAdresses"];
                            // At most five addresses are kept: array entries beyond index 4 fall
                            // through the switch and are dropped, and fewer entries leave the
                            // remaining slots as created by Settings.Create.
                            for (int i = 0; i < emails.Count; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        settings.UserArea.MobileAppReachbackEmail0 = (string)emails[i];
                                        break;
                                    case 1:
                                        settings.UserArea.MobileAppReachbackEmail1 = (string)emails[i];
                                        break;
                                    case 2:
                                        settings.UserArea.MobileAppReachbackEmail2 = (string)emails[i];
                                        break;
                                    case 3:
                                        settings.UserArea.MobileAppReachbackEmail3 = (string)emails[i];
                                        break;
                                    case 4:
                                        settings.UserArea.MobileAppReachbackEmail4 = (string)emails[i];
                                        break;
                                }
                            }
                            JArray phones = (JArray)json["PhoneNumbers"];
                            // Same five-slot rule as the email addresses: extra phone numbers are
                            // ignored.
                            for (int i = 0; i < phones.Count; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        settings.UserArea.MobileAppReachbackPhone0 = (string)phones[i];
                                        break;
                                    case 1:
                                        settings.UserArea.MobileAppReachbackPhone1 = (string)phones[i];
                                        break;
                                    case 2:
                                        settings.UserArea.MobileAppReachbackPhone2 = (string)phones[i];
                                        break;
                                    case 3:
                                        settings.UserArea.MobileAppReachbackPhone3 = (string)phones[i];
                                        break;
                                    case 4:
                                        settings.UserArea.MobileAppReachbackPhone4 = (string)phones[i];
                                        break;
                                }
                            }
                            settings.UserArea.MobileAppReachbackUseRadResponder = (bool)json["RadResponderEnabled"];
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure while decoding or parsing resets the mapping type to None;
                        // fields assigned before the failure keep the values they already
                        // received.
                        settings.UserArea.MappingType = UserAreaMappingType.None;
                    }
                }
            }

            SettingsPropertySet propertySet = SettingsPropertySet.Create(device.Device.FirmwareVersion);

            // first transfert values from default structure to initialize value and reference value
            Settings defaultSettings = Settings.Create(device.Device.FirmwareVersion);
            // The order matters: defaults are set first from a fresh structure, then the device
            // values overwrite the current values and are marked as the reference. Reversing the
            // steps would make the defaults equal to the device values.
            propertySet.TransfertValuesFromStructureToProperties(defaultSettings);
            propertySet.SetValuesAsDefault();

            // store current settings in reference
            propertySet.TransfertValuesFromStructureToProperties(settings);
            propertySet.SetValuesAsReference();

            return propertySet;
        }

        /// <summary>
        /// Shared by loading, saving, previews, action enabling and CanClose; it is null until the
        /// first successful load from the device, and each such load replaces it.
        /// </summary>
        SettingsPropertySet _propertySet;

        /// <summary>
        /// Loads the selected device's settings into a new property set, then publishes its
        /// properties to the view. Failures are logged and shown to the user, never rethrown, and
        /// the loading state is always ended.
        /// </summary>
        public async Task LoadFromDevice()
        {
            try
            {
                BeginLoading(nameof(_Resources_.LoadData));

                if (_propertySet != null)
                {
                    // The old set is detached before it is replaced, so it no longer calls
                    // UpdateActions through this handler.
                    _propertySet.PropertyChanged -= OnPropertySetPropertyChanged;
                }
                _propertySet = await LoadSettingsFromDevice(DeviceManager.Instance.SelectedDevice);

                // Each custom message property gets an action that previews its current text on
                // the device through ShowCustomMessage.
                _propertySet.LowAlarmCustomMessage.Action = async () => await ShowCustomMessage(CustomMessageType.LowAlarm);
                _propertySet.HighAlarmCustomMessage.Action = async () => await ShowCustomMessage(CustomMessageType.HighAlarm);
                _propertySet.DangerCustomMessage.Action = async () => await ShowCustomMessage(CustomMessageType.Danger);
                _propertySet.DoseHighAlarmCustomMessage.Action = async () => await ShowCustomMessage(CustomMessageType.DoseHighAlarm);
                _propertySet.DoseDangerCustomMessage.Action = async () => await ShowCustomMessage(CustomMessageType.DoseDanger);

                // Properties is given a new list, so its setter always sees a different reference
                // and raises its change events, Subgroups included.
                Properties = new List<Property>(_propertySet.Properties);
                _propertySet.PropertyChanged += OnPropertySetPropertyChanged;

                UiManager.ShowSuccess(nameof(_Resources_.SettingsLoadedFromDevice));
            }
            catch (Exception ex)
            {
                LogManager.Log.Error(ex, "loading from device failed");
                UiManager.ShowError(nameof(_Resources_.LoadingSettingsFromDeviceFailed));
            }
            finally
            {
                EndLoading();
            }
        }

        /// <summary>
        /// A change in the set's error state changes whether the save actions may run.
        /// </summary>
        private void OnPropertySetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(PropertySet.HasError))
            {
                UpdateActions();
            }
        }

        /// <summary>
        /// Writes a property set to a device, in this order: user area, the five custom messages,
        /// then the seven settings blocks. It starts from the device's own current structure and
        /// overlays the property values, so fields that no property covers keep what the device
        /// already had. Any page or message write with an error throws and stops the rest of the
        /// sequence.
        /// </summary>
        public static async Task SaveSettingsToDevice(SettingsPropertySet propertySet, DeviceVM device)
        {
            PrdService service = device.CreateService();

            // Tricky code to avoid modifying reserved bytes (readback them before writing settings) 
            Settings settings = await ReadSettingsFromDevice(device);
            propertySet.TransfertValuesFromPropertiesToStructure(settings);

            // write user area supervision config (stored in device user area)
            byte[] userArea = new byte[2000];
            using (MemoryStream memoryStream = new MemoryStream(userArea))
            {
                using (BinaryWriter writer = new BinaryWriter(memoryStream))
                {
                    // A MobileApp mapping writes the mobile app header, supervision and
                    // reachback blocks; any other mapping writes only a None header
                    // with version 0 and leaves the rest of the 2000 bytes zero.
                    if (propertySet.UserArea_MappingType.Value.Value == UserAreaMappingType.MobileApp)
                    {
                        MobileAppUserArea userAreaData = new MobileAppUserArea();
                        userAreaData.Header.MappingType = UserAreaMappingType.MobileApp;
                        userAreaData.Header.MappingVersion = 1;
                        JObject supervisionJson = new JObject(
                                new JProperty("Enable", settings.UserArea.MobileAppSupervisionType == MobileAppSupervisionType.SpirviewMobile),
                                new JProperty("IPServer", settings.UserArea.MobileAppSupervisionAddress),
                                new JProperty("IPPort", settings.UserArea.MobileAppSupervisionPort),
                                new JProperty("UserLogin", settings.UserArea.MobileAppSupervisionLogin),
                                new JProperty("UserPassword", settings.UserArea.MobileAppSupervisionPassword),
                                new JProperty("Protocol", 0),
                                new JProperty("Type", 1),
                                new JProperty("Name", "SPIRView Mobile"));
                        byte[] jsonBuffer = Encoding.UTF8.GetBytes(supervisionJson.ToString());
                        // The supervision JSON is UTF-8 encoded and compressed; the compressed
                        // length becomes SupervisionSize, which the loader uses to decompress
                        // exactly this many bytes.
                        jsonBuffer = BytesHelper.Compress(jsonBuffer, 0, jsonBuffer.Length);
                        BytesHelper.Copy(jsonBuffer, userAreaData.SupervisionData);
                        // A one-byte checksum follows the data: the low 8 bits of the sum of the
                        // compressed bytes. For compressed bytes 0xF0 and 0x20 the sum is 0x110,
                        // so 0x10 is stored at index 2.
                        userAreaData.SupervisionData[jsonBuffer.Length] = (byte)(jsonBuffer.Sum(b => b) & 0xFF);
                        // The JSON keeps its own Enable flag as well, and both come from the same
                        // supervision type, so they always agree.
                        userAreaData.IsSupervisionEnabled = settings.UserArea.MobileAppSupervisionType == MobileAppSupervisionType.SpirviewMobile;
                        userAreaData.SupervisionSize = (ushort)jsonBuffer.Length;

                        JArray emails = new JArray();

                        // Blank slots are skipped, so the stored array is compacted: with Email0
                        // blank and Email1 set, the address is stored at index 0 and comes back as
                        // Email0 on the next load.
                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackEmail0))
                        {
                            emails.Add(settings.UserArea.MobileAppReachbackEmail0);
                        }
                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackEmail1))
                        {
                            emails.Add(settings.UserArea.MobileAppReachbackEmail1);
                        }
                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackEmail2))
                        {
                            emails.Add(settings.UserArea.MobileAppReachbackEmail2);
                        }
                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackEmail3))
                        {
                            emails.Add(settings.UserArea.MobileAppReachbackEmail3);
                        }
                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackEmail4))
                        {
                            emails.Add(settings.UserArea.MobileAppReachbackEmail4);
                        }

                        JArray phones = new JArray();

                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackPhone0))
                        {
                            phones.Add(settings.UserArea.MobileAppReachbackPhone0);
                        }
                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackPhone1))
                        {
                            phones.Add(settings.UserArea.MobileAppReachbackPhone1);
                        }
                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackPhone2))
                        {
                            phones.Add(settings.UserArea.MobileAppReachbackPhone2);
                        }
                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackPhone3))
                        {
                            phones.Add(settings.UserArea.MobileAppReachbackPhone3);
                        }
                        if (!string.IsNullOrWhiteSpace(settings.UserArea.MobileAppReachbackPhone4))
                        {
                            phones.Add(settings.UserArea.MobileAppReachbackPhone4);
                        }

                        // Enable is true as soon as there is at least one address, one phone
                        // number or the responder flag.
                        JObject reachbackJson = new JObject(
                                new JProperty("Enable", emails.Count > 0 || phones.Count > 0 || settings.UserArea.MobileAppReachbackUseRadResponder),
                                new JProperty("PhoneNumbers", phones),
                                new JProperty("EmailAdresses", emails),
                                new JProperty("RadResponderEnabled", settings.UserArea.MobileAppReachbackUseRadResponder));
                        jsonBuffer = Encoding.UTF8.GetBytes(reachbackJson.ToString());
                        jsonBuffer = BytesHelper.Compress(jsonBuffer, 0, jsonBuffer.Length);
                        BytesHelper.Copy(jsonBuffer, userAreaData.ReachbackData);
                        userAreaData.ReachbackData[jsonBuffer.Length] = (byte)(jsonBuffer.Sum(b => b) & 0xFF);
                        // The reachback block is always marked enabled in a MobileApp mapping,
                        // even when its own Enable value is false.
                        userAreaData.IsReachbackEnabled = true;
                        userAreaData.ReachbackSize = (ushort)jsonBuffer.Length;

                        userAreaData.ToBinary(writer);
                    }
                    else
                    {
                        UserAreaHeader userAreaData = new UserAreaHeader();
                        userAreaData.MappingType = UserAreaMappingType.None;
                        userAreaData.MappingVersion = 0x00;
                        userAreaData.ToBinary(writer);
                    }
                }
            }

            // The page size comes from a default request's Data length, and integer division gives
            // the page count: with 500 bytes that is 4 pages at offsets 0 to 1500, the same
            // offsets the loader reads. Bytes beyond the last whole page are not sent.
            int pageLength = new WriteUserAreaRequest().Data.Length;
            int pages = userArea.Length / pageLength;
            for (int i = 0; i < pages; i++)
            {
                WriteUserAreaRequest userAreaRequest = new WriteUserAreaRequest();
                userAreaRequest.Offset = (ushort)(i * pageLength);
                userAreaRequest.Size = (ushort)pageLength;
                BytesHelper.Copy(userArea, i * pageLength, userAreaRequest.Data, 0);

                var response = await service.WriteUserArea(userAreaRequest);
                if (response.Acknowledge.HasError)
                {
                    throw new Exception(string.Format("SaveData.WriteUserArea failed: {0}", response.Acknowledge));
                }
            }

            // A blank message is passed through as well, and SaveCustomMessage then sends it
            // without setting IsEnabled or filling the buffer.
            if (!await SaveCustomMessage(service, CustomMessageType.LowAlarm, settings.LowAlarmCustomMessage))
            {
                throw new Exception("SaveData.SaveCustomMessage LowAlarm failed");
            }
            if (!await SaveCustomMessage(service, CustomMessageType.HighAlarm, settings.HighAlarmCustomMessage))
            {
                throw new Exception("SaveData.SaveCustomMessage HighAlarm failed");
            }
            if (!await SaveCustomMessage(service, CustomMessageType.Danger, settings.DangerCustomMessage))
            {
                throw new Exception("SaveData.SaveCustomMessage Danger failed");
            }
            if (!await SaveCustomMessage(service, CustomMessageType.DoseHighAlarm, settings.DoseHighAlarmCustomMessage))
            {
                throw new Exception("SaveData.SaveCustomMessage DoseHighAlarm failed");
            }
            if (!await SaveCustomMessage(service, CustomMessageType.DoseDanger, settings.DoseDangerCustomMessage))
            {
                throw new Exception("SaveData.SaveCustomMessage DoseDanger failed");
            }

            await service.WriteBehaviorSettings(settings.BehaviorBase);
            await service.WriteLowRangeAlgorithmSettings(settings.LowRangeAlgorithmBase);
            await service.WriteOperationalThresholdsSettings(settings.OperationalThresholds);
            await service.WriteHmiSettings(settings.HmiBase);
            await service.WriteHighRangeAlgorithmSettings(settings.HighRangeAlgorithmBase);
            await service.WriteMiscellaneousInternalSettings(settings.MiscellaneousInternal);
            await service.WriteLogsSettings(settings.Logs);

            // After the writes the saved values become the new reference, so CanClose no longer
            // treats them as unsaved.
            propertySet.SetValuesAsReference();
        }

        /// <summary>
        /// Runs the save action for the selected device, with one optional step first. With a
        /// MobileApp mapping and the responder flag set, it first runs the registration check,
        /// which handles its own errors, so a failed check does not block the save. After saving,
        /// the device's units are refreshed. Errors are logged and shown, never rethrown.
        /// </summary>
        private async Task SaveToDevice()
        {
            try
            {
                DeviceVM device = DeviceManager.Instance.SelectedDevice;
                PrdService service = device.CreateService();

                if (_propertySet.UserArea_MappingType.Value.Value == UserAreaMappingType.MobileApp && _propertySet.UserArea_MobileAppReachbackUseRadResponder.Value)
                {
                    await CheckRadResponderRegistration();
                }

                BeginLoading(nameof(_Resources_.SaveData));

                await SaveSettingsToDevice(_propertySet, device);

                await DeviceManager.Instance.SelectedDevice.UpdateUnits();

                UiManager.ShowSuccess(nameof(_Resources_.SettingsSavedToDevice));
            }
            catch (Exception ex)
            {
                LogManager.Log.Error(ex, "saving from device failed");
                UiManager.ShowError(nameof(_Resources_.SavingSettingsToDeviceFailed));
            }
            finally
            {
                EndLoading();
            }
        }

        /// <summary>
        /// Saves the property set as an XML profile chosen with a save dialog, and then marks every
        /// property as the reference. The method runs synchronously and returns a completed task,
        /// to fit the action signature. The chosen directory is remembered even when writing fails,
        /// but not when the dialog is cancelled.
        /// </summary>
        public Task SaveToFile()
        {
            CommonSaveFileDialog saveProfileFileDialog = new CommonSaveFileDialog
            {
                DefaultDirectory = DataManager.LocalSettings.ProfilesDirectory,
                AlwaysAppendDefaultExtension = true,
                DefaultExtension = PathHelper.SettingsProfileFileExtension
            };
            saveProfileFileDialog.Filters.Add(new CommonFileDialogFilter(DataManager.GetString("Ui.SettingsProfile"), "*." + PathHelper.SettingsProfileFileExtension));
            if (saveProfileFileDialog.ShowDialog(UiManager.MainWindow) == CommonFileDialogResult.Ok)
            {
                try
                {
                    BeginLoading(nameof(_Resources_.SaveData));

                    XDocument document = _propertySet.SaveToXml();
                    document.Save(saveProfileFileDialog.FileName);

                    // Marking each property as the reference means the values now stored in the
                    // file count as unchanged for CanClose.
                    foreach (Property property in Properties)
                    {
                        property.SetValueAsReference();
                    }

                    UiManager.ShowSuccess(nameof(_Resources_.SettingsSavedToFile));
                }
                catch (Exception ex)
                {
                    LogManager.Log.Error(ex, "saving to file failed");
                    UiManager.ShowError(nameof(_Resources_.SavingSettingsToFileFailed));
                }
                finally
                {
                    EndLoading();
                }

                DataManager.LocalSettings.ProfilesDirectory = Path.GetDirectoryName(saveProfileFileDialog.FileName);
            }

            return Task.CompletedTask;
        }


        /// <summary>
        /// Loads an XML profile into the current property set, applying it as a whole or not at
        /// all. Each property value is backed up first and restored if loading throws at any point,
        /// so a file that fails halfway leaves no mix of old and new values. The directory is
        /// remembered as in SaveToFile.
        /// </summary>
        public Task LoadFromFile()
        {
            CommonOpenFileDialog loadProfileFileDialog = new CommonOpenFileDialog
            {
                DefaultDirectory = DataManager.LocalSettings.ProfilesDirectory,
                Multiselect = false,
                DefaultExtension = PathHelper.SettingsProfileFileExtension
            };
            loadProfileFileDialog.Filters.Add(new CommonFileDialogFilter(DataManager.GetString("Ui.SettingsProfile"), "*." + PathHelper.SettingsProfileFileExtension));
            if (loadProfileFileDialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                try
                {
                    BeginLoading(nameof(_Resources_.LoadData));

                    // Properties may still be null before any device load, in which case there is
                    // nothing to back up or restore.
                    foreach (Property property in Properties ?? Enumerable.Empty<Property>())
                    {
                        property.SetValueAsBackup();
                    }

                    _propertySet.LoadFromXml(XDocument.Load(loadProfileFileDialog.FileName));

                    UiManager.ShowSuccess(nameof(_Resources_.SettingsLoadedFromFile));
                }
                catch (Exception ex)
                {
                    foreach (Property property in Properties ?? Enumerable.Empty<Property>())
                    {
                        property.RestoreValueFromBackup();
                    }

                    LogManager.Log.Error(ex, "loading from file failed");
                    UiManager.ShowError(nameof(_Resources_.LoadingSettingsFromFileFailed));
                }
                finally
                {
                    EndLoading();
                }

                DataManager.LocalSettings.ProfilesDirectory = Path.GetDirectoryName(loadProfileFileDialog.FileName);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The order here is the order in which the host receives the actions.
        /// </summary>
        public override IEnumerable<NavigationAction> Actions
        {
            get
            {
                yield return _loadFromDevice;
                yield return _saveToDevice;
                yield return _loadFromFile;
                yield return _saveToFile;
            }
        }

        /// <summary>
        /// Every action needs a verified PIN and no load in progress; the two save actions also
        /// need a loaded property set without errors, so invalid values can never be written to the
        /// device or a file.
        /// </summary>
        protected override void UpdateActions()
        {
            _loadFromDevice.IsEnabled = !IsLoading && IsPinCodeVerified;
            _saveToDevice.IsEnabled = !IsLoading && IsPinCodeVerified && _propertySet != null && !_propertySet.HasError;
            _loadFromFile.IsEnabled = !IsLoading && IsPinCodeVerified;
            _saveToFile.IsEnabled = !IsLoading && IsPinCodeVerified && _propertySet != null && !_propertySet.HasError;
        }

        /// <summary>
        /// Closing is allowed without asking when nothing was loaded or every value matches the
        /// reference; only otherwise is the confirmation dialog shown, and its result decides.
        /// </summary>
        public override async Task<bool> CanClose()
        {
            return _propertySet == null || _propertySet.IsReference || await UiManager.ShowDialog<bool>(new ConfirmationDialogVM(nameof(_Resources_.ModifiedSettings), nameof(_Resources_.ModifiedSettings)));
        }

        /// <summary>
        /// Checks online whether the selected device's serial number is registered, and opens the
        /// registration dialog when it is not. A failed token request or any other exception is
        /// logged and shown as an error but never rethrown, so callers carry on afterwards. The
        /// dialog's result is not used.
        /// </summary>
        public async Task CheckRadResponderRegistration()
        {
            try
            {
                BeginLoading(nameof(_Resources_.RadResponder));

                EquipmentAPI api = new EquipmentAPI();
                if (!await api.RequestToken())
                {
                    throw new Exception("CheckRadResponderRegistration.RequestToken failed");
                }
                else
                {
                    bool isRegistered = await api.IsRegistered(DeviceManager.Instance.SelectedDevice.SerialNumber);
                    // The loading state ends before the dialog opens, and the finally block ends
                    // it again on every path.
                    EndLoading();
                    if (!isRegistered)
                    {
                        await UiManager.ShowDialog<bool>(new RadResponderRegistrationDialogVM());
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Log.Error(ex, "checking RadResponder registration failed");
                UiManager.ShowError(nameof(_Resources_.CheckRadResponderRegistrationFailed));
            }
            finally
            {
                EndLoading();
            }

        }
    }
}
