// Stand-in for the fastJSON library (not served on NuGet): hands on to System.Text.Json, public
// fields included.
using System.Text.Json;

namespace fastJSON
{
    /// <summary>
    /// Turns JSON text into objects and back, reading and writing public fields by name.
    /// </summary>
    public class JSON
    {
        public static readonly JSON Instance = new JSON();

        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public T ToObject<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, options);
        }

        public string ToJSON(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }
    }
}
