/*
 * Manages a per-machine license for a plugin. A client code is built from a network adapter's MAC,
 * the granted company and the type string, joined by commas, DES-encrypted and Base64-encoded. A
 * license is a string that decodes back to those same three fields. checkLicense reads the saved
 * license file and, if it is missing or fails, fetches a code from the licensing server through
 * autoLicenseRegister; the two activation buttons drive that same method, online or with a pasted
 * code. isValidLicense writes the shared fields licenseType and licenciaValida, which the load
 * handler and the buttons then display.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Reflection;
using System.Web;

namespace vLicense
{
    public partial class vLicenseForm : Form
    {
        public bool isLicesing;
        /// <summary>
        /// Set only while autoLicenseRegister runs; both activation buttons refuse to start a
        /// registration while it is true.
        /// </summary>
        private bool registeringLicense = false;

        /// <summary>
        /// Status text shown in labelType. isValidLicense overwrites it with Unlimited, Limited,
        /// Expired or Invalid, and autoLicenseRegister sets Invalid when no code was obtained.
        /// </summary>
        public string licenseType = "Unlimmited";
        /// <summary>
        /// Both period fields are dd/MM/yyyy strings from the constructor; if either is empty,
        /// isValidLicense treats a matching license as having no time limit.
        /// </summary>
        public string periodStart = "";
        public string periodEnd = "";
        /// <summary>
        /// Filled by isValidLicense with the address GetMacAddress picks on each check.
        /// </summary>
        public string mac = "";
        /// <summary>
        /// Starts true, so before any check has run both activation buttons answer that a valid
        /// license is already active.
        /// </summary>
        public bool licenciaValida = true;

        /// <summary>
        /// Both keys are turned into DES keys through their UTF-8 bytes, so each must encode to
        /// exactly eight bytes. Encode uses encodeKey and Decode uses decodeKey, so a code produced
        /// by Encode decodes only when the two keys are equal.
        /// </summary>
        public string encodeKey = "ENCKEY00";
        public string decodeKey = "DECKEY00";
        public string appDesciption = "";
        public string grantedCompany = "";
        /// <summary>
        /// Suffix of the license file name; the full path is the current directory, a backslash,
        /// typeString and then this suffix.
        /// </summary>
        public string licenseFile = "license.milenor";
        public string url = "";
        public string licenserUrl = "";
        public string licenseMilenorFile = "License.html";
        public string swName = "";
        public string type = "";
        public string targetMASvideoVersion = "";

        /// <summary>
        /// Third field of every client code and license, and the prefix of the license file name.
        /// </summary>
        public string typeString = "";

        /// <summary>
        /// With the defaults, typeString becomes GENRIC, so the license file is
        /// GENRIClicense.milenor in the current directory.
        /// </summary>
        public vLicenseForm(string type = "GENRIC", string targetMASvideoVersion = "", string appDescription = "Generic Plugin for MASVideo", string grantedCompany = "MILENOR", string swName = "Generic CameraManager Plugin", string url = "http://licensing.example", string licenserUrl = "http://licensing.example/licenser", string periodStart = "", string periodEnd = "")
        {

            this.type = type;
            this.targetMASvideoVersion = targetMASvideoVersion;
            this.appDesciption = appDescription;
            this.grantedCompany = grantedCompany;
            this.licenserUrl = licenserUrl;
            this.url = url;
            this.swName = swName;
            this.periodStart = periodStart;
            this.periodEnd = periodEnd;

            // Derived here once, so later changes to type or targetMASvideoVersion do not change
            // the file name or the license fields.
            this.typeString = this.type + this.targetMASvideoVersion;

            InitializeComponent();
        }

        // LOAD de formulario
        private void LicenseForLoad(object sender, EventArgs e)
        {
            // Labels are filled from the fields as they stand at load time, so checkLicense must
            // run before the form is shown for the status to appear.
            labelNamePlugin.Text = this.appDesciption;
            labelGranted.Text = this.grantedCompany;
            // The assembly version written here is replaced in every branch of the target-version
            // choice below.
            labelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            labelType.Text = this.licenseType;
            labelError.Hide();
            labelSuccess.Hide();

            // Any status other than Unlimited, Invalid included, shows the period; with empty
            // periods that is just " / ".
            if (this.licenseType != "Unlimited")
            {
                labelExpiration.Text = this.periodStart + " / " + this.periodEnd;
            }
            else
            {
                labelExpiration.Text = "---";
            }

            // Shown read-only so the user can copy it to the licensing site and get back a license
            // code for manual activation.
            textBoxClientCode.Text = getClientCode();

            labelLicenseUrl.Text = this.licenserUrl;

            // An empty target version and the value VV each map to a fixed label; any other value
            // is appended directly, so "4" yields the prefix followed by 4 with no space.
            if (this.targetMASvideoVersion == "")
            {
                labelVersion.Text = "MASvideo 3";
            }
            else if (this.targetMASvideoVersion == "VV")
            {
                labelVersion.Text = "MilenorVideo";
            }
            else
            {
                labelVersion.Text = "MASvideo" + this.targetMASvideoVersion; 
            }

            labelCopyright.Text = "Copyright " + DateTime.Now.Year.ToString() + ". Milenor. All rights reserved.";

            // If the resource is not embedded under this exact name, the stream is null and the
            // StreamReader constructor throws, which aborts the load handler.
            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            string resourceName = "vLicense.License.html";
            string label = ""; 
            //find the file on the resourcename
            using (Stream stream = thisAssembly.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                label = reader.ReadToEnd();
            }
            // XXXX and PLUG_IN_MASVIDEO are placeholders in the embedded text, replaced by the
            // granted company and the software name.
            label = label.Replace("XXXX", this.grantedCompany);
            label = label.Replace("PLUG_IN_MASVIDEO", this.swName);

            webBrowserLicenseText.DocumentText = label;


        }

        /// <summary>
        /// Called without the form; returns true when the stored license validates, otherwise the
        /// result of an online registration with its error message discarded.
        /// </summary>
        public bool checkLicense()
        {

            // The path depends on the process's current directory, not on where the assembly
            // lives.
            string licenseFileName = Directory.GetCurrentDirectory() + @"\" + this.typeString + licenseFile;

            if (File.Exists(licenseFileName))
            {
                // Only the first line is read, matching autoLicenseRegister, which writes the
                // license as a single line.
                StreamReader contenido = new StreamReader(File.OpenRead(licenseFileName));
                string license = contenido.ReadLine();
                // Cerrar el contenido
                contenido.Close();

                if (isValidLicense(license))
                {
                    return true;
                }
            }
            // Valida automaticamente si no tiene licencia...
            string errorString = "";
            // A missing or failing file leads to a server request here, which rewrites the file on
            // success.
            return autoLicenseRegister(ref errorString);
        }

        /// <summary>
        /// An empty newLicense means the code is fetched from the server; otherwise the given code
        /// is checked and saved. errorString receives the message the buttons display.
        /// </summary>
        public bool autoLicenseRegister(ref string errorString, string newLicense = "")
        {
            registeringLicense = true;

            bool isOk = false;
            string licenseCode = "";
            // licencia establecida desde la página , pasar a licenseCode  y comprobar
            if (newLicense == "")
            {
                // Crear un objeto webrequest para URI especificada
                WebRequest webRequest = WebRequest.Create(this.url + "/license/?client_code=" + HttpUtility.UrlEncode(getClientCode()));
                // The client code is Base64 and can contain +, / and =, so it is URL-encoded into
                // the query. The server's first response line is taken as the license.
                try
                {
                    // Enviar el request y capturar la respuesta
                    StreamReader sr = new StreamReader(webRequest.GetResponse().GetResponseStream());
                    // Readline
                    string licenseReponse = "";
                    licenseReponse = sr.ReadLine();
                    // An empty response body makes ReadLine return null, so licenseCode stays
                    // empty and the license is marked Invalid below.
                    if (licenseReponse != null)
                    {
                        licenseCode = licenseReponse;
                    }
                }
                catch (System.Net.WebException ex)
                {
                    // ProtocolError means the server replied with an error status; its body text
                    // becomes the message shown to the user.
                    if (ex.Status == WebExceptionStatus.ProtocolError)
                    {
                        StreamReader sr = new StreamReader(ex.Response.GetResponseStream());
                        errorString = sr.ReadToEnd();
                    }
                    else
                    {
                        // Other failures, such as timeouts or name resolution errors, report only
                        // the status name.
                        errorString = "Activation failed: " + ex.Status.ToString();
                    }

                    licenseCode = "";
                }
                catch (Exception)
                {
                    licenseCode = "";
                    errorString = "Unknown Error";
                }
            }
            else
            {
                licenseCode = newLicense;
            }

            // When no code was obtained, errorString keeps what a catch set, or stays empty if the
            // server sent an empty body.
            if (licenseCode != "")
            {
                // Besides returning the verdict, isValidLicense updates licenseType and
                // licenciaValida, which the callers read next.
                if (isValidLicense(licenseCode))
                {
                    // Almacenar fichero con la licencia

                    System.IO.FileStream fs = System.IO.File.Open(Directory.GetCurrentDirectory() + @"\" + this.typeString + licenseFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // GetBytes never emits the byte-order mark, so the file holds only the license
                    // text that checkLicense reads back.
                    UTF8Encoding utf8WithoutBom = new System.Text.UTF8Encoding(true);
                    Byte[] info = utf8WithoutBom.GetBytes(licenseCode);

                    // Agregar la informacion al archivo
                    fs.Write(info, 0, info.Length);
                    fs.Close();

                    errorString = "Activation successful";
                    isOk = true;
                }
                else
                {
                    errorString = "Invalid client Code";
                }
            }
            else
            {
                this.licenseType = "Invalid";
                this.licenciaValida = false;
            }


            registeringLicense = false;
            return isOk;


        }


        /// <summary>
        /// Decodes the license, splits it on commas and expects the MAC, the granted company and
        /// typeString as fields 0 to 2. It returns licenciaValida and also sets licenseType.
        /// </summary>
        bool isValidLicense(string license)
        {

            string licenseDecoded = this.Decode(license);
            string[] partsLicenseDecoded = licenseDecoded.Split(',');

            this.mac = GetMacAddress();

            // GetMacAddress returns the address as plain hex digits, the same form getClientCode
            // puts into the first field.
            if (this.mac == partsLicenseDecoded[0] && this.grantedCompany == partsLicenseDecoded[1] && this.typeString == partsLicenseDecoded[2])
            {
                if (this.periodStart == "" || this.periodEnd == "")
                {
                    this.licenseType = "Unlimited";
                    this.licenciaValida = true;
                }
                else
                {
                    // ParseExact with a null provider uses the current culture. The end date
                    // parses to midnight, so a license with an end date is already Expired during
                    // that whole day after 00:00.
                    DateTime start = DateTime.ParseExact(periodStart, "dd/MM/yyyy", null);
                    DateTime end = DateTime.ParseExact(periodEnd, "dd/MM/yyyy", null);
                    DateTime now = DateTime.Now;
                    if (start > now || now > end)
                    {
                        this.licenseType = "Expired";
                        this.licenciaValida = false;
                    }
                    else
                    {
                        this.licenseType = "Limited";
                        this.licenciaValida = true;
                    }
                }
            }
            else
            {
                // A mismatched license is never valid; the period only chooses whether the status
                // reads Expired or Invalid.
                if (this.periodStart == "" || this.periodEnd == "")
                {
                    this.licenciaValida = false;
                    this.licenseType = "Invalid";
                }                
                else
                {
                    DateTime start = DateTime.ParseExact(periodStart, "dd/MM/yyyy", null);
                    DateTime end = DateTime.ParseExact(periodEnd, "dd/MM/yyyy", null);
                    DateTime now = DateTime.Now;
                    if (start > now || now > end)
                    {
                        this.licenseType = "Expired";
                        this.licenciaValida = false;
                    }
                    else
                    {
                        this.licenciaValida = false;
                        this.licenseType = "Invalid";
                    }
                }

            }

            return this.licenciaValida;
        }

        /// <summary>
        /// Uses DES in ECB mode with PKCS7 padding: a 20-byte input pads to 24 bytes, three blocks,
        /// which Base64 turns into 32 characters.
        /// </summary>
        public string Encode(string toEncrypt)
        {
            byte[] keyArray;
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            keyArray = UTF8Encoding.UTF8.GetBytes(encodeKey);

            var tdes = new DESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            // Clear releases the provider's key material once the single transform is finished.
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// Any failure, such as invalid Base64 or padding that does not check out under decodeKey,
        /// yields an empty string rather than an exception.
        /// </summary>
        public string Decode(string toDecode)
        {
            byte[] keyArray;
            string toReturn = "";
            try
            {
                byte[] toEncryptArray = Convert.FromBase64String(toDecode);
                keyArray = UTF8Encoding.UTF8.GetBytes(decodeKey);

                var tdes = new DESCryptoServiceProvider();
                tdes.Key = keyArray;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = tdes.CreateDecryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                tdes.Clear();
                toReturn = UTF8Encoding.UTF8.GetString(resultArray);
            }
            catch (Exception e)
            {        
                String foo = e.Message;
            }

            return toReturn;
        }

        /// <summary>
        /// Chooses the adapter with the highest reported Speed among those whose address string has
        /// at least 12 characters. The strict comparison keeps the first one found when speeds tie,
        /// so the result depends on the order the OS lists adapters.
        /// </summary>
        string GetMacAddress()
        {
            string macAddresses = string.Empty;
            // Starting at -1 lets an adapter reporting speed 0 still be chosen when no faster one
            // qualifies.
            long mayorvelocidad = -1;
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                string testMac = nic.GetPhysicalAddress().ToString();
                if (nic.Speed > mayorvelocidad && !string.IsNullOrEmpty(testMac) && testMac.Length >= 12)
                {
                    mayorvelocidad=nic.Speed ;
                    macAddresses = testMac;
                }
            }

            return macAddresses;
        }

        /// <summary>
        /// Produces the same comma layout that isValidLicense splits, encrypted with encodeKey; the
        /// result is both the on-screen client code and the server query value.
        /// </summary>
        string getClientCode()
        {
            string licenseString;
            string mac = GetMacAddress().Replace("-", "");
            licenseString = mac + "," + this.grantedCompany + "," + this.typeString;
            licenseString = this.Encode(licenseString);

            return licenseString;
        }
        void enableButtons()
        {
            this.buttonAutoLicense.Enabled = this.buttoManualLicesing.Enabled = true;

        }
        void disableButtons()
        {
            this.buttonAutoLicense.Enabled = this.buttoManualLicesing.Enabled = false;

        }

        /// <summary>
        /// The error and success labels share one position, so each setter hides the other and only
        /// one message shows.
        /// </summary>
        void setError(string error)
        {
            this.labelSuccess.Hide();
            this.labelError.Text = error;
            this.labelError.Show();
        }

        public void setSuccess(string success)
        {
            this.labelError.Hide();
            this.labelSuccess.Text = success;
            this.labelSuccess.Show();
        }

        private void buttonAutoLicense_Click(object sender, EventArgs e)
        {
            if (registeringLicense)
            {
                setError("A registering process is already running");
                return;
            }

            // Online activation runs only while the current license is not valid; on success the
            // labels are refreshed from the fields isValidLicense has just set.
            if (!this.licenciaValida)
            {
                // Obtencion automática
                string errorString = "";
                if (autoLicenseRegister(ref errorString))
                {
                    setSuccess(errorString);
                    this.labelNamePlugin.Text = this.appDesciption;
                    this.labelGranted.Text = this.grantedCompany;
                    this.labelType.Text = this.licenseType;
                    if (this.licenseType != "Unlimited")
                    {
                        this.labelExpiration.Text = this.periodStart + " / " + this.periodEnd;
                    }
                    else
                    {
                        this.labelExpiration.Text = "---";
                    }

                    this.textBoxClientCode.Text = getClientCode();
                }
                else
                {
                    setError(errorString);
                }

            }
            else
            {
                setSuccess("A valid license is already active");
            }
        }

        /// <summary>
        /// Registers the code pasted into the license box through the same path as online
        /// activation, skipping the server request.
        /// </summary>
        private void buttoManualLicesing_Click(object sender, EventArgs e)
        {
            if (registeringLicense)
            {
                setError("A registering process is already running");
                return;
            }

            string licenseCode = this.textBoxLicenseCode.Text;
            if (!this.licenciaValida)
            {
                // Comprobar que tengo algo en la licencia
                if (licenseCode != "")
                {
                    string errorString = "";
                    if (autoLicenseRegister(ref errorString, this.textBoxLicenseCode.Text))
                    {
                        // Mostrar el contenido
                        setSuccess(errorString);
                    }
                    else
                    {
                        setError(errorString);
                    }

                    // Labels are refreshed on failure too, so a rejected code immediately shows
                    // its Invalid or Expired status.
                    this.labelNamePlugin.Text = this.appDesciption;
                    this.labelGranted.Text = this.grantedCompany;
                    this.labelType.Text = this.licenseType;
                    if (this.licenseType != "Unlimited")
                    {
                        this.labelExpiration.Text = this.periodStart + " / " + this.periodEnd;
                    }
                    else
                    {
                        this.labelExpiration.Text = "---";
                    }

                    this.textBoxClientCode.Text = getClientCode();

                }
                else
                {
                    setError("Empty client code");
                }

            }
            else
            {
                setSuccess("A valid license is already active");                
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void labelLicenseUrl_Click(object sender, EventArgs e)
        {          
            // Opens the licenser address through the shell, which hands a URL to the default
            // browser.
            System.Diagnostics.Process.Start(this.licenserUrl);
        }



    }
}
