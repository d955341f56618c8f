/*
 * Shared table of dialog sets keyed by event type, which DialogProxy searches on each event.
 */
using System.Collections.Generic;
using static protobufdata.Param;

namespace managers.data
{
    public class DialogData
    {
        public static Dictionary<int, List<Dialogset>> dialogsetDict = new Dictionary<int, List<Dialogset>>();
    }

}
