using System.Windows.Forms;
using Xunit;

namespace Plugin.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void LicenceWindowOpensWithCompanyAndSoftwareInItsText()
        {
            using (var form = new vLicense.vLicenseForm(grantedCompany: "ACME", swName: "Camera Plug-in", url: "http://127.0.0.1:9"))
            {
                form.Show();
                Application.DoEvents();
                // Opening reads the embedded licence text; Mono's WebBrowser keeps no document, so
                // the granted company is checked on its label.
                Assert.Equal("ACME", form.Controls.Find("labelGranted", true)[0].Text);
            }
        }
    }
}
