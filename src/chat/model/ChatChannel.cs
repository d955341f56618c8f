/*
 * Defines the fixed chat channels as shared Channel instances, each holding a numeric id, a
 * display label and a hex color.
 */
using framwork.cc;

namespace chat.model {
    public class ChatChannel {
        public static Channel LABA = new Channel(){ channel = 1, label = C.c("全服"), color = "#FFFF00"};
        public static Channel CAMP = new Channel(){ channel = 2, label = C.c("势力"), color = "#FFCC00"};
        public static Channel GUILD = new Channel(){ channel = 3, label = C.c("公会"), color = "#00FF00"};
        public static Channel PRIVATE = new Channel(){ channel = 4, label = C.c("私聊"), color = "#FF33FF"};
        /// <summary>
        /// SYSTEM sets no color, so its color field is null.
        /// </summary>
        public static Channel SYSTEM = new Channel(){ channel = 5, label = C.c("系统")};
        public static Channel YY = new Channel() {channel = 6,label = C.c("远洋"), color = "#FFFF00"};
        public static Channel YY_SERVER = new Channel() { channel = 7, label = C.c("本服"), color = "#00FF00" };
        public static Channel YY_CAMP = new Channel() { channel = 8, label = C.c("势力"), color = "#FFCC00" };
    }

    /// <summary>
    /// Channel does not override equality, so ChatModel's == checks compare references and only
    /// these static instances match.
    /// </summary>
    public class Channel {
        public string label;
        public int channel;
        public string color;
    }
}
