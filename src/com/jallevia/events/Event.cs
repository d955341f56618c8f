namespace com.jallevia.events
{
    /// <summary>
    /// An event sent through an EventDispatcher. Listeners are found by type; subclasses add
    /// their own data fields.
    /// </summary>
    public class Event
    {
        public static string COMPLETE = "complete";
        public static string CHANGED = "changed";
        public static string ERROR = "error";

        public string type;

        public Event(string type)
        {
            this.type = type;
        }
    }
}
