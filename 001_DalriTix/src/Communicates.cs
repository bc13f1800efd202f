/*
 * Holds the program's fixed message texts as string constants in nested structs, one struct per
 * category: connection status, failed operations, functions a camera or a device lacks, general
 * errors, administration errors and prompts, and info prefixes. Most texts start with "ERR=", the
 * same text as Defines.ErrorHeader. Status replies use "MODE=" instead, and prompts and info
 * prefixes carry no key at all. Each value is const, so it is copied into every assembly that
 * reads it at compile time, and a changed text reaches other assemblies only after they are
 * rebuilt.
 */
using System.Linq;

namespace DalriTix
{
    /// <summary>
    /// The nested structs declare no instance fields, only constants, so a value of one of them
    /// carries nothing; they serve purely to group names, as in
    /// Communicates.ErrorPerforming.GoLive.
    /// </summary>
    public static class Communicates
    {
        /// <summary>
        /// Replies describing the outcome of a connection attempt. ConnectedControl and
        /// ConnectedNoControl use a "MODE=" key followed by a digit (0 or 1) instead of "ERR=",
        /// while Disconnected carries no key at all.
        /// </summary>
        public struct ConnectionStatus
        {
            public const string BadAddress = "ERR=Bad address or port";
            /// <summary>
            /// Same text as ErrorPerforming.Connect, so anything matching on the string alone
            /// cannot tell which of the two constants produced it.
            /// </summary>
            public const string ConnectError = "ERR=Connection error";
            public const string ConnectedControl = "MODE=0";
            public const string ConnectedNoControl = "MODE=1";
            public const string LoginFailed = "ERR=Login failed";
            /// <summary>
            /// Contains no "=", unlike every other entry in this struct, so it has no key part.
            /// </summary>
            public const string Disconnected = "DVR disconnected";
        }

