using com.jallevia.events;
using service;

namespace framework.mvc
{
    /// <summary>
    /// Base of the models and proxies. Each is an EventDispatcher, so views listen to it, and all of
    /// them reach the server through the one static connection that Core.Init creates.
    /// </summary>
    public class Model : EventDispatcher
    {
        /// <summary>
        /// Null until Core.Init sets it; every model shares it.
        /// </summary>
        public static Connection conn;

        public Model()
        {
        }
    }
}
