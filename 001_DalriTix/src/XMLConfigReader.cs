/*
 * Loads an XML file into a new object of deviceConfig's runtime type, reporting failures through
 * errorMessage instead of throwing. On success the new object is returned and errorMessage is
 * empty. On a caught failure the passed-in object comes back unchanged with a prefixed message.
 */
using System.IO;
using System.Security;
using System.Xml;
using System.Xml.Serialization;

namespace DalriTix
{
    public static class XMLConfigReader
    {
        public static object GetConfigFromXML(string configFileName, object deviceConfig, ref string errorMessage)
        {
            errorMessage = string.Empty;
            // Because this call is outside the try, exceptions from Path.GetFullPath, such as for
            // an invalid path, reach the caller.
            string fullPath = Path.GetFullPath(configFileName);

            try
            {
                XmlSerializer mySerializer = new XmlSerializer(deviceConfig.GetType());
                // FileMode.Open throws FileNotFoundException when the file is missing; it never
                // creates one.
                using (FileStream myFileStream = new FileStream(fullPath, FileMode.Open))
                {
                    deviceConfig = mySerializer.Deserialize(myFileStream);
                }
            }
            catch (System.InvalidOperationException ex)
            {
                // XmlSerializer wraps malformed XML and element mismatches in
                // InvalidOperationException, so most content errors land here.
                errorMessage = ex.Message;
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                errorMessage = ex.Message;
            }
            catch (System.ArgumentNullException ex)
            {
                // Derived types precede their bases here and below, as C# rejects a catch already
                // covered by an earlier one.
                errorMessage = ex.Message;
            }
            catch (System.ArgumentException ex)
            {
                errorMessage = ex.Message;
            }
            catch (System.Security.SecurityException ex)
            {
                errorMessage = ex.Message;
            }
            catch (System.NotSupportedException ex)
            {
                errorMessage = ex.Message;
            }
            catch (System.IO.PathTooLongException ex)
            {
                errorMessage = ex.Message;
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                errorMessage = ex.Message;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                errorMessage = ex.Message;
            }
            catch (System.IO.IOException ex)
            {
                errorMessage = ex.Message;
            }
            catch (System.Xml.XmlException ex)
            {
                errorMessage = ex.Message;
            }
            if (errorMessage != string.Empty)
            {
                errorMessage = "Error reading device configuration file: " + errorMessage;
            }
            return deviceConfig;
        }
    }
}
