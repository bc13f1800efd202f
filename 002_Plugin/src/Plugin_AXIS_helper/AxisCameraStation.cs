/*
 * Wraps the web services of a camera station. The constructor, through ACSConnect, opens five WCF
 * clients for media configuration, PTZ control, camera management, basic storage and playback, all
 * with HTTP Basic credentials. Callers then resolve a camera's station id, check or set its stream
 * profile, get live and playback URIs tunnelled over HTTP, search recordings in a time window and
 * send PTZ commands. Every service call goes through ACSCall and blocks until it returns.
 * _isConnected makes connect and disconnect do nothing when already in that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Data;
using System.ServiceModel;
using Plugin_AXIS.camerastation;
using Plugin_AXIS.storage;
namespace Plugin_AXIS_helper
{
    public class AxisCameraStation
    {
        private string _host = "";
        /// <summary>
        /// Default service port, replaced by the constructor; media and playback URIs use the next
        /// port up.
        /// </summary>
        private int _port = 50333;
        /// <summary>
        /// Encoding names accepted by ACSTestValidStreamProfile, the same three that
        /// ACSSetStreamProfile maps to the service enum.
        /// </summary>
        private string[] _validACSEncodings = { "H264", "MPEG4", "JPEG" };

        public MediaConfigurationClient _mediaConfigurationClient;
        private PtzControlClient _ptzControlClient;
        private CameraManagementClient _cameraManagementClient;
        private StorageBasicClient _storageBasicClient;
        private StoragePlaybackClient _storagePlaybackClient;

        /// <summary>
        /// Set only after all five clients have opened, and cleared by ACSDisconnect.
        /// </summary>
        private bool _isConnected;

        private string _username;
        private string _password;

        //Establishes a connection to an ACS, upon which various WCF client services are created
        public AxisCameraStation(string username, string password, string  host, int port)
        {
            _username = username;
            _password = password;
            _host = host;
            _port = port;

            // Connecting inside the constructor means a failed Open throws out of construction, so
            // the caller never gets an instance whose clients did not open.
            ACSConnect();
        }

        //Determines is a given streamprofile already exists.
        public bool ACSProfileExists(StreamProfile newProfile)
        {
            Plugin_AXIS.camerastation.Filter listProfileFilter = ACSCreateCameraIdFilter(newProfile.SourceToken);
            // Only the first profile for this source is fetched (skip 0, take 1); an empty list
            // leaves isSame false, so the profile counts as missing.
            StreamProfile[] profileList = ACSCall(() => _mediaConfigurationClient.ListStreamProfiles(listProfileFilter, 0, 1));
            bool isSame = false;
            foreach (StreamProfile profile in profileList)
            {
                // The plain assignment restarts the test for each listed profile, so only a
                // profile matching on all five fields leaves the loop with true.
                isSame = (profile.Compression == newProfile.Compression);
                isSame &= (profile.VideoEncoding == newProfile.VideoEncoding);
                isSame &= (profile.Framerate == newProfile.Framerate);
                isSame &= (profile.Resolution == newProfile.Resolution);
                isSame &= (profile.SourceToken == newProfile.SourceToken);
                if (isSame)
                    break;
            }
            return isSame;
        }
        
        private static Plugin_AXIS.camerastation.Filter ACSCreateCameraIdFilter(string id)
        {
            // A single Equals clause on SourceToken, so the query returns only the profiles of the
            // source with that station id.
            Plugin_AXIS.camerastation.Filter filter = new Plugin_AXIS.camerastation.Filter
            {
                IncludeFunctions = new Plugin_AXIS.camerastation.FilterFunction[1]
            };

            filter.IncludeFunctions[0] = new Plugin_AXIS.camerastation.FilterFunction();
            filter.IncludeFunctions[0].Operator = Plugin_AXIS.camerastation.FilterOperator.Equals;
            filter.IncludeFunctions[0].Operand = Plugin_AXIS.camerastation.FilterOperand.SourceToken;
            filter.IncludeFunctions[0].Value = id;
            return filter;
        }

        //Determines is the stream profile of a device is valid
        public bool ACSTestValidStreamProfile(AxisDeviceDescription device, bool paired)
        {
            string _encoding = paired ? device._pairedACSEncoding : device._ACSEncoding;
            float _frameRate = paired ? device._pairedACSFrameRate : device._ACSFrameRate;
            int _compression = paired ? device._pairedACSCompression : device._ACSCompression;
            string _resolution = paired ? device._pairedACSResolution : device._ACSResolution;
            string _ACSid = paired ? device._pairedACSId : device._ACSId;

            // The non-short-circuit & evaluates every check. The result is true only for one of
            // the three listed encodings, a positive frame rate, compression of zero or more, and
            // non-empty resolution and id; for example H264 at 0 fps fails on frame rate alone.
            return _validACSEncodings.Contains(_encoding) &
                   (_frameRate > 0.0f) &
                   (_compression >= 0) &
                   (_resolution != "") &
                   (_ACSid != "");
        }

        //Sets the stream profie for a specific device
        public bool ACSSetStreamProfile(AxisDeviceDescription device, bool paired)
        {
            string _encoding = paired ? device._pairedACSEncoding : device._ACSEncoding;
            float _frameRate = paired ? device._pairedACSFrameRate : device._ACSFrameRate;
            int _compression = paired ? device._pairedACSCompression : device._ACSCompression;
            string _resolution = paired ? device._pairedACSResolution : device._ACSResolution;
            string _ACSid = paired ? device._pairedACSId : device._ACSId;

            // Initialised to H264 so an encoding name outside the switch still yields a profile,
            // sent with H264 encoding.
            Plugin_AXIS.camerastation.VideoEncoding encoding = Plugin_AXIS.camerastation.VideoEncoding.H264;
            switch (_encoding)
            {
                case "H264":
                    encoding = Plugin_AXIS.camerastation.VideoEncoding.H264;
                    break;
                case "MPEG4":
                    encoding = Plugin_AXIS.camerastation.VideoEncoding.MPEG4;
                    break;
                case "JPEG":
                    encoding = Plugin_AXIS.camerastation.VideoEncoding.JPEG;
                    break;
            }

            // Audio is left Undefined; every other field comes from the primary or paired settings
            // chosen above.
            StreamProfile streamToSet = new StreamProfile
            {
                AudioEncoding = Plugin_AXIS.camerastation.AudioEncoding.Undefined,
                Compression = _compression,
                Framerate = _frameRate,
                Resolution = _resolution,
                SourceToken = _ACSid,
                VideoEncoding = encoding
            };

            // Returns true only when a new profile was sent; false means a matching profile was
            // found and nothing was changed.
            if (!ACSProfileExists(streamToSet))
            {
                ACSCall(() => { _mediaConfigurationClient.SetStreamProfile(streamToSet); return true; });
                return true;
            }

            return false;
        }

        //Returns the media URI for a device id (ACSID)
        public string ACSGetMediaURI(string deviceId)
        {
            // Requests RTSP tunnelled in HTTP over TCP, which is what the axrtsphttp scheme of the
            // returned string stands for.
            Plugin_AXIS.camerastation.Transport protocolStack = new Plugin_AXIS.camerastation.Transport
            {
                Protocol = Plugin_AXIS.camerastation.TransportProtocol.RTSP,
                Tunnel = new Plugin_AXIS.camerastation.Transport
                {
                    Protocol = Plugin_AXIS.camerastation.TransportProtocol.HTTP,
                    Tunnel = new Plugin_AXIS.camerastation.Transport
                    {
                        Protocol = Plugin_AXIS.camerastation.TransportProtocol.TCP
                    }
                }
            };
            Plugin_AXIS.camerastation.MediaUri mediaUri = ACSCall(() => _mediaConfigurationClient.GetStreamUri(deviceId, protocolStack));
            // The station's path is appended to the host and the service port plus one, e.g. port
            // 50333 gives a URI on port 50334.
            return $"axrtsphttp://{_host}:{_port + 1}/{mediaUri.Uri.ToString()}";
        }

        //Makes a station call on a pool thread: under Mono, a call answered by the server's Basic challenge
        //hangs until it times out when made on a thread with a synchronization context (the host's UI thread)
        private static T ACSCall<T>(Func<T> call)
        {
            // GetAwaiter().GetResult() blocks the caller until the call finishes and rethrows the
            // call's own exception rather than an AggregateException.
            return System.Threading.Tasks.Task.Run(call).GetAwaiter().GetResult();
        }

        //Gets the current state of the WCF Client services
        public bool ACSisConnected()
        {
            return _isConnected;
        }

        //Connects to the ACS and instantiates the WCF Client services
        public void ACSConnect()
        {
            // The guard keeps a second call from creating and opening another set of clients over
            // the current ones.
            if (!ACSisConnected())
            {
                EndpointAddress clientConfigurationAddress = new EndpointAddress($"http://{_host}:{_port}/webservice/CameraStation/MediaConfiguration");
                EndpointAddress ptzControlAddress = new EndpointAddress($"http://{_host}:{_port}/webservice/CameraStation/PtzControl");
                EndpointAddress cameraManagementAddress = new EndpointAddress($"http://{_host}:{_port}/webservice/CameraStation/CameraManagement");
                EndpointAddress storageBasicAddress = new EndpointAddress($"http://{_host}:{_port}/webservice/Storage/StorageBasic");
                EndpointAddress storagePlaybackAddress = new EndpointAddress($"http://{_host}:{_port}/webservice/Storage/StoragePlayback");

                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
                binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
                // Raises the limit on a single reply from the WCF default of 65,536 bytes to
                // 2,000,000, so long camera or recording lists still fit.
                binding.MaxReceivedMessageSize = 2000000;

                // Each client gets the same binding and credentials and is opened in turn, so a
                // failure on one leaves the flag unset.
                _mediaConfigurationClient = new MediaConfigurationClient(binding, clientConfigurationAddress);
                _mediaConfigurationClient.ClientCredentials.UserName.UserName = _username;
                _mediaConfigurationClient.ClientCredentials.UserName.Password = _password;
                _mediaConfigurationClient.Open();
                _ptzControlClient = new PtzControlClient(binding, ptzControlAddress);
                _ptzControlClient.ClientCredentials.UserName.UserName = _username;
                _ptzControlClient.ClientCredentials.UserName.Password = _password;
                _ptzControlClient.Open();
                _cameraManagementClient = new CameraManagementClient(binding, cameraManagementAddress);
                _cameraManagementClient.ClientCredentials.UserName.UserName = _username;
                _cameraManagementClient.ClientCredentials.UserName.Password = _password;
                _cameraManagementClient.Open();
                _storageBasicClient = new StorageBasicClient(binding, storageBasicAddress);
                _storageBasicClient.ClientCredentials.UserName.UserName = _username;
                _storageBasicClient.ClientCredentials.UserName.Password = _password;
                _storageBasicClient.Open();
                _storagePlaybackClient = new StoragePlaybackClient(binding, storagePlaybackAddress);
                _storagePlaybackClient.ClientCredentials.UserName.UserName = _username;
                _storagePlaybackClient.ClientCredentials.UserName.Password = _password;
                _storagePlaybackClient.Open();
                _isConnected = true;
            }
        }
        
        //Closes WCF Client services and disconnects the channel to the ACS
        public void ACSDisconnect()
        {
            if (ACSisConnected())
            {
                _mediaConfigurationClient.Close();
                _ptzControlClient.Close();
                _storageBasicClient.Close();
                _storagePlaybackClient.Close();
                _cameraManagementClient.Close();
                // Clearing the flag lets the next ACSConnect build and open a fresh set of
                // clients.
                _isConnected = false;
            }
        }
        
        //Given a camera serial number and camera number, returns the ACS id of this device (only for video encoders)
        public string ACSgetACSId(string cameraSerialNumber, int cameraNumber)
        {
            try
            {
                // All cameras are listed with no filter (skip 0, take Int32.MaxValue) and searched
                // locally.
                CameraList cameraListResponse = ACSCall(() => _cameraManagementClient.ListCameras(null, 0, Int32.MaxValue));
                Camera[] cameraIdList = cameraListResponse.Cameras;

                foreach (Camera camera in cameraIdList)
                {
                    // Channel is zero-based while the camera number is one-based, so camera number
                    // 1 matches channel 0.
                    if (camera.SerialNumber == cameraSerialNumber && camera.Channel == cameraNumber - 1)
                    {
                        return camera.SourceToken;
                    }
                }

                throw new Exception($"No device registered in ACS with SN={cameraSerialNumber} and camera number {cameraNumber}");
            }
            catch (Exception ex)
            {
                // Every failure, whether the listing call or the missing match thrown just above,
                // comes out as this one exception naming the serial and camera number.
                throw new Exception($"Error trying to get ACS Id from ACS with SN {cameraSerialNumber} and camera number {cameraNumber}");
            }
        }

        //Sends a PTZ command to a device in ACS based on its ACSId and the desired PTZ command
        public void ACSSendPTZCommand(string deviceId, string command)
        {
            ACSCall(() => _ptzControlClient.SetPtzOperation(deviceId, command));
        }

        //Creates a recording filter based on the recording id
        public Plugin_AXIS.storage.Filter ACSCreateRecordingFilter(string recordingId)
        {
            // Same single-clause shape as the camera id filter, but on the storage service's
            // RecordingToken operand.
            Plugin_AXIS.storage.Filter filter = new Plugin_AXIS.storage.Filter
            {
                IncludeFunctions = new Plugin_AXIS.storage.FilterFunction[1]
            };

            filter.IncludeFunctions[0] = new Plugin_AXIS.storage.FilterFunction();

            filter.IncludeFunctions[0].Operand = Plugin_AXIS.storage.FilterOperand.RecordingToken;
            filter.IncludeFunctions[0].Operator = Plugin_AXIS.storage.FilterOperator.Equals;
            filter.IncludeFunctions[0].Value = recordingId.ToString();
            return filter;
        }

        //Creates a filter on the source of a device
        public Plugin_AXIS.storage.Filter ACSCreateDeviceDateFilter(DateTime? start, DateTime? end, string deviceId, string pairedDeviceId = null)
        {
            // The filter matches on source token alone; ACSFindRecordings narrows the returned
            // recordings to the time window afterwards.
            Plugin_AXIS.storage.Filter filter = new Plugin_AXIS.storage.Filter
            {
                IncludeFunctions = new Plugin_AXIS.storage.FilterFunction[1]
            };

            filter.IncludeFunctions[0] = new Plugin_AXIS.storage.FilterFunction();

            filter.IncludeFunctions[0].Operand = Plugin_AXIS.storage.FilterOperand.SourceToken;
            filter.IncludeFunctions[0].Operator = Plugin_AXIS.storage.FilterOperator.Equals;
            filter.IncludeFunctions[0].Value = deviceId.ToString();
            return filter;
        }

        //Finds a list of recordings for a device
        public List<Recording> ACSFindRecordings(DateTime? start, DateTime? end, string deviceId, int skip = 0, int take = Int32.MaxValue)
        {
            List<Recording> result = new List<Recording>();
            Plugin_AXIS.storage.Filter filter = ACSCreateDeviceDateFilter(start, end, deviceId);

            // skip and take page through the station's recordings for the device, and the time
            // window is applied afterwards to each recording and block.
            RecordingInformationList recordingList = ACSCall(() => _storageBasicClient.ListRecordings(filter, skip, take));

            if (recordingList != null)
            {
                if (recordingList.RecordingInformation != null)
                {
                    foreach (RecordingInformation recording in recordingList.RecordingInformation)
                    {
                        // Station times are converted to local time before comparing, so start and
                        // end are read as local times; with a null start this lifted comparison is
                        // false and nothing is added.
                        if ((recording.Attributes.StopTime.ToLocalTime() > start))
                        {
                            RecordingBlockInformationList recordingBlockList = ACSGetRecordingBlocks(recording.RecordingToken);

                            // Each block that overlaps the window becomes its own Recording entry,
                            // carrying the block's times rather than the whole recording's.
                            foreach (RecordingBlockInformation block in recordingBlockList.RecordingBlockInformation)
                            {
                                // Overlap test, e.g. for a window of 10:00 to 11:00, a block from
                                // 09:30 to 10:15 passes, while 11:00 to 11:30 fails because its
                                // start is not before the end.
                                if (block.StopTime.ToLocalTime() > start && block.StartTime.ToLocalTime() < end)
                                {
                                    // type and MimeType are fixed strings, and the station's raw
                                    // times are kept alongside the local ones.
                                    Recording recordingToAdd = new Recording
                                    {
                                        RecordingId = block.RecordingToken,
                                        StartTime = block.StartTime,
                                        StartTimeLocal = block.StartTime.ToLocalTime(),
                                        StopTime = block.StopTime,
                                        StopTimeLocal = block.StopTime.ToLocalTime(),
                                        RecordingStatus = recording.RecordingStatus.ToString(),
                                        type="continuous",
                                        MimeType = "MimeType",
                                        FrameRate = recording.Attributes.VideoAttributes.Framerate.ToString()
                                    };
                                    result.Add(recordingToAdd);
                                }
                            }
                        }
                    }
                } else
                {
                    // A reply with no RecordingInformation returns null at once, the same as a
                    // search that matched no block.
                    return null;
                }
            }
            else
            {
                // A null reply from the service is thrown as a failed call, not returned as null.
                throw new Exception("Null recordingList, Call to StorageBasicClient Failed...");
            }
            // Callers get null, never an empty list, when nothing overlaps the window.
            if (result.Count > 0)
                return result;
            else
                return null;
        }

        //Gets the recording blocks for a recording id
        public RecordingBlockInformationList ACSGetRecordingBlocks(string recordingID)
        {
            Plugin_AXIS.storage.Filter recordingBlockFilter = ACSCreateRecordingFilter(recordingID);
            // All blocks of the recording are requested in one call.
            return ACSCall(() => _storageBasicClient.ListRecordingBlocks(recordingBlockFilter, 0, Int32.MaxValue));
        }

        //Gets the start time of a recording
        public DateTime ACSGetRecordingStart(string recordingID)
        {
            RecordingAttributes attributes = ACSCall(() => _storageBasicClient.GetRecordingAttributes(recordingID));
            // Converted to local time to match the local times that ACSFindRecordings compares
            // against.
            return attributes.StartTime.ToLocalTime();
        }

        //Gets the playback uri of a recording, streamed as RTSP tunnelled over HTTP
        public string ACSGetPlaybackURI(string recordingId, bool useRTSPOverHttp = true)
        {
            Plugin_AXIS.storage.Transport protocolStack = new Plugin_AXIS.storage.Transport
            {
                Protocol = Plugin_AXIS.storage.TransportProtocol.RTSP,
                Tunnel = new Plugin_AXIS.storage.Transport
                {
                    Protocol = Plugin_AXIS.storage.TransportProtocol.HTTP,
                    Tunnel = new Plugin_AXIS.storage.Transport
                    {
                        Protocol = Plugin_AXIS.storage.TransportProtocol.TCP
                    }
                }
            };
            Plugin_AXIS.storage.MediaUri mediaUri = ACSCall(() => _storagePlaybackClient.GetPlaybackUri(recordingId, protocolStack));
            // Playback URIs use the service port plus one, like live media URIs.
            return $"axrtsphttp://{_host}:{_port + 1}/{mediaUri.Uri.ToString()}";
        }
        
        //Gets the date of the ACS from the Date header of an HTTP response, also when the request is rejected
        public string ACSGetTime()
        {
            // Stays empty when the request fails without any response to read.
            string result = "";
            try
            {
                UriBuilder uriBuilder = new UriBuilder();
                uriBuilder.Scheme = "http://";
                uriBuilder.Host = _host;
                uriBuilder.Port = _port;
                uriBuilder.UserName = _username;
                uriBuilder.Password = _password;
                uriBuilder.Path = "webservice/CameraStation/MediaStorage";

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uriBuilder.ToString());
                // Int32.MaxValue milliseconds is about 24.8 days, so the request waits on the
                // station practically without limit.
                request.Timeout = Int32.MaxValue;

                string authHeader = _username + ":" + _password;
                authHeader = Convert.ToBase64String(Encoding.Default.GetBytes(authHeader));
                request.Headers["Authorization"] = "Basix " + authHeader;
                NetworkCredential credentials = new NetworkCredential(_username, _password);
                // The NetworkCredential lets the request answer an authentication challenge with
                // the same user and password.
                request.Credentials = credentials;

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // The body is never read; only the Date header is taken.
                    result = response.Headers.Get("Date");
                }
                
            }
            catch(WebException error)
            {
                // A request the server rejects, such as with a 401, still carries the response and
                // its Date header; exceptions other than WebException are not caught here.
                using (WebResponse errResp = error.Response)
                {
                    if(error.Response != null)
                    {
                        result = errResp.Headers.Get("Date");
                    }
                }                
            }
            return result;
        }
    }
}
