using System;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

namespace Zenratec.Jalbedor
{
    /// <summary>Provide tagged union of CIM data types.</summary>
    public class CimData
    {
        /// <summary>
        /// These codes are written to JSON as the "type" field and read back by Deserialize, so
        /// changing a value breaks messages exchanged with the other side of the queue.
        /// </summary>
        private static class DataType
        {
            /// <summary>
            /// Bit 13 (8192) marks an array; each array code is its scalar code with this bit set,
            /// e.g. Uint8Array is 0x80 | 0x2000 = 0x2080.
            /// </summary>
            private const int Array = 1 << 13;

            public const int Boolean = 0x02;
            public const int BooleanArray = Boolean | Array;

            public const int Uint8 = 0x80;
            public const int Uint8Array = Uint8 | Array;
            public const int Uint16 = 0x90;
            public const int Uint16Array = Uint16 | Array;
            public const int Uint32 = 0xa0;
            public const int Uint32Array = Uint32 | Array;
            public const int Uint64 = 0xb0;
            public const int Uint64Array = Uint64 | Array;

            public const int String = 0x1600;
            public const int StringArray = String | Array;

            public const int Ref = 0x1100;
            public const int RefArray = Ref | Array;
        }

        /// <summary>
        /// Always one of the DataType codes; it decides which cast is valid on value.
        /// </summary>
        private int type;
        /// <summary>
        /// Holds the boxed scalar or the List matching type; casts in the conversion operators and
        /// Serialize rely on that match.
        /// </summary>
        private object value;

