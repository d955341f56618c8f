// Stand-in for the JSON object of the YiJie sign-in SDK's Unity bridge (SFJSONObject): keys and
// string values, written out as a JSON object.
using System.Collections.Generic;
using System.Text.Json;

public class SFJSONObject
{
    private readonly Dictionary<string, object> values = new Dictionary<string, object>();

    public void put(string key, object value)
    {
        values[key] = value;
    }

    public string toString()
    {
        return JsonSerializer.Serialize(values);
    }
}
