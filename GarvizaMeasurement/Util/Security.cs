namespace Garviza.Util
{
    /// <summary>
    /// The access level of the person using the program. It starts at Guest; no login exists, so
    /// nothing in the program raises it.
    /// </summary>
    public class Security
    {
        public enum AccessLevel { Guest = 0, User = 1 }

        private static Security instance;

        public static Security Instance
        {
            get
            {
                if (instance == null)
                    instance = new Security();
                return instance;
            }
        }

        public AccessLevel Level { get; set; } = AccessLevel.Guest;
    }
}
