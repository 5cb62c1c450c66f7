namespace Garviza.Util
{
    /// <summary>
    /// Gives the text for a key. The program has no language files, so every key answers with the
    /// German text its caller passes.
    /// </summary>
    public class Translator
    {
        private static Translator instance;

        public static Translator Instance
        {
            get
            {
                if (instance == null)
                    instance = new Translator();
                return instance;
            }
        }

        public string translate(string key, string defaultText)
        {
            return defaultText;
        }
    }
}
