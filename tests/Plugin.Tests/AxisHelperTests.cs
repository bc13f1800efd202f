/*
 * Checks the AXIS helper's URL building and its time parsing and formatting against fixed expected
 * strings and instants. The time checks convert through local time, so they pass in any machine
 * time zone.
 */
using System;
using Plugin_AXIS_helper;
using Xunit;

namespace Plugin.Tests
{
    public class AxisHelperTests
    {
        [Fact]
        public void MediaUrlsAreBuiltFromFirmwareSchemeAndOptions()
        {
            // With firmware 5 the URL uses the given scheme and the media.amp path, and the camera
            // number becomes a query option. The codec argument does not show up in the result.
            Assert.Equal("axrtsphttp://cam:80/axis-media/media.amp?camera=2", AxisHelper.CompleteVideoURL("cam", 5, 80, "axrtsphttp", 2, "h264"));
            // With firmware 4 the same arguments fall back to an http MJPEG CGI path, and the
            // scheme argument is ignored.
            Assert.Equal("http://cam:80/axis-cgi/mjpg/video.cgi?camera=2", AxisHelper.CompleteVideoURL("cam", 4, 80, "axrtsphttp", 2, "h264"));
            // CompleteProtocol replaces the leading http with the given scheme. With an empty
            // scheme the URL is returned unchanged.
            Assert.Equal("axrtsp://cam:80/axis-media/media.amp?recordingid=7", AxisHelper.CompleteProtocol("http://cam:80/axis-media/media.amp?recordingid=7", "axrtsp", 5));
            Assert.Equal("http://cam/x", AxisHelper.CompleteProtocol("http://cam/x", "", 5));
            // An option is joined with & when the URL already has a ?, and with ? when it has
            // none. Empty option values are left out.
            Assert.Equal("u?camera=1&videocodec=h264&streamprofile=low", AxisHelper.CompleteOptions("u?camera=1", "h264", "low"));
            Assert.Equal("u?streamprofile=low", AxisHelper.CompleteOptions("u", "", "low"));
            Assert.Equal("u", AxisHelper.CompleteOptions("u", "", ""));
        }

        [Fact]
        public void TimesAreParsedAndFormattedInTheirZones()
        {
            var utc = new DateTime(2026, 12, 13, 22, 0, 5, DateTimeKind.Utc);
            Assert.Equal("2026-12-13T22:00:05Z", AxisHelper.fromDateTime(utc.ToLocalTime()));
            Assert.Equal(utc, AxisHelper.intParseDateTime("2026-12-13T22:00:05.000000Z"));
            Assert.Equal(DateTimeKind.Utc, AxisHelper.intParseDateTime("2026-12-13T22:00:05.000000Z").Kind);
            // A +01:00 offset one hour ahead of the UTC value names the same instant, so both
            // parse to the same local time.
            Assert.Equal(utc.ToLocalTime(), AxisHelper.intParseDateTimeLocal("2026-12-13T23:00:05.000000+01:00"));
            Assert.Equal(utc.ToLocalTime(), AxisHelper.intParseHttpDate("Sun, 13 Dec 2026 22:00:05 GMT"));
            Assert.Equal(DateTimeKind.Local, AxisHelper.intParseHttpDate("Sun, 13 Dec 2026 22:00:05 GMT").Kind);
        }
    }
}
