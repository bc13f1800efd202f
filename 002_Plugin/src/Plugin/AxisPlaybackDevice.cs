/*
 * Coordinates playback of recorded video for one camera device, or for a main (left) and a support
 * (right) camera when the device description is AMC_DUAL. Each side pairs a recordings service,
 * which finds the recording covering a target time, with a playback service, which plays it on
 * that side's player. A shared date service keeps the displayed clock times, and an event service
 * plays stored event files. goBack builds a target time from the device clock (read by syncDevice,
 * or taken from the event clock), the accumulated offset and the requested seconds, then plays the
 * matching recording on each side. updateDevice moves each side on to its next recording, and
 * reset or disconnect zero the offsets.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DalriTix;
using Plugin_AXIS_helper;

namespace Plugin
{
	public class AxisPlaybackDevice
	{
		/// <summary>
		/// Device clock minus local clock in whole seconds, set by syncDevice. It is set to 0 when
		/// reading the device time fails.
		/// </summary>
		private long _initialDeltaLeft;
		private long _initialDeltaRight;
		/// <summary>
		/// Seconds between the device time and the last target time goBack settled on. The next
		/// goBack adds its step to this value, so repeated calls keep moving further back. reset
		/// zeroes it.
		/// </summary>
		private long _accumulatedDeltaLeft;
		private long _accumulatedDeltaRight;
		/// <summary>
		/// When true, goBack takes device times from DateService.EventTime instead of querying the
		/// device. usingEventTime sets it and reset clears it.
		/// </summary>
		private bool _useEventTime;

		/// <summary>
		/// The last device time read or assigned. MinValue or MaxValue here makes goBack abort that
		/// side.
		/// </summary>
		private DateTime _deviceTimeLeft;
		private DateTime _deviceTimeRight;

		private AxisCameraStation _acs;

		private AxisDateTimeService _dateTimeService;
		private AxisPlaybackService _playbackServiceLeft;
		private AxisPlaybackService _playbackServiceRight;
		private AxisRecordingsService _recordingServiceLeft;
		private AxisRecordingsService _recordingServiceRight;
		private AxisEventService _eventService;

		private AxisDeviceDescription _deviceInfo;
		private StreamWriter _logStream;


		public AxisCameraStation ACS
		{
			get { return _acs; }
			private set { _acs = value; }
		}


		public long AccumulatedDeltaLeft
		{
			get { return _accumulatedDeltaLeft; }
			private set { _accumulatedDeltaLeft = value; }
		}

		public long AccumulatedDeltaRight
		{
			get { return _accumulatedDeltaRight; }
			private set { _accumulatedDeltaRight = value; }
		}

		public long InitialDeltaLeft
		{
			get { return _initialDeltaLeft; }
			private set { _initialDeltaLeft = value; }
		}

		public long InitialDeltaRight
		{
			get { return _initialDeltaRight; }
			private set { _initialDeltaRight = value; }
		}

		public DateTime DeviceTimeLeft
		{
			get { return _deviceTimeLeft; }
			private set { _deviceTimeLeft = value; }
		}

		public DateTime DeviceTimeRight
		{
			get { return _deviceTimeRight; }
			private set { _deviceTimeRight = value; }
		}

		public AxisDeviceDescription Device
		{
			get { return _deviceInfo; }
			private set { _deviceInfo = value; }
		}

		public StreamWriter Log
		{
			get { return _logStream; }
			private set { _logStream = value; }
		}

		public AxisEventService EventService
		{
			get { return _eventService; }
			private set { _eventService = value; }
		}

		public AxisDateTimeService DateService
		{
			get { return _dateTimeService; }
			private set { _dateTimeService = value; }
		}

		public AxisRecordingsService RecordingServiceLeft
		{
			get { return _recordingServiceLeft; }
			private set { _recordingServiceLeft = value; }
		}

		public AxisRecordingsService RecordingServiceRight
		{
			get { return _recordingServiceRight; }
			private set { _recordingServiceRight = value; }
		}

		public AxisPlaybackService PlaybackServiceLeft
		{
			get { return _playbackServiceLeft; }
			private set { _playbackServiceLeft = value; }
		}

		public AxisPlaybackService PlaybackServiceRight
		{
			get { return _playbackServiceRight; }
			private set { _playbackServiceRight = value; }
		}

		/// <summary>
		/// Writes only when a writer with a base stream is present. Otherwise the message is
		/// dropped without error.
		/// </summary>
		private void sendDebugAll(string message)
		{
			if (Log != null && Log.BaseStream != null)
				Log.WriteLine("[DEBUG {0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"), "PLAYBACK DEVICE", message);
		}

		private void sendErrorAll(string message)
		{
			if (Log != null && Log.BaseStream != null)
				Log.WriteLine("[ERROR {0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"), "PLAYBACK DEVICE", message);
		}

		/// <summary>
		/// The left recordings, playback and event services and the date service are always built.
		/// The right-hand services are built only for AMC_DUAL, so milenorAMCRight is used only
		/// then and the right properties stay null otherwise. Any exception is logged and rethrown.
		/// </summary>
		public AxisPlaybackDevice(StreamWriter logStream, AxisDeviceDescription deviceInfo, MilenorAMC milenorAMCLeft, AxisCameraStation acs, MilenorAMC milenorAMCRight)
		{
			try			
			{
				sendDebugAll("Creating new Axis Playback Device");
				ACS = acs;
				Log = logStream;
				Device = deviceInfo;

				RecordingServiceLeft = new AxisRecordingsService(Log, ACS);
				PlaybackServiceLeft = new AxisPlaybackService(Log, milenorAMCLeft, ACS);
				EventService = new AxisEventService(milenorAMCLeft, Log, ACS);
				DateService = new AxisDateTimeService(Log);

				if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL)
				{
					sendDebugAll("Playback device is Dual");
					RecordingServiceRight = new AxisRecordingsService(Log, ACS);
					PlaybackServiceRight = new AxisPlaybackService(Log, milenorAMCRight, ACS);
				}

			}
			catch
			{
				sendErrorAll("Exception creating playback device");
				throw;
			}
		}

		/// <summary>
		/// paired selects the right-side connection fields and fills the right-side time and delta.
		/// With a camera station, the time comes from ACSGetTime. Otherwise an HTTP GET is sent to
		/// the device's date CGI. The delta is truncated to whole seconds: device 10:00:05.0
		/// against local 10:00:02.7 gives 2.3, stored as 2. A failed read is logged and leaves the
		/// delta at 0 without throwing, and DeviceTime keeps its previous value.
		/// </summary>
		private void syncDevice(ushort timeout, bool paired)
		{
			try
			{
				sendDebugAll("Synching playback device");
				string host = paired ? Device._pairedHost : Device._host;
				int port = paired ? Device._pairedPort : Device._port;
				string username = paired ? Device._pairedUsername : Device._username;
				string password = paired ? Device._pairedPassword : Device._password;

				if (ACS != null)
				{
					try
					{
						if (!paired)
						{
							DeviceTimeLeft = AxisHelper.intParseHttpDate(ACS.ACSGetTime());
							InitialDeltaLeft = (long)(DeviceTimeLeft - DateTime.Now).TotalSeconds;
						}
						else
						{
							DeviceTimeRight = AxisHelper.intParseHttpDate(ACS.ACSGetTime());
							InitialDeltaRight = (long)(DeviceTimeRight - DateTime.Now).TotalSeconds;
						}
					}
					catch (Exception ex)
					{
						if (!paired)
							InitialDeltaLeft = 0;
						else
							InitialDeltaRight = 0;

						sendErrorAll("Exceptions getting sync delta. Using delta = 0.");
						sendErrorAll(ex.Message);
					}					
				}
				else
				{
					var uriBuilder = new UriBuilder();
					uriBuilder.Scheme = "http://";
					uriBuilder.Host = host;
					uriBuilder.Port = port;

					// VAPIX 5 and later serve the date at the plain path. Older versions use the
					// admin path.
					if (Device._vapixVersion >= 5)
						uriBuilder.Path = "/axis-cgi/date.cgi";
					else
						uriBuilder.Path = "/axis-cgi/admin/date.cgi";

					uriBuilder.Query = "action=get";

					MilenorWebClient webClient = new MilenorWebClient();
					webClient._timeout = timeout;

					// Credentials are attached only when a username is set, so anonymous devices
					// get an unauthenticated request.
					if (!string.IsNullOrEmpty(username))
						webClient.Credentials = new NetworkCredential(username, password);

					try
					{
						// The response body is parsed with DateTime.Parse, so its format must be
						// readable in the current culture.
						string answer = webClient.DownloadString(uriBuilder.ToString());

						if (!paired)
						{
							DeviceTimeLeft = DateTime.Parse(answer);
							InitialDeltaLeft = (long)(DeviceTimeLeft - DateTime.Now).TotalSeconds;
						}
						else
						{
							DeviceTimeRight = DateTime.Parse(answer);
							InitialDeltaRight = (long)(DeviceTimeRight - DateTime.Now).TotalSeconds;
						}
					}
					catch (Exception ex)
					{
						if (!paired)
							InitialDeltaLeft = 0;
						else
							InitialDeltaRight = 0;

						sendErrorAll("Exceptions getting sync delta. Using delta = 0.");
						sendErrorAll(ex.Message);
					}					
				}				
			}
			catch
			{
				sendErrorAll("Exceptions trying to sync playback device");
				throw;
			}

		}		

		public void disconnect()
		{
			reset();
			EventService.disconnect();
		}

		/// <summary>
		/// Zeroes both offsets, stops the date service, ends any event and returns to querying the
		/// device for its time.
		/// </summary>
		public void reset()
		{
			resetAllAccumulatedDelta();
			DateService.stop();
			EventService.eventFinished();
			_useEventTime = false;
		}

		public void usingEventTime()
		{
			_useEventTime = true;
		}

		/// <summary>
		/// Handles the main side first, then the support side for dual devices. A failure on either
		/// side is caught, that player is marked ERROR and stopped, and the method still returns
		/// true. It returns false only when the main target lies in the future. Exceptions outside
		/// those inner blocks are logged and rethrown.
		/// </summary>
		public bool goBack(long seconds)
		{
			try
			{
				DateTime requestedTime;
				string mainCameraMediaUri;

				try
				{
					// The clock timer is halted while the devices are re-synced and restarted at the
					// end or on a refusal, so displayed times do not advance during the lookup.
					DateService.stopTimer();

					// In event-time mode, the event clock stands in for the device clock, so no
					// network request is made.
					if (!_useEventTime)
						syncDevice(20000, false);
					else
						DeviceTimeLeft = DateService.EventTime;

					if (DeviceTimeLeft == DateTime.MinValue || DeviceTimeLeft == DateTime.MaxValue)
						throw new Exception("Couldn't get device time. This could be due to connection problems.");

					// Worked example: device 12:00:00, accumulated -120 and seconds -60 give
					// 11:57:00. A positive seconds value moves the target forward.
					requestedTime = DeviceTimeLeft.AddSeconds(AccumulatedDeltaLeft + seconds);
					sendDebugAll("Trying to go back on MAIN camera to " + requestedTime.ToString() + " from current time: " + DeviceTimeLeft.ToString());

					// The target is checked against the local clock, not the device clock.
					if (requestedTime > DateTime.Now)
					{
						sendErrorAll("Trying to go Back to a future date. Ignoring go Back request");
						PlaybackServiceLeft.MilenorAMC.Status = MilenorAMC_Status.ERROR;
						if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL)
						{
							PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.ERROR;
						}

						DateService.startTimer();
						return false;
					}

					// requestedTime is passed by ref, and the offset is recomputed from whatever
					// value comes back. The stored offset therefore follows any adjustment
					// updateRecordings makes.
					RecordingServiceLeft.updateRecordings(Device, ref requestedTime, DateTime.Now, false);
					AccumulatedDeltaLeft = (long)(requestedTime - DeviceTimeLeft).TotalSeconds;
					mainCameraMediaUri = RecordingServiceLeft.getCurrentRecordingUri(Device, false);

					if (!string.IsNullOrEmpty(mainCameraMediaUri))
					{
						sendDebugAll("found uri to play in main camera: " + mainCameraMediaUri);
						// The main clock display is set to the target before the player starts.
						DateService.goBackMainCamera(requestedTime);
						PlaybackServiceLeft.goBack(mainCameraMediaUri, RecordingServiceLeft.SeekPosition, Device);
						RecordingServiceLeft.prepareNextRecording();
						PlaybackServiceLeft.MilenorAMC.Status = MilenorAMC_Status.PLAYBACK;
						PlaybackServiceLeft.MilenorAMC.PlayState = MilenorAMC_PlayState.PLAYING;
					}
					else
					{
						throw new Exception("Unable to get a valid URI to play back on MAIN camera");
					}
				}
				catch (Exception e)
				{
					// A main-side failure does not stop the support side, which is still attempted
					// below.
					PlaybackServiceLeft.MilenorAMC.Status = MilenorAMC_Status.ERROR;
					PlaybackServiceLeft.MilenorAMC.show();
					PlaybackServiceLeft.MilenorAMC.stop();
					sendErrorAll(e.Message);
				}

				if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL)
				{
					try
					{
						if (!_useEventTime)
							syncDevice(20000, true);
						else
							DeviceTimeRight = DateService.EventTime;

						if (DeviceTimeRight == DateTime.MinValue || DeviceTimeRight == DateTime.MaxValue)
							throw new Exception("Could get device time. This could be due to connection problems.");

						// Same steps as the main side, using the right-side device time and
						// offset. Here the player starts before the support clock display is set.
						requestedTime = DeviceTimeRight.AddSeconds(AccumulatedDeltaRight + seconds);
						sendDebugAll("Trying to go back on SUPPORT camera to " + requestedTime.ToString() + " from current time: " + DeviceTimeRight.ToString());

						RecordingServiceRight.updateRecordings(Device, ref requestedTime, DateTime.Now, true);
						AccumulatedDeltaRight = (long)(requestedTime - DeviceTimeRight).TotalSeconds;
						string supportURI = RecordingServiceRight.getCurrentRecordingUri(Device, true);

						if (!string.IsNullOrEmpty(supportURI))
						{
							sendDebugAll("Found uri to play in support camera " + supportURI);
							PlaybackServiceRight.goBack(supportURI, RecordingServiceRight.SeekPosition, Device, true);
							DateService.goBackSupportCamera(requestedTime);
							PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.PLAYBACK;
							PlaybackServiceRight.MilenorAMC.PlayState = MilenorAMC_PlayState.PLAYING;
						}
						else
						{
							throw new Exception("Unable to get a valid URI to play back on SUPPORT camera");
						}
					}
					catch (Exception e)
					{
						PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.ERROR;
						PlaybackServiceRight.MilenorAMC.show();
						PlaybackServiceRight.MilenorAMC.stop();
						sendErrorAll(e.Message);
					}

					// Runs even when the support lookup failed.
					RecordingServiceRight.prepareNextRecording();

				}

				// The clock timer restarts whether or not either side succeeded.
				DateService.startTimer();

				return true;
			}
			catch
			{
				sendErrorAll("Exceptions trying to go Back in device " + seconds.ToString() + " seconds.");
				throw;
			}
		}

		/// <summary>
		/// RecordingServiceLeft.Index selects the path. When it is 0, the timer restarts and the
		/// next recording is prepared. When it is -1, the recording lookup is redone from the date
		/// service's main-camera time. Any other value plays the current recording URI at
		/// DeviceTimeLeft plus the accumulated offset. The result is true if either side started
		/// playing or took the Index 0 path.
		/// </summary>
		public bool updateDevice()
		{
			bool ret = false;

			if (RecordingServiceLeft.Index != 0)
			{
				// Stopped here and restarted once at the end of the method, after both sides are
				// handled.
				DateService.stopTimer();
				if (RecordingServiceLeft.Index == -1)
				{
					try
					{
						DateTime dt = DateService.MainCameraTime;
						// dt may be changed by updateRecordings, and the adjusted value is what
						// the clock display is set to.
						RecordingServiceLeft.updateRecordings(Device, ref dt, DateTime.Now, false);
						string mainCameraMediaUri = RecordingServiceLeft.getCurrentRecordingUri(Device, false);
						
						if (!string.IsNullOrEmpty(mainCameraMediaUri))
						{
							sendDebugAll("found uri to play in main camera: " + mainCameraMediaUri);
							DateService.goBackMainCamera(dt);
							PlaybackServiceLeft.goBack(mainCameraMediaUri, RecordingServiceLeft.SeekPosition, Device);
							RecordingServiceLeft.prepareNextRecording();
							PlaybackServiceLeft.MilenorAMC.Status = MilenorAMC_Status.PLAYBACK;
							PlaybackServiceLeft.MilenorAMC.PlayState = MilenorAMC_PlayState.PLAYING;
							ret = true;
						}
						else
						{
							PlaybackServiceLeft.MilenorAMC.Status = MilenorAMC_Status.ERROR;
							throw new Exception("Unable to get a valid URI to play back on MAIN camera");
						}
					}
					catch (Exception e)
					{
						PlaybackServiceLeft.MilenorAMC.Status = MilenorAMC_Status.ERROR;
						sendDebugAll("Exceptions trying to update MAIN device " + e.Message);
					}
				}
				else
				{
					string mainCameraMediaUri = RecordingServiceLeft.getCurrentRecordingUri(Device, false);
					if (!string.IsNullOrEmpty(mainCameraMediaUri))
					{
						// This is the last target goBack settled on: 11:57:00 in the example
						// above.
						DateTime dt = DeviceTimeLeft.AddSeconds(AccumulatedDeltaLeft);
						sendDebugAll("found uri to play on MAIN camera " + mainCameraMediaUri);
						DateService.goBackMainCamera(dt);
						PlaybackServiceLeft.goBack(mainCameraMediaUri, RecordingServiceLeft.SeekPosition, Device);
						RecordingServiceLeft.prepareNextRecording();
						PlaybackServiceLeft.MilenorAMC.PlayState = MilenorAMC_PlayState.PLAYING;
						PlaybackServiceLeft.MilenorAMC.Status = MilenorAMC_Status.PLAYBACK;
						ret = true;
					}
					else
					{
						PlaybackServiceLeft.MilenorAMC.Status = MilenorAMC_Status.ERROR;
					}

				}

			}
			else
			{
				DateService.startTimer();
				RecordingServiceLeft.prepareNextRecording();
				ret = true;
			}

			// The support side has no timer stop of its own. It relies on the main branch having
			// stopped the timer when a lookup was needed.
			if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL)
			{
				if (RecordingServiceRight.Index != 0)
				{
					if (RecordingServiceRight.Index == -1)
					{
						try
						{
							DateTime dt = DateService.SupportCameraTime;
							RecordingServiceRight.updateRecordings(Device, ref dt, DateTime.Now, true);
							string supportMediaUri = RecordingServiceRight.getCurrentRecordingUri(Device, true);
							
							if (!string.IsNullOrEmpty(supportMediaUri))
							{
								sendDebugAll("found uri to play in SUPPORT camera: " + supportMediaUri);
								DateService.goBackSupportCamera(dt);
								PlaybackServiceRight.goBack(supportMediaUri, RecordingServiceRight.SeekPosition, Device);
								RecordingServiceRight.prepareNextRecording();
								PlaybackServiceRight.MilenorAMC.PlayState = MilenorAMC_PlayState.PLAYING;
								PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.PLAYBACK;
								ret = true;
							}
							else
							{
								PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.ERROR;
								throw new Exception("Unable to get a valid URI to play back on SUPPORT camera");
							}							
						}
						catch (Exception e)
						{
							PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.ERROR;
							sendDebugAll("Exceptions trying to update SUPPORT device " + e.Message);
						}
					}
					else
					{
						string supportMediaUri = RecordingServiceRight.getCurrentRecordingUri(Device, true);
						if (!string.IsNullOrEmpty(supportMediaUri))
						{
							DateTime dt = DeviceTimeRight.AddSeconds(AccumulatedDeltaRight);
							sendDebugAll("found uri to play on SUPPORT camera " + supportMediaUri);
							DateService.goBackSupportCamera(dt);
							PlaybackServiceRight.goBack(supportMediaUri, RecordingServiceRight.SeekPosition, Device);
							RecordingServiceRight.prepareNextRecording();
							PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.PLAYBACK;
							PlaybackServiceRight.MilenorAMC.PlayState = MilenorAMC_PlayState.PLAYING;
							ret = true;
						}
					}					
				}
				else
				{
					RecordingServiceRight.prepareNextRecording();
				}
			}

			DateService.startTimer();

			return ret;
		}

		/// <summary>
		/// Ends the event playback and stops the event clock. The main clock timer is left as it
		/// is.
		/// </summary>
		public void finishEvent()
		{
			EventService.eventFinished();
			DateService.stopEventTimer();
		}

		public void resetAccumulatedDeltaLeft()
		{
			AccumulatedDeltaLeft = 0;
		}

		public void resetAccumulatedDeltaRight()
		{
			AccumulatedDeltaRight = 0;
		}

		public void resetAllAccumulatedDelta()
		{
			resetAccumulatedDeltaLeft();
			resetAccumulatedDeltaRight();
		}

		public DateTime getMainCameraTime()
		{
			return DateService.MainCameraTime;
		}

		public DateTime getSupportCameraTime()
		{
			return DateService.SupportCameraTime;
		}

		/// <summary>
		/// Passes the flag straight to the date service.
		/// </summary>
		public DateTime getEventTime(bool eventTime)
		{
			return DateService.getEventTime(eventTime);
		}

		/// <summary>
		/// Sets the clock to the event date and plays the event file through the event service,
		/// which uses the left player. It then starts the support camera's recording at the event
		/// date. Support-side failures are logged and marked ERROR without rethrowing. Failures
		/// before that point are logged and rethrown.
		/// </summary>
		public void playEvent(FileInfo filePath, DateTime eventDate)
		{
			try
			{
				DateService.playEvent(eventDate);
				EventService.playEvent(filePath);
				DateService.startEventTimer();

				if (Device._deviceType == AMC_DEVICE_TYPE.AMC_DUAL)
				{
					try
					{
						syncDevice(20000, true);
						sendDebugAll("Trying to go back on SUPPORT camera to " + eventDate.ToString());
						// eventDate is passed by ref, so the support clock is set to any adjusted
						// time the lookup returns.
						RecordingServiceRight.updateRecordings(Device, ref eventDate, DateTime.Now, true);
						string supportURI = RecordingServiceRight.getCurrentRecordingUri(Device, true);

						if (!string.IsNullOrEmpty(supportURI))
						{
							sendDebugAll("Found uri to play in SUPPORT camera " + supportURI);
							PlaybackServiceRight.goBack(supportURI, RecordingServiceRight.SeekPosition, Device, true);
							DateService.goBackSupportCamera(eventDate);
							// The support player is marked EVENT rather than PLAYBACK, and its
							// PlayState is not changed here.
							PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.EVENT;
						}
						else
						{
							PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.ERROR;
						}
					}
					catch (Exception e)
					{
						sendErrorAll("Exceptions trying to get SUPPORT camera video for event " + e.Message);
						PlaybackServiceRight.MilenorAMC.Status = MilenorAMC_Status.ERROR;
						PlaybackServiceRight.MilenorAMC.stop();
						sendErrorAll("Couldn't get recorded video of the time of the event in the SUPPORT camera");
					}

					RecordingServiceRight.prepareNextRecording();
				}

				DateService.startTimer();
			}
			catch
			{
				sendErrorAll("Exception playing event");
				throw;
			}
		}
	}
}