        /// <summary>
        /// Texts reported when an attempted operation failed, one per operation, including each PTZ
        /// movement, playback mode, audio and relay action. The entries ending in InProgress are
        /// different in kind: they report a request refused because a matching operation was still
        /// running, not a failure of the operation itself.
        /// </summary>
        public struct ErrorPerforming
        {
            public const string InitializeControl = "ERR=Could not initialize control";
            /// <summary>
            /// InitializeBackgroundWorker covers setting the worker up, while BackgroundWorker
            /// further down covers a failure during the multi-threaded work itself.
            /// </summary>
            public const string InitializeBackgroundWorker = "ERR=Could not initialize background worker";
            public const string ReadXMLConfiguration = "ERR=Error reading XML configuration file";
            public const string GoLive = "ERR=Error playing live video";
            public const string CameraListInvalid = "ERR=Camera list does not contain any proper value";
            public const string Connect = "ERR=Connection error";
            public const string Disconnect = "ERR=Error disconnecting from the DVR";
            public const string ConnectionLost = "ERR=Connection lost";
            public const string MaterialNotAvailable = " ERR=Material not available";
            public const string BackgroundWorker = "ERR=Error performing multi-threaded operations";
            public const string PresetList = "ERR=Error processing Preset list";
            public const string PresetDoesNotExist = "ERR=Selected Preset does not exist";
            public const string ConnectionStatus = "ERR=Error processing connection status";
            public const string NoLive = "ERR=No live view is available for camera(s)";
            public const string ToggleRelayContact = "ERR=Error performing Toggle Relay Contact operation";
            public const string ChangeRelayState = "ERR=Error performing Change Relay State operation";
            public const string AudioListen = "ERR=Error performing Audio Listen operation";
            public const string AudioTalk = "ERR=Error performing Audio Talk operation";
            public const string PtzUpLeft = "ERR=Error performing Move Camera Up-left operation";
            public const string PtzUp = "ERR=Error performing Move Camera Up operation";
            public const string PtzUpRight = "ERR=Error performing Move Camera Up-right operation";
            public const string PtzRight = "ERR=Error performing Move Camera Right operation";
            public const string PtzDownRight = "ERR=Error performing Move Camera Down-right operation";
            public const string PtzDown = "ERR=Error performing Move Camera Down operation";
            public const string PtzDownLeft = "ERR=Error performing Move Camera Down-left operation";
            public const string PtzLeft = "ERR=Error performing Move Camera Left operation";
            public const string PtzZoomIn = "ERR=Error performing Zoom Camera In operation";
            public const string PtzZoomOut = "ERR=Error performing Zoom Camera Out operation";
            public const string PtzFocusIn = "ERR=Error performing Focus Camera In operation";
            public const string PtzFocusOut = "ERR=Error performing Focus Camera Out operation";
            public const string PtzIrisOpen = "ERR=Error performing Camera Iris Open operation";
            public const string PtzIrisClose = "ERR=Error performing Camera Iris Close operation";
            public const string PtzSetPreset = "ERR=Error performing Set Preset operation";
            public const string PtzGoToPreset = "ERR=Error performing Go To Preset operation";
            public const string GoBack = "ERR=Error performing Go Back operation";
            public const string Pause = "ERR=Error performing Pause operation";
            public const string PlayForward = "ERR=Error performing Play Forward operation";
            public const string PlayReverse = "ERR=Error performing Play Reverse operation";
            public const string FastForward = "ERR=Error performing Fast Forward operation";
            public const string FastReverse = "ERR=Error performing Fast Reverse operation";
            public const string FrameForward = "ERR=Error performing Frame Forward operation";
            public const string FrameReverse = "ERR=Error performing Frame Reverse operation";
            public const string PtzInitialize = "ERR=Error performing PTZ initialize operation";
            public const string ChangeBandwidth = "ERR=Error performing bandwidth change operation";
            public const string AlternateStream = "ERR=Error performing alternate stream set operation";
            public const string DigitalZoom = "ERR=Error performing Digital Zoom operation`";
            public const string AudioListenInProgress = "ERR=Unable to start audio listen: audio operation in progress";
            public const string AudioTalkInProgress = "ERR=Unable to start audio talk: audio operation in progress";
            /// <summary>
            /// The two VideoGrabber entries separate a grabber that was never initialized from one
            /// whose current state rules out the request; the second text also states that nothing
            /// was done.
            /// </summary>
            public const string VideoGrabberInitialize = "ERR=Video grabber not initialized";
            public const string VideoGrabberState = "ERR=Video grabber state invalid. No action taken";
            public const string ChangeBandwidthInProgress = "ERR=Unable to change bandwidth: operation already in progress";
            public const string AlternateStreamInProgress = "ERR=Unable to switch streams: operation already in progress";
            public const string WndProc = "ERR=Error processing WndProc";
            public const string NotEnoughCPU = "ERR=Not enough CPU resources";
            public const string PerfCounter = "ERR=An error in PerformanceCounter object occured, CPU profiling will now be stopped.";
            public const string Reconnect = "ERR=Error Reconnect between controls";
            public const string PtzList = "ERR=Error processing PTZ cameras list";
            public const string PaneCreation = "ERR=Error creating video panes";
            public const string PtzStop = "ERR=Error stopping PTZ operation";
            public const string ParsingTime = "ERR=Error parsing time data";
            public const string ProcessingEvent = "ERR=Error processing an event";
            public const string RecordList = "ERR=Record list not received from the DVR";
            public const string MaxLiveClients = "ERR=Connection limit has been reached.";
            public const string DeviceTypeNotSupported = "ERR=Device is not supported";
        }

