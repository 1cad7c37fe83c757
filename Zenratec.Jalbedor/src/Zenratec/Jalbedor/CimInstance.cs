/*
 * Represents one CIM object instance as its object path plus a dictionary of named property
 * values, and converts it to and from JSON. Construction seeds the properties from the path's
 * keys, so key values travel in the serialized properties object while the path is written only as
 * name space and class name. Reads go through GetProperty, which reports a missing name as
 * NotFound, and writes through SetProperty, which drops null data.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

namespace Zenratec.Jalbedor
{
    /// <summary>A CIM object instance.</summary>
    public class CimInstance
    {
        public CimObjectPath ObjectPath { get; private set; }
        /// <summary>
        /// Filled from the path keys at construction, so the same CimData references sit in both
        /// dictionaries.
        /// </summary>
        public IDictionary<string, CimData> Properties { get; private set; } = new Dictionary<string, CimData>();

        public CimInstance(CimObjectPath objectPath)
        {
            ObjectPath = objectPath;
            foreach (var kv in objectPath.Keys)
            {
                Properties.Add(kv.Key, kv.Value);
            }
        }

        /// <summary>Serialize a CIM object instance to JSON.</summary>
        public static JObject Serialize(CimInstance instance)
        {
            var JsonProperties = new JObject();
            foreach (var kv in instance.Properties)
            {
                JsonProperties[kv.Key] = CimData.Serialize(kv.Value);
            }

            return new JObject
            {
                ["name_space"] = instance.ObjectPath.NameSpace,
                ["class_name"] = instance.ObjectPath.ClassName,
                ["properties"] = JsonProperties,
            };
        }

        /// <summary>Deserialize a CIM object instance.</summary>
        public static CimInstance Deserialize(JToken json)
        {
            // The rebuilt path has no keys; key values return only as property entries, set below
            // through the indexer, so null data is skipped.
            var instance = new CimInstance(
                new CimObjectPath((string)json["name_space"], (string)json["class_name"])
            );
            foreach (JProperty kv in json["properties"])
            {
                instance[kv.Name] = CimData.Deserialize(kv.Value);
            }
            return instance;
        }

        public CimData GetProperty(string name)
        {
            if (!Properties.ContainsKey(name))
            {
                throw new ProviderException(String.Format("'{0}' is not found.", name), CimStatus.NotFound);
            }

            return Properties[name];
        }

        public void SetProperty(string name, CimData value)
        {
            // Null or null-valued data is ignored rather than stored, so it never removes or
            // overwrites an existing property.
            if ((value != null) && !value.IsNull())
            {
                Properties[name] = value;
            }
        }

        public CimData this[string name]
        {
            get { return GetProperty(name); }
            set { SetProperty(name, value); }
        }
    }
}
