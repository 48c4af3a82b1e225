using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace BELLAVIA.RetentionTimeMassList
{
    /// <summary>
    /// Static helpers that save and load any XmlSerializer-compatible type; T needs a public
    /// parameterless constructor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class CPersist
    {
        /// <summary>
        /// This static function writes the "toPersist" file from the given path. An error text is returned upon errors. 
        /// </summary>
        /// <typeparam name="T">Template class that is persisted. The template class must be persistable.</typeparam>
        /// <param name="path">The path to where the data will be persisted in the prepicked "file"</param>
        /// <param name="file">The file where the data will be persisted</param>
        /// <param name="toPersist">Data that will be persisted</param>
        /// <returns>false if method fails to write</returns>
        public static bool WriteDataToFile<T>(string path, string file, T toPersist, ref string errorText)
        {
            bool successWrite = false;

            string filePath = Path.Combine(path, file);
            string errorMessage = "Can't write the file" + "\n" + filePath;

            try
            {
                Directory.CreateDirectory(path);
                // File.Delete does nothing when the file is absent; either way any previous
                // content is gone before serializing starts.
                File.Delete(filePath);
                using (FileStream Fs = new FileStream(filePath, FileMode.Create))
                {
                    XmlSerializer formatter = new XmlSerializer(typeof (T));
                    formatter.Serialize(Fs, toPersist);
                    successWrite = true;
                }
            }
             catch (Exception e)
            {
                // errorText is set only on failure; on success the caller's value is left
                // unchanged.
                errorText = errorMessage + "\n\nException:\n" + e.Message;
            }
            return successWrite;
        }

        /// <summary>
        /// This static function reads the persisted "dataToRead" file from the given path. An error text is returned upon errors. 
        /// </summary>
        /// <typeparam name="T">Template class that is persisted. The template class must be persistable.</typeparam> 
        /// <param name="path">The path to where the data is stored in the prepicked "file"</param>
        /// <param name="file">The file where the data is persisted</param>
        /// <param name="destination">This is where the data is deserialized</param>
        /// <returns>false if deserializtion failed, also no the dataToRead file doesn't exist.</returns>
        public static bool ReadDataFromFile<T>(string path, string file, ref T destination, ref string errorText)
        {
            bool successRead = false;

            string filePath = Path.Combine(path, file);
            string errorMessage = "Can't read the file" + "\n" + filePath;

            // A missing file is reported through errorText rather than by an exception.
            if (File.Exists(filePath))
            {
                try
                {
                    using (FileStream Fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        // Deserialize the data from the file and 
                        // assign the reference to the destination.
                        XmlSerializer Formatter = new XmlSerializer(typeof(T));
                        // destination is replaced only after deserialization completes, so on any
                        // failure it keeps its prior value.
                        destination = (T)Formatter.Deserialize(Fs);
                        successRead = true;
                    }
                }
                catch (Exception e)
                {
                    errorText =  errorMessage + "\n\nException:\n" + e.Message;
                }
            }
            else
            {
                errorText = errorMessage + "\n\nFile doesn't exist.";
            }
            return successRead;
        }
    }
}