        /// <summary>
        /// Texts for a function the selected camera lacks. Every name here has a same-named entry
        /// in DeviceNotSupported whose text differs only in saying "Device" instead of "Camera", so
        /// the caller picks the struct by whether the camera or the device lacks the capability.
        /// </summary>
        public struct CameraNotSupported
        {
            public const string ToggleRelayContact =  "ERR=Camera does not support Toggle Relay Contact function";
            public const string ChangeRelayState = "ERR=Camera does not support Change Relay State function";
            public const string AudioListen = "ERR=Camera does not support Audio Listen function";
            public const string AudioTalk = "ERR=Camera does not support Audio Talk function";
            public const string PtzUpLeft = "ERR=Camera does not support Move Camera Up-left function";
            public const string PtzUp = "ERR=Camera does not support Move Camera Up function";
            public const string PtzUpRight = "ERR=Camera does not support Move Camera Up-right function";
            public const string PtzRight = "ERR=Camera does not support Move Camera Right function";
            public const string PtzDownRight = "ERR=Camera does not support Move Camera Down-right function";
            public const string PtzDown = "ERR=Camera does not support Move Camera Down function";
            public const string PtzDownLeft = "ERR=Camera does not support Move Camera Down-left function";
            public const string PtzLeft = "ERR=Camera does not support Move Camera Left function";
            public const string PtzZoomIn = "ERR=Camera does not support Zoom Camera In function";
            public const string PtzZoomOut = "ERR=Camera does not support Zoom Camera Out function";
            public const string PtzFocusIn = "ERR=Camera does not support Focus Camera In function";
            public const string PtzFocusOut = "ERR=Camera does not support Focus Camera Out function";
            public const string PtzIrisOpen = "ERR=Camera does not support Camera Iris Open function";
            public const string PtzIrisClose = "ERR=Camera does not support Camera Iris Close function";
            public const string PtzSetPreset = "ERR=Camera does not support Set Preset function";
            public const string PtzGoToPreset = "ERR=Camera does not support Go To Preset function";
            /// <summary>
            /// GoBack names playback functions as a whole rather than a single step, unlike the
            /// individual playback entries after it.
            /// </summary>
            public const string GoBack = "ERR=Camera does not support Playback functions";
            public const string PausePlayback = "ERR=Camera does not support Paused Playback function";
            public const string PlayForward = "ERR=Camera does not support Play Forward function";
            public const string PlayReverse = "ERR=Camera does not support Play Reverse function";
            public const string FastForward = "ERR=Camera does not support Fast Forward function";
            public const string FastReverse = "ERR=Camera does not support Fast Reverse function";
            public const string FrameForward = "ERR=Camera does not support Frame Forward function";
            public const string FrameReverse = "ERR=Camera does not support Frame Reverse function";
        }

        /// <summary>
        /// Device-level counterpart of CameraNotSupported. It additionally has PauseLive,
        /// DigitalZoom and DigitalZoomMode, which have no camera-level entry. DigitalZoomMode
        /// covers a device that supports digital zoom in general but not in its current streaming
        /// mode.
        /// </summary>
        public struct DeviceNotSupported
        {
            public const string ToggleRelayContact = "ERR=Device does not support Toggle Relay Contact function";
            public const string ChangeRelayState = "ERR=Device does not support Change Relay State function";
            public const string AudioListen = "ERR=Device does not support Audio Listen function";
            public const string AudioTalk = "ERR=Device does not support Audio Talk function";
            public const string PtzUpLeft = "ERR=Device does not support Move Camera Up-left function";
            public const string PtzUp = "ERR=Device does not support Move Camera Up function";
            public const string PtzUpRight = "ERR=Device does not support Move Camera Up-right function";
            public const string PtzRight = "ERR=Device does not support Move Camera Right function";
            public const string PtzDownRight = "ERR=Device does not support Move Camera Down-right function";
            public const string PtzDown = "ERR=Device does not support Move Camera Down function";
            public const string PtzDownLeft = "ERR=Device does not support Move Camera Down-left function";
            public const string PtzLeft = "ERR=Device does not support Move Camera Left function";
            public const string PtzZoomIn = "ERR=Device does not support Zoom Camera In function";
            public const string PtzZoomOut = "ERR=Device does not support Zoom Camera Out function";
            public const string PtzFocusIn = "ERR=Device does not support Focus Camera In function";
            public const string PtzFocusOut = "ERR=Device does not support Focus Camera Out function";
            public const string PtzIrisOpen = "ERR=Device does not support Camera Iris Open function";
            public const string PtzIrisClose = "ERR=Device does not support Camera Iris Close function";
            public const string PtzSetPreset = "ERR=Device does not support Set Preset function";
            public const string PtzGoToPreset = "ERR=Device does not support Go To Preset function";
            public const string GoBack = "ERR=Device does not support Playback functions";
            public const string PauseLive = "ERR=Device does not support Paused Live function";
            public const string PausePlayback = "ERR=Device does not support Paused Playback function";
            public const string PlayForward = "ERR=Device does not support Play Forward function";
            public const string PlayReverse = "ERR=Device does not support Play Reverse function";
            public const string FastForward = "ERR=Device does not support Fast Forward function";
            public const string FastReverse = "ERR=Device does not support Fast Reverse function";
            public const string FrameForward = "ERR=Device does not support Frame Forward function";
            public const string FrameReverse = "ERR=Device does not support Frame Reverse function";
            public const string DigitalZoom = "ERR=Device does not support Digital Zoom funtion";
            public const string DigitalZoomMode = "ERR=Device does not support Digital Zoom funtion in current streaming mode";
        }

