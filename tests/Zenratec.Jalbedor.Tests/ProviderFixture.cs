using System;
using System.IO;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Zenratec.Jalbedor.Tests
{
    /// <summary>
    /// Sets the provider's settings the way a user does: ProgramData in the registry, holding the
    /// sample NasInfoList.xml, and debug logging on.
    /// </summary>
    public class ProviderFixture
    {
        public static readonly string ProgramData = Path.Combine(Path.GetTempPath(), "jalbedor-tests");
        public const string Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\ZENRATEC\JALBEDOR";

        public ProviderFixture()
        {
            Directory.CreateDirectory(ProgramData);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NasInfoList.xml"),
                Path.Combine(ProgramData, "NasInfoList.xml"), true);
            Registry.SetValue(Key, "ProgramData", ProgramData);
            Registry.SetValue(Key, "Debug", 1, RegistryValueKind.DWord);
        }

        public static string ClassPath(string className) =>
            new JObject { ["class_path"] = CimPath(className, new JObject()) }.ToString();

        public static string InstanceRequest(JToken instancePath, string resultClass = null) =>
            new JObject { ["instance_path"] = instancePath, ["result_class"] = resultClass }.ToString();

        public static JObject CimPath(string className, JObject keys) =>
            new JObject { ["name_space"] = "root/zenratec", ["class_name"] = className, ["keys"] = keys };

        public static JObject StringKey(string value) => new JObject { ["type"] = 5632, ["data"] = value };

        /// <summary>The object path of a returned instance: its class and the given key properties.</summary>
        public static JObject PathOf(JToken instance, params string[] keyNames)
        {
            var keys = new JObject();
            foreach (var name in keyNames)
                keys[name] = instance["properties"][name];
            return CimPath((string)instance["class_name"], keys);
        }
    }

    [CollectionDefinition("Provider")]
    public class ProviderCollection : ICollectionFixture<ProviderFixture> { }
}
