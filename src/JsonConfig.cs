/*
 * Settings kept as one JSON object in a file, such as config.json in the working directory.
 * GetValue gives the default when the file or the key is missing; SetValue saves the file at once.
 */
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace C_Windows_1
{
    public class JsonConfig
    {
        private readonly string path;
        private readonly JObject values;

        public JsonConfig(string path)
        {
            this.path = path;
            values = File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : new JObject();
        }

        public T GetValue<T>(string key, T defaultValue)
        {
            JToken token;
            return values.TryGetValue(key, out token) ? token.ToObject<T>() : defaultValue;
        }

        public void SetValue<T>(string key, T value)
        {
            values[key] = JToken.FromObject(value);
            File.WriteAllText(path, values.ToString(Formatting.Indented));
        }
    }
}