        /// <summary>
        /// Errors not tied to one operation. SocketBindFailed ends in ": ", so it reads as a prefix
        /// for whatever text is placed after it. ProcessingRequest is the one entry here without
        /// the "ERR=" key.
        /// </summary>
        public struct GeneralError
        {
            public const string AppConfig = "ERR=Error reading application configuration";
            public const string AudioIn = "ERR=No audio input devices available";
            public const string AudioOut = "ERR=No audio output devices available";
            public const string CreatingControl = "ERR=Error creating control";
            public const string DestroyingControl = "ERR=Error destroying control - forcing control removal";
            /// <summary>
            /// DeviceNotKnown, DeviceNotAvailable, DeviceNotCreated and InterfaceNotCreated split
            /// device setup failures into four cases: an unrecognized type, a type that is not
            /// available, a failure creating the control, and a failure creating its interface.
            /// </summary>
            public const string DeviceNotKnown = "ERR=Unrecognized video type";
            public const string DeviceNotAvailable = "ERR=Device type not available";
            public const string DeviceNotCreated = "ERR=Error creating device control";
            public const string InterfaceNotCreated = "ERR=Error creating device interface";
            public const string ProcessingCommand = "ERR=Error processing command";
            public const string ProcessingRequest = "Unable to process request";
            public const string SocketBindFailed = "ERR=Socket Failed to bind to: ";
            public const string Timeout = "ERR=Operation timed out";
            public const string Unknown = "ERR=Unknown error occured";
        }

        /// <summary>
        /// Errors from administration work on a device: capabilities, diagnostics, stored
        /// configurations, screenshots, firmware, event logs, disk analysis and reboot.
        /// DiagProcessing, ConfProcessing and ScreenshotProcessing end in ": ", and ConfNoGUI and
        /// DiskAnalNoGUI end in "for ", so each is a prefix completed by appended text.
        /// ConfRetrieval is the only entry here without "ERR=".
        /// </summary>
        public struct AdministrationErrors
        {
            public const string CamCaps = "ERR=Error getting camera capabilities";
            public const string DevCaps = "ERR=Error getting device capabilities";
            public const string DiagOpen = "ERR=Error opening device diagnostics";
            public const string DiagDelete = "ERR=Error deleting device diagnostics from list";
            /// <summary>
            /// DiagOnList and ConfOnList report a duplicate: the item being added matches one
            /// already in the list.
            /// </summary>
            public const string DiagOnList = "ERR=Current diagnostics already on the list";
            public const string DiagsNotAvailable = "ERR=No diagnostics available";
            public const string DiagProcessing = "ERR=Error processing retrieved diagnostics data: ";
            public const string DiagRetrieval = "ERR=Error retrieving diagnostics data";
            public const string ConfRetrieval = "Error retrieving device configuration";
            public const string ConfOpen = "ERR=Error opening device configuration";
            public const string ConfDelete = "ERR=Error deleting device configuration from list";
            public const string ConfOnList = "ERR=Current configuration already on the list";
            public const string ConfsNotAvailable = "ERR=No configurations available";
            public const string ConfSave = "ERR=Error saving device bulk configuration";
            public const string ConfNoGUI = "ERR=No device bulk configuration UI available for ";
            public const string ConfProcessing = "ERR=Error processing retrieved configuration data: ";
            /// <summary>
            /// Error counterpart of the ConfUploadDefaults title and the ConfDefaultsSuccess text
            /// in AdministrationMessages.
            /// </summary>
            public const string ConfErrorDefaluts = "ERR=Error restoring factory defaults";
            public const string ScreenshotProcessing = "ERR=Error processing retrieved screenshot data: ";
            public const string FirmwareUpload = "ERR=Error uploading firmware";
            public const string EventLogProcessing = "ERR=Error processing retrieved event log";
            public const string DiskAnalRetrieval = "ERR=Error retrieving disk anaysis";
            public const string DiskAnalNoGUI = "ERR=No disk analysis UI available for ";
            public const string DeviceReboot = "ERR=Error rebooting device";
        }

