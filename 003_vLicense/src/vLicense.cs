/*
 * Runs a license check on a background thread at construction, which re-enters itself on the host
 * control's UI thread. It asks the license form whether the license holds, applies an optional
 * demo date window, and reports the result to the host as a status tag. That tag is shared state
 * read by getLicenseStatusString, and it stays null until the check has run. Depending on two
 * flags, a failed or expired check can also end the host program and show a message box.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace vLicense
{
    public class vLicense
    {
        #region parameters for vLicense 

        /// <summary>
        /// Host control that receives status changes and end requests; it is also the target of
        /// Invoke, so the check runs on its UI thread.
        /// </summary>
        vLicensedSoftware licensedSoftware = null;
        vLicenseForm licenseForm = null;

        int threadWaitMilliseconds = 2000;
        string licenseInvalidMessage = "License has expired or cannot be checked.\nPlease connect the system to the Internet in order to check the license or register the license manually.";
        string licenseExpiredMessage = "License has expired .\nPlease contact Milenor for more information.";

        /// <summary>
        /// When set, a failed or expired check calls endProgram on the host.
        /// </summary>
        bool endProgramIfError = false;
        bool showMessageIfError = false;
        /// <summary>
        /// Demo window bounds in dd/MM/yyyy form; the window applies only when both are non-empty.
        /// </summary>
        string demoLicenseStartDate;
        string demoLicenseEndDate;
        string licenseStatusText;
        string type;
        string targetTelvoNexVersion;
        string appDescription;
        string grantedCompany;
        string swName;
        string url;
        string licenserUrl;

        Thread licenseThread = null;

        #endregion

        public vLicense(vLicensedSoftware licensedSoftware,  string type = "GENRIC", string targetTelvoNexVersion = "",
            string appDescription = "Generic Plugin for TelvoNex", string grantedCompany = "MILENOR", string swName = "Generic CameraManager Plugin",
            bool endProgramIfError = false, bool showMessageIfError = false, 
            string demoLicenseStartDate = "", string demoLicenseEndDate = "", string url = "http://licensing.example", 
            string licenserUrl = "http://licensing.example/licenser")
        {
            // These assignments must come before the thread starts, since the check reads these
            // fields.
            this.licensedSoftware = licensedSoftware;
            this.endProgramIfError = endProgramIfError;
            this.showMessageIfError = showMessageIfError;
            this.demoLicenseStartDate = demoLicenseStartDate;
            this.demoLicenseEndDate = demoLicenseEndDate;

            this.type = type;
            this.targetTelvoNexVersion = targetTelvoNexVersion;
            this.appDescription = appDescription;
            this.grantedCompany = grantedCompany;
            this.swName = swName;
            this.url = url;
            this.licenserUrl = licenserUrl;

            licenseForm = new vLicenseForm(this.type, this.targetTelvoNexVersion, this.appDescription, this.grantedCompany, this.swName, this.url, this.licenserUrl, this.demoLicenseStartDate, this.demoLicenseEndDate);

            // The check starts at once, so a caller reading the status right after construction
            // may still get null.
            licenseThread = new Thread(safeLicenseCheck);
            licenseThread.Start();
        }

        #region public methods of vLicense

        /// <summary>
        /// A form recreated here gets empty demo dates, unlike the one built in the constructor.
        /// </summary>
        public void showLicenseForm()
        {
            if ( (licenseForm == null) || (licenseForm.IsDisposed) )
            {
                // never created, or user closed, so create it now
                licenseForm = new vLicenseForm(type, targetTelvoNexVersion, appDescription, grantedCompany, swName, url, licenserUrl, "", "");
            }

            // show it
            licenseForm.Show();  
        }

        public string getLicenseStatusString()
        {
            // Null before the check finishes, empty when the license is valid, otherwise an
            // "[Invalid License] " or "[Expired License] " tag.
            return licenseStatusText;
        }

        #endregion



        #region private method

        private void safeLicenseCheck()
        {
            try
            {
                if (licensedSoftware.InvokeRequired)
                {
                    // Invoke blocks this worker thread until the re-entrant call finishes on the
                    // UI thread, where InvokeRequired is false and the check proceeds; the return
                    // stops the worker from running the check a second time.
                    licensedSoftware.Invoke(new Action( delegate { safeLicenseCheck(); return; }));

                    return;
                }

                if ( (licenseForm == null) || (licenseForm.IsDisposed) )
                {
                    // never created, or user closed, so create it now
                    licenseForm = new vLicenseForm(type, targetTelvoNexVersion, appDescription, grantedCompany, swName, url, licenserUrl, demoLicenseStartDate, demoLicenseEndDate);
                }



                if ( ! licenseForm.checkLicense()) // License invalid
                {
                    // outside the demo date range the license counts as expired

                    if ((demoLicenseStartDate != "") && (demoLicenseEndDate != ""))
                    {
                        // A date not in exact dd/MM/yyyy form throws FormatException, which the
                        // catch below does not handle.
                        DateTime start = DateTime.ParseExact(demoLicenseStartDate , "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        DateTime end = DateTime.ParseExact(demoLicenseEndDate , "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        DateTime now = DateTime.Now;
                        // Both dates parse to midnight, so any time after the very start of the
                        // end day already counts as outside the window.
                        if ((start > now) || (now > end))
                        {
                            doLicenseExpired();
                            return;
                        }
                    }

                    // With no demo window, or inside it, a failed check is reported as invalid.
                    doLicenseInvalid();
                }
                else // License OK
                {
                    // if OK, still may be a DEMO license !!!

                    if ((demoLicenseStartDate != "") && (demoLicenseEndDate != ""))
                    {
                        // The demo window also overrides a passing check: outside it, the license
                        // is reported as expired.
                        DateTime start = DateTime.ParseExact(demoLicenseStartDate , "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        DateTime end = DateTime.ParseExact(demoLicenseEndDate , "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        DateTime now = DateTime.Now;
                        if ((start > now) || (now > end))
                        {
                            doLicenseExpired();
                            return;
                        }
                    }

                    doValidLicense();
                }
            }
            catch (ObjectDisposedException)
            {
                // Raised for instance when Invoke targets a disposed host; the check then counts
                // as invalid.
                doLicenseInvalid();
            }
        }


        private void doValidLicense()
        {
            licenseStatusText = "";
            licensedSoftware.licenseStatusTextChanged(licenseStatusText);
         }

        /// <summary>
        /// Notifies the host before any end request, so the tag is delivered first; the base
        /// endProgram only logs, so the message step can still follow.
        /// </summary>
        private void doLicenseInvalid()
        {
            licenseStatusText = "[Invalid License] "; 
            licensedSoftware.licenseStatusTextChanged(licenseStatusText);
            if (endProgramIfError)
            {
                licensedSoftware.endProgram();
            }
            if (showMessageIfError)
            {
                MessageBox.Show(licenseInvalidMessage);
                // Opens the form so the license can be registered manually, as the message asks.
                licenseForm.Show();
            }

        }

        /// <summary>
        /// Same sequence as doLicenseInvalid, but it does not open the license form.
        /// </summary>
        private void  doLicenseExpired()
        {
            licenseStatusText = "[Expired License] ";
            licensedSoftware.licenseStatusTextChanged(licenseStatusText);
            if (endProgramIfError)
            {
                licensedSoftware.endProgram();
            }
            if (showMessageIfError)
            {
                MessageBox.Show(licenseExpiredMessage);
            }
        }

        #endregion
    }

}
