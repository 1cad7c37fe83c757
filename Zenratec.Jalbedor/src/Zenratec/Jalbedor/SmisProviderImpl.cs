/*
 * Exposes CIM provider operations as string-in, string-out entry points that take a JSON request
 * and return compact JSON. Each implemented operation parses the request and deserializes an
 * object path from it. It then asks an internal virtual hook for the provider or providers, calls
 * them through dynamic dispatch, collects their results and serializes them. Subclasses override
 * the hooks; every base hook, and every operation without a hook, throws
 * ProviderNotImplementedException. Failures are logged and rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Zenratec.Jalbedor
{
    public abstract class SmisProviderImpl
    {
        /// <summary>
        /// One logger keyed on the base type serves every subclass, so log lines from all
        /// subclasses share it and are told apart by Name.
        /// </summary>
        private static readonly ILog LOG = LogManager.GetLogger(typeof(SmisProviderImpl));
        
        /// <summary>
        /// Holds the runtime class name of the concrete subclass, not of this base class; it
        /// appears in debug lines and in every ProviderNotImplementedException.
        /// </summary>
        internal string Name { get; }

        /// <summary>
        /// Runs once, before the type is first used. A failure in Logger.Setup is printed to
        /// standard error and swallowed, because an exception escaping a static constructor would
        /// leave the type unusable through TypeInitializationException.
        /// </summary>
        static SmisProviderImpl()
        {
            try {
                Logger.Setup();
            } catch (Exception e) {
                Console.Error.WriteLine(e);
            }
        }

        protected SmisProviderImpl()
        {
            // GetType() returns the most derived type, so a subclass named Foo gets Name "Foo".
            Name = GetType().Name;

            // Only the thread running the constructor is switched to the invariant culture, which
            // makes culture-sensitive number and date formatting on that thread independent of the
            // machine's settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string EnumInstances(string input)
        {
            // The request needs a class_path key. Results from each provider are appended in the
            // order the hook's collection yields them, and an empty collection produces "[]". Any
            // exception is logged with its message and rethrown with "throw;", which keeps the
            // original stack trace.
            try {
                LOG.DebugFormat("{0}.{1} - {2}", Name, "EnumInstances", input);

                // JObject.Parse throws on malformed JSON or a non-object top level, and that
                // exception reaches the catch below.
                dynamic request = JObject.Parse(input);
                dynamic objectPath = CimObjectPath.Deserialize(request.class_path);

                List<CimInstance> instances = new List<CimInstance>();
                // Each provider's EnumInstances is bound at run time through dynamic, so a
                // mismatch in its signature only shows up as a runtime binder exception.
                foreach (dynamic prv in GetProvidersForEnumInstances(objectPath))
                    instances.AddRange(prv.EnumInstances(objectPath));

                JArray json = new JArray();
                foreach (var instance in instances)
                    json.Add(CimInstance.Serialize(instance));

                // Formatting.None writes the array on a single line with no indentation.
                var result = json.ToString(Formatting.None);
                LOG.Debug(result);

                return result;
            } catch (Exception e) {
                LOG.Error(e.Message, e);
                throw;
            }
        }

        /// <summary>
        /// Subclasses override this to return the providers that serve the given class path.
        /// Without an override, EnumInstances always ends in this exception.
        /// </summary>
        internal virtual ICollection<CimProvider> GetProvidersForEnumInstances(CimObjectPath objectPath)
        {
            throw new ProviderNotImplementedException(Name, "EnumInstances");
        }

        // ReSharper disable once InconsistentNaming
        public string EnumInstanceNames(string input)
        {
            try {
                LOG.DebugFormat("{0}.{1} - {2}", Name, "EnumInstanceNames", input);

                dynamic request = JObject.Parse(input);
                dynamic objectPath = CimObjectPath.Deserialize(request.class_path);

                List<CimObjectPath> instances = new List<CimObjectPath>();
                foreach (dynamic prv in GetProvidersForEnumInstanceNames(objectPath))
                    instances.AddRange(prv.EnumInstanceNames(objectPath));

                JArray json = new JArray();
                foreach (var instance in instances)
                    json.Add(CimObjectPath.Serialize(instance));

                var result = json.ToString(Formatting.None);
                LOG.Debug(result);

                return result;
            } catch (Exception e) {
                // Here the exception object itself is passed as the log message, unlike
                // EnumInstances, which passes the message text and the exception separately.
                LOG.Error(e);
                throw;
            }
        }

        internal virtual ICollection<CimProvider> GetProvidersForEnumInstanceNames(CimObjectPath objectPath)
        {
            throw new ProviderNotImplementedException(Name, "EnumInstanceNames");
        }

        // ReSharper disable once InconsistentNaming
        public string GetInstance(string input)
        {
            try {
                LOG.DebugFormat("{0}.{1} - {2}", Name, "GetInstance", input);

                dynamic request = JObject.Parse(input);
                // GetInstance reads instance_path rather than class_path.
                dynamic objectPath = CimObjectPath.Deserialize(request.instance_path);

                // Only one provider is used, and its result is serialized as a single JSON object
                // rather than an array.
                dynamic provider = GetProviderForGetInstance(objectPath);
                dynamic instance = provider.GetInstance(objectPath);

                var result = CimInstance.Serialize(instance).ToString(Formatting.None);
                LOG.Debug(result);

                return result;
            } catch (Exception e) {
                LOG.Error(e);
                throw;
            }
        }

        internal virtual CimProvider GetProviderForGetInstance(CimObjectPath objectPath)
        {
            throw new ProviderNotImplementedException(Name, "GetInstance");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string CreateInstance(string input)
        {
            // CreateInstance, SetInstance, DeleteInstance and ExecQuery are not virtual and have
            // no hook, so they throw for every subclass.
            throw new ProviderNotImplementedException(Name, "CreateInstance");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string SetInstance(string input)
        {
            throw new ProviderNotImplementedException(Name, "SetInstance");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string DeleteInstance(string input)
        {
            throw new ProviderNotImplementedException(Name, "DeleteInstance");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string ExecQuery(string input)
        {
            throw new ProviderNotImplementedException(Name, "ExecQuery");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string Associators(string input)
        {
            try {
                LOG.DebugFormat("{0}.{1} - {2}", Name, "Associators", input);

                dynamic request = JObject.Parse(input);
                dynamic objectPath = CimObjectPath.Deserialize(request.instance_path);
                // The four filter strings are read without validation and passed unchanged to each
                // provider.
                string assocClass = request.association_class;
                string resultClass = request.result_class;
                string role = request.role;
                string resultRole = request.result_role;

                List<CimInstance> instances = new List<CimInstance>();
                foreach (dynamic prv in GetProvidersForAssociators(objectPath))
                    instances.AddRange(prv.Associators(objectPath, assocClass, resultClass, role, resultRole));

                JArray json = new JArray();
                foreach (var instance in instances)
                    json.Add(CimInstance.Serialize(instance));

                var result = json.ToString(Formatting.None);
                LOG.Debug(result);

                return result;
            } catch (Exception e) {
                LOG.Error(e);
                throw;
            }
        }

        internal virtual ICollection<CimProvider> GetProvidersForAssociators(CimObjectPath objectPath)
        {
            throw new ProviderNotImplementedException(Name, "Associators");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string AssociatorNames(string input)
        {
            // AssociatorNames always throws, even when a subclass supports Associators.
            throw new ProviderNotImplementedException(Name, "AssociatorNames");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string References(string input)
        {
            try {
                LOG.DebugFormat("{0}.{1} - {2}", Name, "References", input);

                dynamic request = JObject.Parse(input);
                dynamic objectPath = CimObjectPath.Deserialize(request.instance_path);
                // Unlike Associators, References takes only result_class and role.
                string resultClass = request.result_class;
                string role = request.role;

                List<CimInstance> instances = new List<CimInstance>();
                foreach (dynamic prv in GetProvidersForReferences(objectPath))
                    instances.AddRange(prv.References(objectPath, resultClass, role));

                JArray json = new JArray();
                foreach (var instance in instances)
                    json.Add(CimInstance.Serialize(instance));

                var result = json.ToString(Formatting.None);
                LOG.Debug(result);

                return result;
            } catch (Exception e) {
                LOG.Error(e);
                throw;
            }
        }

        internal virtual ICollection<CimProvider> GetProvidersForReferences(CimObjectPath objectPath)
        {
            throw new ProviderNotImplementedException(Name, "References");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string ReferenceNames(string input)
        {
            throw new ProviderNotImplementedException(Name, "ReferenceNames");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string InvokeMethod(string input)
        {
            try {
                LOG.DebugFormat("{0}.{1} - {2}", Name, "InvokeMethod", input);

                dynamic request = JObject.Parse(input);
                var objectPath = CimObjectPath.Deserialize(request.object_path);
                string name = request.method;

                Dictionary<string, CimData> inArgs = new Dictionary<string, CimData>();
                // in_args must be an array of objects with name and data keys. Dictionary.Add
                // throws on a repeated name, so two entries both named "Size" fail the whole call
                // through the catch below.
                foreach (dynamic entry in request.in_args) {
                    inArgs.Add((string)entry["name"], CimData.Deserialize(entry["data"]));
                }

                // Starts empty and is handed to the provider, which fills it; whatever it holds
                // after the call becomes out_args.
                var outArgs = new Dictionary<string, CimData>();

                dynamic provider = GetProviderForInvokeMethod(objectPath);

                // The return value is whatever the provider returns, and at run time it must
                // convert to a JToken to fit into the response.
                var returnValue = provider.InvokeMethod(objectPath, name, inArgs, outArgs);

                // The response has the form {"return":value,"out_args":[{"name":...,"data":...}]}.
                // When the provider adds no outputs, out_args is an empty array.
                var response = new JObject {
                    ["return"] = returnValue
                };

                JArray outArgsJson = new JArray();
                foreach (var arg in outArgs) {
                    outArgsJson.Add(new JObject() {
                        ["name"] = arg.Key,
                        ["data"] = CimData.Serialize(arg.Value)
                    });
                }
                response["out_args"] = outArgsJson;

                var result = response.ToString(Formatting.None);
                LOG.Debug(result);

                return result;
            } catch (Exception e) {
                LOG.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Subclasses override this to pick the single provider that handles method calls on the
        /// given object path.
        /// </summary>
        internal virtual CimProvider GetProviderForInvokeMethod(CimObjectPath objectPath)
        {
            throw new ProviderNotImplementedException(Name, "InvokeMethod");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string AuthorizeFilter(string input)
        {
            // AuthorizeFilter, MustPoll, ActivateFilter, DeactivateFilter, EnableIndications and
            // DisableIndications are not virtual and always throw.
            throw new ProviderNotImplementedException(Name, "AuthorizeFilter");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string MustPoll(string input)
        {
            throw new ProviderNotImplementedException(Name, "MustPoll");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string ActivateFilter(string input)
        {
            throw new ProviderNotImplementedException(Name, "ActivateFilter");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string DeactivateFilter(string input)
        {
            throw new ProviderNotImplementedException(Name, "DeactivateFilter");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string EnableIndications(string input)
        {
            throw new ProviderNotImplementedException(Name, "EnableIndications");
        }

        // ReSharper disable once InconsistentNaming
        // ReSharper disable once UnusedMember.Global
        public string DisableIndications(string input)
        {
            throw new ProviderNotImplementedException(Name, "DisableIndications");
        }
    }
}
