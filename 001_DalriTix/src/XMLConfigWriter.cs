/*
 * Writes objects to XML files with XmlSerializer, returning true only after the stream is written
 * and closed. Any exception is caught, returns false and leaves a prefixed errorMessage.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace DalriTix
{
    public static class XMLConfigWriter
    {
        /// <summary>
        /// errorMessage is reset first, so the caller can test either ret or an empty message.
        /// </summary>
        public static bool WriteConfigToXML(string configFileName, object deviceConfig, ref string errorMessage)
        {
            bool ret = false;
            errorMessage = string.Empty;
            // Exceptions from Path.GetFullPath, outside the try, go to the caller. FileMode.Create
            // truncates an existing file, so a failed Serialize leaves it partly written.
            string fullPath = Path.GetFullPath(configFileName);

            try
            {
                XmlSerializer mySerializer = new XmlSerializer(deviceConfig.GetType());
                using (FileStream myFileStream = new FileStream(fullPath,FileMode.Create))
                {
                    mySerializer.Serialize(myFileStream, deviceConfig);
                }
                ret = true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            if (errorMessage != string.Empty)
            {
                errorMessage = "Error reading device configuration file: " + errorMessage;
            }

            return ret;
        }

        public static bool WriteConfigToXML(string folder, string configFileName, object deviceConfig, ref string errorMessage)
        {
            bool ret = false;
            errorMessage = string.Empty;
            // Folder "cfg" and name "a.xml" give "cfg\a.xml", resolved against the current
            // directory when relative.
            string fullPath = folder + "\\" + configFileName;

            try
            {
                if (File.Exists(fullPath))
                {
                    // Once the file is deleted, its earlier contents are gone even if
                    // serialization then fails.
                    File.Delete(fullPath);
                }

                XmlSerializer mySerializer = new XmlSerializer(deviceConfig.GetType());
                using (FileStream myFileStream = new FileStream(fullPath, FileMode.Create))
                {
                    mySerializer.Serialize(myFileStream, deviceConfig);
                }
                ret = true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            if (errorMessage != string.Empty)
            {
                errorMessage = "Error reading device configuration file: " + errorMessage;
            }

            return ret;
        }
    }
}
