/*
 * Starts a recorded media URI on one player control. The playable URI is built from the device's
 * protocol, VAPIX version, video codec and stream profile.
 */
using Plugin_AXIS_helper;
using System;
using System.IO;

namespace Plugin
{
	public class AxisPlaybackService
	{
		private MilenorAMC _milenorAMC;
		private StreamWriter _logStream;
		private AxisCameraStation _acs;

		public AxisCameraStation ACS
		{
			get { return _acs; }
			set { _acs = value; }
		}	

		public MilenorAMC MilenorAMC
		{
			get { return _milenorAMC; }
			private set { _milenorAMC = value; }
		}

		public StreamWriter Log
		{
			get { return _logStream; }
			private set { _logStream = value; }
		}

		private void sendDebugAll(string message)
		{
			if (Log != null && Log.BaseStream != null)
				Log.WriteLine("[DEBUG {0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"), "PLAYBACK SERVICE", message);
		}

		private void sendErrorAll(string message)
		{
			if (Log != null && Log.BaseStream != null)
				Log.WriteLine("[ERROR {0}] {1}: {2}", DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy"), "PLAYBACK SERVICE", message);
		}

		public AxisPlaybackService(StreamWriter logStream, MilenorAMC milenorAMC, AxisCameraStation acs)
		{
			Log = logStream;
			MilenorAMC = milenorAMC;
			ACS = acs;
		}
		

		/// <summary>
		/// skippedMS goes to the player as the start offset. With a camera station, mediaURL is
		/// handed to the player as given. Without one, the URI completed with protocol and options
		/// is played. A null player is logged and nothing plays, with no exception. Other
		/// exceptions are logged with a firmware note and rethrown.
		/// </summary>
		public void goBack(string mediaURL, ulong skippedMS, AxisDeviceDescription device, bool paired = false)
		{
			try
			{			
				if (MilenorAMC != null)
				{
					MilenorAMC.show();

					if (ACS != null)
					{
						sendDebugAll("Go Back ACS");
						AxisHelper.CompleteOptions(AxisHelper.CompleteProtocol(mediaURL, device._protocol, (ushort)device._vapixVersion), device._videocodec, device._streamprofile);
						MilenorAMC.setNewMediaURIAndPlay(mediaURL, skippedMS);
					}
					else
					{
						sendDebugAll("Go back direct");
						string s = AxisHelper.CompleteOptions(AxisHelper.CompleteProtocol(mediaURL, device._protocol, (ushort)device._vapixVersion), device._videocodec, device._streamprofile);
						MilenorAMC.setNewMediaURIAndPlay(s, skippedMS);
					}
				}
				else
				{
					sendErrorAll("Cannot go back. Connection to the device is not correct");
				}
			}
			catch (Exception e)
			{
				sendErrorAll("Failed playback " + e + "\n\n(Note that the Edge Storage API is supported from firmware 5.40)");
				throw;
			}	
		}
	}
}
