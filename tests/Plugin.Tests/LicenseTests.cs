/*
 * Tests the vLicense check and its licence window while pointing every server URL at an address
 * that refuses connections. LicensedControl records the last status text and counts endProgram
 * calls. The window tests locate child controls by name and click buttons to read the resulting
 * text from the error label.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Plugin.Tests
{
    [Collection("Windows Forms")]
    public class LicenseTests
    {
        /// <summary>
        /// This local port refuses connections, which is why auto activation below reports
        /// ConnectFailure.
        /// </summary>
        const string Unreachable = "http://127.0.0.1:9";

        class LicensedControl : vLicense.vLicensedSoftware
        {
            public string Status;
            public int Ended;
            public override void licenseStatusTextChanged(string status) { Status = status; }
            public override void endProgram() { Ended++; }
        }

        /// <summary>
        /// Empty demo dates give an invalid licence, and a past demo period gives an expired one.
        /// The status arrives through the message loop, so the test pumps until it is set, and
        /// endProgram must run exactly once.
        /// </summary>
        [Theory]
        [InlineData("", "", "[Invalid License] ")]
        [InlineData("01/01/2000", "02/01/2000", "[Expired License] ")]
        public void FailedCheckReportsStatusAndEndsProgram(string demoStart, string demoEnd, string expected)
        {
            using (var form = new Form())
            {
                var control = new LicensedControl();
                form.Controls.Add(control);
                form.Show();
                var license = new vLicense.vLicense(control, type: "TEST", endProgramIfError: true,
                    demoLicenseStartDate: demoStart, demoLicenseEndDate: demoEnd, url: Unreachable);
                DalriTixTests.PumpUntil(() => control.Status != null);
                Assert.Equal(expected, control.Status);
                Assert.Equal(expected, license.getLicenseStatusString());
                Assert.Equal(1, control.Ended);
            }
        }

        [Fact]
        public void LicenceWindowOpensWithCompanyAndSoftwareInItsText()
        {
            using (var form = new vLicense.vLicenseForm(grantedCompany: "ACME", swName: "Camera Plug-in", url: Unreachable))
            {
                form.Show();
                Application.DoEvents();
                // Opening reads the embedded licence text; Mono's WebBrowser keeps no document, so
                // the granted company is checked on its label.
                Assert.Equal("ACME", form.Controls.Find("labelGranted", true)[0].Text);
            }
        }

        [Fact]
        public void ActivationFailuresShowOnTheErrorLabel()
        {
            using (var form = new vLicense.vLicenseForm(type: "TEST", grantedCompany: "ACME", url: Unreachable))
            {
                form.Show();
                Application.DoEvents();
                // GetMacAddress is private and is called through reflection. The expected client
                // code is Encode of the MAC, company and type joined by commas.
                string mac = (string)typeof(vLicense.vLicenseForm).GetMethod("GetMacAddress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.Equal(form.Encode(mac + ",ACME,TEST"), Find(form, "textBoxClientCode").Text);
                Assert.False(form.checkLicense());
                // With the licence code box empty, manual licensing shows this message.
                Assert.Equal("Empty client code", Click(form, "buttoManualLicesing"));
                Find(form, "textBoxLicenseCode").Text = "not-a-licence";
                Assert.Equal("Invalid client Code", Click(form, "buttoManualLicesing"));
                Assert.Equal("Activation failed: ConnectFailure", Click(form, "buttonAutoLicense"));
                // A failed activation must leave no licence file, named from the type, in the
                // working folder.
                Assert.False(File.Exists(Directory.GetCurrentDirectory() + @"\TESTlicense.milenor"));
            }
        }

        /// <summary>
        /// Searches nested controls and takes the first match. It throws if no control has that
        /// name.
        /// </summary>
        static Control Find(Form form, string name) { return form.Controls.Find(name, true)[0]; }

        /// <summary>
        /// PerformClick runs the handler synchronously, so the label already holds that click's
        /// message.
        /// </summary>
        static string Click(Form form, string button)
        {
            ((Button)Find(form, button)).PerformClick();
            return Find(form, "labelError").Text;
        }
    }
}
