/*
 * Finds the continuous recordings of one camera over a time span and steps through them for
 * playback. updateRecordings fills Recordings, from ACS or from the camera's list.cgi XML, points
 * Index at the first entry and computes SeekPosition, the offset in milliseconds from that
 * recording's real start to the requested start; it may also move the caller's start through ref.
 * getCurrentRecordingUri then builds the playback URI for Recordings[Index], and
 * prepareNextRecording moves on with SeekPosition reset to 0, or clears the list after the last
 * one. updateRecordings must run first for the other two to return a recording.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Plugin_AXIS_helper;

namespace Plugin
{
    public class AxisRecordingsService
    {
        private StreamWriter _logStream;
        /// <summary>
        /// -1 means there is no current recording; any other value is a position in Recordings.
        /// </summary>
        private int _recordingIndex;
        private List<Recording> _recordings;
        private AxisCameraStation _acs;
        /// <summary>
        /// The offset in milliseconds into the current recording where playback should begin. Its
        /// setter is public, so callers may change it.
        /// </summary>
        private ulong _currentSeekPosition;

        public ulong SeekPosition
        {
            get
            {
                return _currentSeekPosition;
            }
            set
            {
                _currentSeekPosition = value;
            }
        }

        public AxisCameraStation ACS
        {
            get { return _acs; }
            private set { _acs = value; }
        }

        public int Index
        {
            get { return _recordingIndex; }
            private set { _recordingIndex = value; }
        }

        public StreamWriter Log
        {
            get { return _logStream; }
            private set { _logStream = value; }
        }

        public List<Recording> Recordings
        {
            get { return _recordings; }
            private set { _recordings = value; }
        }

        public AxisRecordingsService(StreamWriter logStream, AxisCameraStation acs)
        {
            sendDebugAll("New Axis Recording service");
            ACS = acs;
            Log = logStream;
            SeekPosition = 0;
            // Starts with no current recording and a list that is empty but not null, so the later
            // Clear calls need no null check.
            Index = -1;
            Recordings = new List<Recording>();
        }

        //Debug functions
        private void sendDebugAll(String message)
        {
            if (Log != null && Log.BaseStream != null)
            {
                this.Log.WriteLine("[DEBUG " + System.DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy") + "] " + "RECORDINGS SERVICE" + ": " + message);
            }
        }

        private void sendErrorAll(String message)
        {
            if (Log != null && Log.BaseStream != null)
            {
                this.Log.WriteLine("[ERROR " + System.DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy") + "] " + "RECORDINGS SERVICE" + ": " + message);
            }
        }

        /*
        * Called when status is END, ERROR or EOA (End of area)
        */
        public Boolean prepareNextRecording()
        {
            // Advances only when there is a current recording that is not the last. Example: with
            // 3 recordings, Index 1 becomes 2 and the method returns true; at Index 2 the list is
            // cleared, Index becomes -1 and it returns false.
            if (Recordings != null && Index != -1 && Index < Recordings.Count() - 1)
            {
                Index++;
                SeekPosition = 0;
                return true;
            }
            else
            {
                Index = -1;
                // After this, updateRecordings must run again before any recording URI can be
                // built.
                Recordings.Clear();
                sendDebugAll("No more recordings available");
                return false;
            }
        }

        public void updateRecordings(AxisDeviceDescription device, ref DateTime start, DateTime stop, bool paired)
        {
            try
            {
                // Each search starts from an empty list and zero offset, so results from an
                // earlier search never mix in.
                Recordings.Clear();
                SeekPosition = 0;

                sendDebugAll("Searching recordings");
                String username = paired ? device._pairedUsername : device._username;
                String password = paired ? device._pairedPassword : device._password;
                int cameraNumber = paired ? device._pairedCameraNumber : device._cameraNumber;
                List<Recording> allRecordings;

                if (ACS != null)
                {
                    sendDebugAll("Searching recordings in ACS");
                    String acsId = paired ? device._pairedACSId : device._ACSId;
                    if (!string.IsNullOrEmpty(acsId))
                    {
                        //Get recordings of a given day
                        allRecordings = ACS.ACSFindRecordings(start, stop, acsId, 0, int.MaxValue);
                    }
                    else
                    {
                        // The outer catch logs this exception and rethrows it to the caller.
                        throw new Exception("Empty ACS Id. Cannot retrieve recordings.");
                    }
                }
                else
                {
                    String host = paired ? device._pairedHost : device._host;
                    int port = paired ? device._pairedPort : device._port;
                    sendDebugAll("Searching recordings of " + host + ":" + port + " and camera Number " + cameraNumber);

                    //Get recordings XML
                    String starttimeXml = AxisHelper.fromDateTime(start);
                    String stoptimeXml = AxisHelper.fromDateTime(stop);
                    // Drops the last character of each formatted time before it goes into the
                    // query.
                    starttimeXml = starttimeXml.Remove(starttimeXml.Length - 1);
                    stoptimeXml = stoptimeXml.Remove(stoptimeXml.Length - 1);
                    sendDebugAll("Searching recordings from < " + starttimeXml + " > to < " + stoptimeXml + " >");
                    UriBuilder ub = new UriBuilder();
                    ub.Scheme = "http://";
                    ub.Host = host;
                    ub.Port = port;
                    ub.Path = "/axis-cgi/record/list.cgi";
                    // Asks the camera only for continuous recordings of the chosen source. The
                    // type check below repeats that filter for both paths.
                    ub.Query = "starttime=" + starttimeXml + "&stoptime=" + stoptimeXml + "&recordingtype=continuous&source=" + cameraNumber;
                    sendDebugAll(ub.ToString());

                    //Setup request
                    var client = new MilenorWebClient();
                    // Only this list request sets _timeout, to 20000; the lookup in
                    // recordingTimeStart uses a plain WebClient.
                    client._timeout = 20000;
                    if (!String.IsNullOrEmpty(username))
                        client.Credentials = new NetworkCredential(username, password);
                    // WebClient.DownloadString throws WebException on a failed request or an error
                    // status, and that ends the search through the outer catch.
                    String responseString = client.DownloadString(ub.ToString());

                    // Each recording element becomes one Recording. A missing attribute or video
                    // child makes .Value throw NullReferenceException, which aborts the whole
                    // search.
                    allRecordings = (from r in XDocument.Load(new StringReader(responseString)).Descendants("recording")
                                     select new Recording
                                     {
                                         RecordingId = r.Attribute("recordingid").Value,
                                         StartTime = AxisHelper.intParseDateTime(r.Attribute("starttime").Value),
                                         StartTimeLocal = AxisHelper.intParseDateTimeLocal(r.Attribute("starttimelocal").Value),
                                         StopTime = AxisHelper.intParseDateTime(r.Attribute("stoptime").Value),
                                         StopTimeLocal = AxisHelper.intParseDateTimeLocal(r.Attribute("stoptimelocal").Value),
                                         type = r.Attribute("recordingtype").Value,
                                         RecordingStatus = r.Attribute("recordingstatus").Value,
                                         MimeType = r.Descendants("video").FirstOrDefault().Attribute("mimetype").Value,
                                         FrameRate = r.Descendants("video").FirstOrDefault().Attribute("framerate").Value,
                                         Audio = (r.Descendants("audio").Count() > 0 ? "yes" : "no"),
                                         Host = host,
                                         Credentials = new NetworkCredential(username, password)
                                     }).ToList();
                }

                // An empty result leaves Recordings empty and Index at -1, so the other methods
                // report that there is nothing to play.
                if (allRecordings.Count() <= 0)
                {
                    sendDebugAll("No Recording available");
                    Index = -1;
                }
                else
                {
                    // If no result is continuous, Recordings stays empty while Index is 0. The
                    // direct path of getCurrentRecordingUri then returns null, because 0 is not
                    // below Count.
                    Index = 0; //We are allways playing the first recording in the collection
                    foreach (Recording r in allRecordings)
                    {
                        sendDebugAll("RecordingID: " + r.RecordingId + " StartTime: " + r.StartTimeLocal + " EndTime: " + r.StopTimeLocal);
                        // Only continuous entries are kept, and in the order the source returned
                        // them.
                        if (r.type == "continuous")
                        {
                            Recordings.Add(r);
                        }
                    }

                    if (Recordings.Count > 0)
                    {
                        if (ACS == null)
                        {
                            // A camera lists its recordings newest first, so the reversed list
                            // starts with the oldest in the span, the one covering start, and the
                            // next ones follow in time. The camera station list is left in the
                            // order it came.
                            Recordings.Reverse();   //Reverse to get the earliest recording first
                        }
                        // Only the first recording's real start is looked up, because the offset
                        // is measured from that recording.
                        DateTime recording_real_start_time = ACS != null ? ACS.ACSGetRecordingStart(Recordings[0].RecordingId) : recordingTimeStart(device, Recordings[0].RecordingId, paired);

                        // A start of MaxValue means the lookup failed; then neither branch runs
                        // and SeekPosition stays 0.
                        if (recording_real_start_time != DateTime.MaxValue && recording_real_start_time <= start)
                        {
                            // When the real start is at or before start but start lies before the
                            // listed local start, start moves forward to the listed start, and the
                            // caller sees that through ref.
                            if (start < Recordings[0].StartTimeLocal)
                            {
                                sendDebugAll("There are no recordings for " + start.ToString());
                                start = Recordings[0].StartTimeLocal;
                                sendDebugAll("Going back to " + start.ToString() + " which is the most recent recording available");
                            }
                            // Example: real start 10:00:00 and start 10:05:30.250 give 330250 ms.
                            // The cast drops any fraction of a millisecond.
                            SeekPosition = (ulong)(start - recording_real_start_time).TotalMilliseconds;
                            sendDebugAll("Seekposition in ms is " + SeekPosition);
                            sendDebugAll("Real start time of recording is " + recording_real_start_time.ToString());
                            // Rebuilds the target time from the whole days, hours, minutes and
                            // seconds of the same difference, dropping milliseconds, and uses it
                            // only for the log. Example: 5 min 30.25 s gives 10:05:30.
                            DateTime seek_time = recording_real_start_time.AddDays((start - recording_real_start_time).Days);
                            seek_time = seek_time.AddHours((start - recording_real_start_time).Hours);
                            seek_time = seek_time.AddMinutes((start - recording_real_start_time).Minutes);
                            seek_time = seek_time.AddSeconds((start - recording_real_start_time).Seconds);
                            sendDebugAll("New seek position should move us to: " + seek_time.ToString());
                        }
                        else if (recording_real_start_time != DateTime.MaxValue && recording_real_start_time > start)
                        {
                            sendDebugAll("Real start date is greater than requested date");
                            sendDebugAll("Real start time of recording is " + recording_real_start_time.ToString());
                            SeekPosition = 0;
                            // The recording begins after the requested time, so playback starts at
                            // its very beginning and the caller's start moves to that time through
                            // ref.
                            start = recording_real_start_time;
                        }
                    }
                }
            }
            catch (Exception)
            {
                sendErrorAll("Exceptions trying to find recordings in Recording service. (Note that the Edge Storage API is supported from firmware 5.40)");
                // Rethrown after logging, so the caller must handle every failure of the search.
                throw;
            }
        }

        /// <summary>
        /// Asks list.cgi about one recording id and returns the local start of the matching entry.
        /// It returns MaxValue when nothing matches or when any exception occurs, which it logs
        /// instead of rethrowing.
        /// </summary>
        private DateTime recordingTimeStart(AxisDeviceDescription Device, String recordingID, bool paired)
        {
            sendDebugAll("Trying to find real recording time start for recording ID: " + recordingID);
            DateTime realStartTime = DateTime.MaxValue;
            String host = paired ? Device._pairedHost : Device._host;
            int port = paired ? Device._pairedPort : Device._port;
            String username = paired ? Device._pairedUsername : Device._username;
            String password = paired ? Device._pairedPassword : Device._password;

            try
            {
                //Get recordings XML
                UriBuilder ubr = new UriBuilder();
                ubr.Scheme = "http://";
                ubr.Host = host;
                ubr.Port = port;
                ubr.Path = "/axis-cgi/record/list.cgi";
                ubr.Query = "recordingid=" + recordingID;

                //Setup request
                var client = new WebClient();
                if (!String.IsNullOrEmpty(username))
                    client.Credentials = new NetworkCredential(username, password);
                // Credentials are attached only when a username is given, the same rule as in the
                // list search.
                String responseString = client.DownloadString(ubr.ToString());

                IEnumerable<Recording> allRecordings = (from r in XDocument.Load(new StringReader(responseString)).Descendants("recording")
                                                        select new Recording
                                                        {
                                                            RecordingId = r.Attribute("recordingid").Value,
                                                            StartTime = AxisHelper.intParseDateTime(r.Attribute("starttime").Value),
                                                            StartTimeLocal = AxisHelper.intParseDateTimeLocal(r.Attribute("starttimelocal").Value),
                                                            StopTime = AxisHelper.intParseDateTime(r.Attribute("stoptime").Value),
                                                            StopTimeLocal = AxisHelper.intParseDateTimeLocal(r.Attribute("stoptimelocal").Value),
                                                            type = r.Attribute("recordingtype").Value,
                                                            RecordingStatus = r.Attribute("recordingstatus").Value,
                                                            MimeType = r.Descendants("video").FirstOrDefault().Attribute("mimetype").Value,
                                                            FrameRate = r.Descendants("video").FirstOrDefault().Attribute("framerate").Value,
                                                            Audio = (r.Descendants("audio").Count() > 0 ? "yes" : "no"),
                                                            Host = host,
                                                            Credentials = new NetworkCredential(username, password)
                                                        });

                List<Recording> rcds = allRecordings.ToList();

                // If no recording comes back, realStartTime stays MaxValue, which updateRecordings
                // takes as a failed lookup.
                if (allRecordings.Count() <= 0)
                {
                    sendDebugAll("No recording availables with ID " + recordingID);
                }
                else
                {
                    foreach (Recording current_rcd in rcds)
                    {
                        // Ids are compared as exact strings, and the first match wins.
                        if (current_rcd.RecordingId == recordingID)
                        {
                            realStartTime = current_rcd.StartTimeLocal;
                            sendDebugAll("Real start time of file found: " + realStartTime.ToString());
                            break;
                        }
                    }
                }

                return realStartTime;
            }
            catch (Exception ex)
            {
                sendErrorAll("Exceptions getting the init time of the file. " + ex.Message);
                sendErrorAll("Note that the Edge Storage API is supported from firmware version 5.40");
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// On the ACS path there is no index check; with Index -1 or an empty list, the indexer
        /// throws ArgumentOutOfRangeException, and the catch turns that into null.
        /// </summary>
        public String getCurrentRecordingUri(AxisDeviceDescription device, bool paired)
        {
            UriBuilder ub = new UriBuilder();

            try
            {
                if (ACS != null)
                {
                    sendDebugAll("Getting current recording from ACS");
                    return ACS.ACSGetPlaybackURI(Recordings[Index].RecordingId, true);
                }
                else
                {
                    sendDebugAll("Getting current recording from Device");
                    // The direct path checks Index against the list first and returns null when no
                    // recording is current.
                    if (Recordings != null && Index != -1 && Index < Recordings.Count())
                    {
                        String host = paired ? device._pairedHost : device._host;
                        int port = paired ? device._pairedPort : device._port;
                        String recordingID = Recordings[Index].RecordingId;

                        ub.Scheme = "http://";
                        ub.Host = host;
                        ub.Port = port;
                        ub.Path = "/axis-media/media.amp";
                        // Only the recording id goes into the query; SeekPosition is not added to
                        // it.
                        ub.Query = "recordingid=" + recordingID;

                        return ub.ToString();
                    }
                    else
                    {
                        sendDebugAll("No recording available");
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                sendErrorAll("Exceptions trying to get new recording URI: " + ex.Message);
                // Every exception turns into null, so callers get the same result for a failure as
                // for having no recording.
                return null;
            }
        }
    }
}