        /// <summary>
        /// Prompts, titles and confirmations for administration actions, none with an "ERR=" key.
        /// They come in sets per action: a question ending "Are you sure?" (FirmwareWillChange,
        /// ConfWillChange, DeviceWillReboot), a short title (FirmwareUploadNew, ConfUploadNew,
        /// ConfUploadDefaults, DeviceReboot), and a completion or success text.
        /// </summary>
        public struct AdministrationMessages
        {
            public const string FirmwareWillChange = "Firmware will change. Are you sure?";
            public const string FirmwareUploadNew = "Upload firmware";
            public const string FirmwareSelect = "Select firmware file to upload";
            public const string FirmwareUploadFinish = "Firmware upload complete";
            public const string ConfSave = "Device configuration saved";
            /// <summary>
            /// The four NoStored entries report an empty store of configurations, diagnostics,
            /// screenshots or event log entries, as opposed to the failed retrievals in
            /// AdministrationErrors.
            /// </summary>
            public const string ConfNoStored = "No configurations stored";
            public const string DiagNoStored = "No diagnostics stored";
            public const string ScreenshotNoStored = "No such screenshots stored";
            public const string EventNoStored = "Event log empty";
            public const string ConfWillChange = "Configuration will change. Are you sure?";
            public const string ConfUploadNew = "Upload new configuration";
            public const string ConfUploadDefaults = "Restore factory defaults";
            public const string ConfDefaultsSuccess = "Successfully restored factory defaults";
            public const string DeviceWillReboot = "Device will reboot. Are you sure?";
            public const string DeviceReboot = "Reboot device";
            public const string DeviceRebootSuccess = "Successfully rebooted device";
            /// <summary>
            /// The Retrieval texts describe work still running, unlike the same-named failure texts
            /// in AdministrationErrors.
            /// </summary>
            public const string DiagRetrieval = "Retrieving diagnostics data.";
            public const string ConfRetrieval = "Retrieving device configuration.";
            public const string ScreenShotRetrieval = "Retrieving screentshot.";
            public const string EventLogRetrieval = "Retrieving device event log.";
        }

        /// <summary>
        /// Prefixes for log and info lines. Each one except ExitInformation ends in ": " or a
        /// space, so the following value can be concatenated directly; for example, SendingToClient
        /// + "OVS" gives "Sending to client: OVS". SendingToClientNoSocket is the variant for when
        /// the client socket is not open.
        /// </summary>
        public struct GeneralInfo
        {
            public const string ErrorEvent = "Error event: ";
            public const string ExitInformation = "Exiting application.";
            public const string ExitQuestion = "Do you want to exit ";
            public const string SendingToClient = "Sending to client: ";
            public const string SendingToClientNoSocket = "Client socket not opened, message: ";
            public const string ReceivingFromClient = "Receiving from client: ";
        }
    }
}
