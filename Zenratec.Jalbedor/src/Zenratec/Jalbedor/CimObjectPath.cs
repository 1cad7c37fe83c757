/*
 * Identifies a CIM object by name space, class name and a dictionary of key values, and converts
 * it to and from JSON with name_space, class_name and keys fields. Each key value is serialized
 * through CimData, which serializes reference data back through this class, so paths can nest
 * inside keys. Writes go through SetKey, which refuses null data, and reads go through GetKey,
 * which reports a missing key as NotFound.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

namespace Zenratec.Jalbedor
{
    /// <summary>A path (name space, class name and the keys) identify a CIM object in CIM repository.</summary>
    public class CimObjectPath
    {
        public string NameSpace { get; private set; }
        public string ClassName { get; private set; }
        public IDictionary<string, CimData> Keys { get; private set; } = new Dictionary<string, CimData>();

        public CimObjectPath(string nameSpace, string className)
        {
            NameSpace = nameSpace;
            ClassName = className;
        }

        public static JObject Serialize(CimObjectPath objectPath)
        {
            var JsonKeys = new JObject();
            foreach (var kv in objectPath.Keys)
            {
                JsonKeys[kv.Key] = CimData.Serialize(kv.Value);
            }

            return new JObject
            {
                ["name_space"] = objectPath.NameSpace,
                ["class_name"] = objectPath.ClassName,
                ["keys"] = JsonKeys,
            };
        }

        public static CimObjectPath Deserialize(JToken json)
        {
            var objectPath = new CimObjectPath(
                (string)json["name_space"], (string)json["class_name"]
            );
            foreach (JProperty kv in json["keys"])
            {
                // Goes through SetKey, so a key whose data deserializes to null makes the whole
                // deserialization throw.
                objectPath[kv.Name] = CimData.Deserialize(kv.Value);
            }
            return objectPath;
        }

        public CimData GetKey(string name)
        {
            if (!Keys.ContainsKey(name))
            {
                throw new ProviderException(String.Format("{0}: '{1}' is not found.", ClassName, name), CimStatus.NotFound);
            }

            return Keys[name];
        }

        public void SetKey(string name, CimData value)
        {
            // Unlike CimInstance.SetProperty, null data throws here instead of being skipped, with
            // the default Failed status.
            if ((value == null) || value.IsNull())
            {
                throw new ProviderException(String.Format("{0}: The key '{1}' cannot be null.", ClassName, name));
            }

            Keys[name] = value;
        }

        public CimData this[string name]
        {
            get { return GetKey(name); }
            set { SetKey(name, value); }
        }
    }
}