        /// <summary>Construct boolean data.</summary>
        public CimData(bool value)
        {
            type = DataType.Boolean;
            this.value = value;
        }
        /// <summary>Convert a boolean to a CimData object.</summary>
        public static implicit operator CimData(bool value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a boolean.</summary>
        public static implicit operator bool(CimData data)
        {
            // Throws InvalidCastException if this object holds another type, and
            // NullReferenceException if data is null.
            return (bool)data.value;
        }

        /// <summary>Construct boolean array data.</summary>
        public CimData(List<bool> value)
        {
            type = DataType.BooleanArray;
            this.value = value;
        }
        /// <summary>Convert a boolean list to a CimData object.</summary>
        public static implicit operator CimData(List<bool> value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a boolean list.</summary>
        public static implicit operator List<bool>(CimData data)
        {
            // The list itself is returned, not a copy, so changes made through it show up in this
            // object.
            return (List<bool>)data.value;
        }

        /// <summary>Construct unsigned 8-bit integer data.</summary>
        public CimData(byte value)
        {
            type = DataType.Uint8;
            this.value = value;
        }
        /// <summary>Convert an 8-bit unsigned integer to a CimData object.</summary>
        public static implicit operator CimData(byte value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to an 8-bit unsigned integer.</summary>
        public static implicit operator byte(CimData data)
        {
            // The unboxing cast needs the exact stored type; a Uint16 value cannot be read as a
            // byte even when it would fit.
            return (byte)data.value;
        }

        /// <summary>Construct unsigned 8-bit integer array data.</summary>
        public CimData(List<byte> value)
        {
            type = DataType.Uint8Array;
            this.value = value;
        }
        /// <summary>Convert a 8-bit unsigned integer list to a CimData object.</summary>
        public static implicit operator CimData(List<byte> value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a 8-bit unsigned integer list.</summary>
        public static implicit operator List<byte>(CimData data)
        {
            return (List<byte>)data.value;
        }

        /// <summary>Construct unsigned 16-bit integer data.</summary>
        public CimData(ushort value)
        {
            type = DataType.Uint16;
            this.value = value;
        }
        /// <summary>Convert an 16-bit unsigned integer to a CimData object.</summary>
        public static implicit operator CimData(ushort value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to an 16-bit unsigned integer.</summary>
        public static implicit operator ushort(CimData data)
        {
            return (ushort)data.value;
        }

        /// <summary>Construct unsigned 16-bit integer array data.</summary>
        public CimData(List<ushort> value)
        {
            type = DataType.Uint16Array;
            this.value = value;
        }
        /// <summary>Convert a 16-bit unsigned integer list to a CimData object.</summary>
        public static implicit operator CimData(List<ushort> value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a 16-bit unsigned integer list.</summary>
        public static implicit operator List<ushort>(CimData data)
        {
            return (List<ushort>)data.value;
        }

        /// <summary>Construct unsigned 32-bit integer data.</summary>
        public CimData(uint value)
        {
            type = DataType.Uint32;
            this.value = value;
        }
        /// <summary>Convert a 32-bit unsigned integer to a CimData object.</summary>
        public static implicit operator CimData(uint value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a 32-bit unsigned integer.</summary>
        public static implicit operator uint(CimData data)
        {
            return (uint)data.value;
        }

        /// <summary>Construct unsigned 32-bit integer array data.</summary>
        public CimData(List<uint> value)
        {
            type = DataType.Uint32Array;
            this.value = value;
        }
        /// <summary>Convert a 32-bit unsigned integer list to a CimData object.</summary>
        public static implicit operator CimData(List<uint> value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a 32-bit unsigned integer list.</summary>
        public static implicit operator List<uint>(CimData data)
        {
            return (List<uint>)data.value;
        }

        /// <summary>Construct unsigned 64-bit integer data.</summary>
        public CimData(ulong value)
        {
            type = DataType.Uint64;
            this.value = value;
        }
        /// <summary>Convert a 64-bit unsigned integer to a CimData object.</summary>
        public static implicit operator CimData(ulong value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a 64-bit unsigned integer.</summary>
        public static implicit operator ulong(CimData data)
        {
            return (ulong)data.value;
        }

        /// <summary>Construct unsigned 64-bit integer array data.</summary>
        public CimData(List<ulong> value)
        {
            type = DataType.Uint64Array;
            this.value = value;
        }
        /// <summary>Convert a 64-bit unsigned integer list to a CimData object.</summary>
        public static implicit operator CimData(List<ulong> value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a 64-bit unsigned integer list.</summary>
        public static implicit operator List<ulong>(CimData data)
        {
            return (List<ulong>)data.value;
        }

        /// <summary>Construct string data.</summary>
        public CimData(string value)
        {
            // A null string is accepted here; IsNull then reports true, and SetProperty and SetKey
            // treat the data as absent.
            type = DataType.String;
            this.value = value;
        }
        /// <summary>Convert a string to a CimData object.</summary>
        public static implicit operator CimData(string value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a string.</summary>
        public static implicit operator string(CimData data)
        {
            return (string)data.value;
        }

        /// <summary>Construct string array data.</summary>
        public CimData(List<string> value)
        {
            type = DataType.StringArray;
            this.value = value;
        }
        /// <summary>Convert a string list to a CimData object.</summary>
        public static implicit operator CimData(List<string> value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a string list.</summary>
        public static implicit operator List<string>(CimData data)
        {
            return (List<string>)data.value;
        }

        /// <summary>Construct reference data.</summary>
        public CimData(CimObjectPath value)
        {
            // A null path is accepted here; Serialize would then fail inside
            // CimObjectPath.Serialize.
            type = DataType.Ref;
            this.value = value;
        }
        /// <summary>Convert a CIM object path to a CimData object.</summary>
        public static implicit operator CimData(CimObjectPath value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a CIM object path.</summary>
        public static implicit operator CimObjectPath(CimData data)
        {
            return (CimObjectPath)data.value;
        }

        /// <summary>Construct reference array data.</summary>
        public CimData(List<CimObjectPath> value)
        {
            type = DataType.RefArray;
            this.value = value;
        }
        /// <summary>Convert a CIM object path list to a CimData object.</summary>
        public static implicit operator CimData(List<CimObjectPath> value)
        {
            return new CimData(value);
        }
        /// <summary>Convert a CimData object to a CIM object path list.</summary>
        public static implicit operator List<CimObjectPath>(CimData data)
        {
            return (List<CimObjectPath>)data.value;
        }

        /// <summary>Serialize a CIM data object to JSON.</summary>
        public static JObject Serialize(CimData input)
        {
            var json = new JObject();

            // The type code is written first so a reader can pick the decoding branch before
            // looking at data.
            json["type"] = input.type;
            switch (input.type)
            {
                case DataType.Boolean:
                    json["data"] = (bool)input.value;
                    break;
                case DataType.BooleanArray:
                    JArray boolArray = new JArray();
                    // A null list throws here; an empty list serializes as an empty JSON array.
                    foreach (var o in (List<bool>)input.value)
                    {
                        boolArray.Add(o);
                    }
                    json["data"] = boolArray;
                    break;

                case DataType.Uint8:
                    json["data"] = (byte)input.value;
                    break;
                case DataType.Uint8Array:
                    JArray uint8Array = new JArray();
                    foreach (var o in (List<byte>)input.value)
                    {
                        uint8Array.Add(o);
                    }
                    json["data"] = uint8Array;
                    break;

                case DataType.Uint16:
                    json["data"] = (ushort)input.value;
                    break;
                case DataType.Uint16Array:
                    JArray uint16Array = new JArray();
                    foreach (var o in (List<ushort>)input.value)
                    {
                        uint16Array.Add(o);
                    }
                    json["data"] = uint16Array;
                    break;

                case DataType.Uint32:
                    json["data"] = (uint)input.value;
                    break;
                case DataType.Uint32Array:
                    JArray uint32Array = new JArray();
                    foreach (var o in (List<uint>)input.value)
                    {
                        uint32Array.Add(o);
                    }
                    json["data"] = uint32Array;
                    break;

                case DataType.Uint64:
                    // ulong values above long.MaxValue are stored as big integers in JSON; the
                    // reading side must accept them.
                    json["data"] = (ulong)input.value;
                    break;
                case DataType.Uint64Array:
                    JArray uint64Array = new JArray();
                    foreach (var o in (List<ulong>)input.value)
                    {
                        uint64Array.Add(o);
                    }
                    json["data"] = uint64Array;
                    break;

                case DataType.String:
                    json["data"] = (string)input.value;
                    break;
                case DataType.StringArray:
                    JArray strArray = new JArray();
                    foreach (var o in (List<string>)input.value)
                    {
                        strArray.Add(o);
                    }
                    json["data"] = strArray;
                    break;

                case DataType.Ref:
                    // References nest a full path with its keys, which may themselves hold
                    // references, so serialization recurses.
                    json["data"] = CimObjectPath.Serialize((CimObjectPath)input.value);
                    break;
                case DataType.RefArray:
                    JArray refArray = new JArray();
                    foreach (var o in (List<CimObjectPath>)input.value)
                    {
                        refArray.Add(CimObjectPath.Serialize(o));
                    }
                    json["data"] = refArray;
                    break;

                default:
                    // Reached only if type holds a code outside DataType, which the constructors
                    // never set.
                    throw new ArgumentException("Unrecognized data type: " + input.type);
            }

            return json;
        }

        /// <summary>Deserialize CIM data.</summary>
        public static CimData Deserialize(JToken json)
        {
            // Throws if "type" is missing or not an integer.
            int type = (int)json["type"];
            JToken t = json["data"];
            switch (type)
            {
                case DataType.Boolean:
                    // Each return converts through the implicit operators above, so the result
                    // carries the matching type code.
                    return (bool)t;
                case DataType.BooleanArray:
                    var booleanArray = new List<bool>();
                    foreach (JToken at in t)
                    {
                        booleanArray.Add((bool)at);
                    }
                    return booleanArray;

                case DataType.Uint8:
                    // Values outside 0..255 throw OverflowException rather than being truncated.
                    return (byte)t;
                case DataType.Uint8Array:
                    var uint8Array = new List<byte>();
                    foreach (JToken at in t)
                    {
                        uint8Array.Add((byte)at);
                    }
                    return uint8Array;

                case DataType.Uint16:
                    return (ushort)t;
                case DataType.Uint16Array:
                    var uint16Array = new List<ushort>();
                    foreach (JToken at in t)
                    {
                        uint16Array.Add((ushort)at);
                    }
                    return uint16Array;

                case DataType.Uint32:
                    return (uint)t;
                case DataType.Uint32Array:
                    var uint32Array = new List<uint>();
                    foreach (JToken at in t)
                    {
                        uint32Array.Add((uint)at);
                    }
                    return uint32Array;

                case DataType.Uint64:
                    return (ulong)t;
                case DataType.Uint64Array:
                    var uint64Array = new List<ulong>();
                    foreach (JToken at in t)
                    {
                        uint64Array.Add((ulong)at);
                    }
                    return uint64Array;

                case DataType.String:
                    // A JSON null here yields CimData holding null, for which IsNull is true.
                    return (string)t;
                case DataType.StringArray:
                    var strArray = new List<string>();
                    foreach (JToken at in t)
                    {
                        strArray.Add((string)at);
                    }
                    return strArray;

                case DataType.Ref:
                    return CimObjectPath.Deserialize(t);
                case DataType.RefArray:
                    var refArray = new List<CimObjectPath>();
                    foreach (JToken at in t)
                    {
                        refArray.Add(CimObjectPath.Deserialize(at));
                    }
                    return refArray;

                default:
                    // Unknown codes fail the whole message instead of being skipped.
                    throw new ArgumentException("Unrecognized data type: " + type);
            }
        }

        /// <summary>Check if the CIM data object is null.</summary>
        public bool IsNull()
        {
            return (value == null);
        }
    }
}
