/*
 * Keeps one shared set of user settings in an XML file. Instance deserializes it on first use and
 * falls back to defaults on any failure. Each setter stores its field and calls save, which
 * serializes the whole object, but only for the shared instance.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Garviza.Util
{
    /// <summary>
    /// The user's choices, kept between runs in UserValues.xml in the user's application data
    /// folder (ccs30). Every change is written at once.
    /// </summary>
    public class UserValues
    {
        private static UserValues instance;
        private bool sendWakeUp;
        /// <summary>
        /// These defaults remain when the file is missing or unreadable, or when an element is
        /// absent, because the serializer leaves unset members at their constructor values.
        /// </summary>
        private int graphConfigLeftPos = 100;
        private int graphConfigTopPos = 100;
        private string selectedUnit = "bar";

        public static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ccs30", "UserValues.xml"); }
        }

        public static UserValues Instance
        {
            get
            {
                if (instance == null)
                    instance = load();
                return instance;
            }
        }

        public bool Send_wake_up { get { return sendWakeUp; } set { sendWakeUp = value; save(); } }
        public int GraphConfigLeftPos { get { return graphConfigLeftPos; } set { graphConfigLeftPos = value; save(); } }
        public int GraphConfigTopPos { get { return graphConfigTopPos; } set { graphConfigTopPos = value; save(); } }
        public string SelectedUnit { get { return selectedUnit; } set { selectedUnit = value; save(); } }

        private static UserValues load()
        {
            try
            {
                using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(UserValues));
                    return (UserValues)xs.Deserialize(fs);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing file on first run or malformed XML, yields
                // defaults without logging.
                return new UserValues();
            }
        }

        private void save()
        {
            // While the file is read, instance is still null: nothing is written back.
            if (instance != this)
                return;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                // FileMode.Create truncates an existing file, so a shorter document leaves no old
                // trailing bytes.
                using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                {
                    new XmlSerializer(typeof(UserValues)).Serialize(fs, this);
                }
            }
            catch (Exception e)
            {
                // Errors are only logged: the new value stays in memory and is written by the next
                // successful save.
                LogEntries.Instance.log(LogLevel.error, "UserValues.save(): " + e.Message);
            }
        }
    }
}
