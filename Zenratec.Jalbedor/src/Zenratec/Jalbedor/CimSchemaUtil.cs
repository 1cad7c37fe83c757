using System;
using Zenratec.Jalbedor.Cim;

namespace Zenratec.Jalbedor
{
    /// <summary>
    /// The model classes mirror the CIM hierarchy: Cim.X is CIM_X, and a profile class is
    /// ZENRATEC_ plus the name of its nearest Cim base.
    /// </summary>
    public static class CimSchemaUtil
    {
        /// <summary>
        /// True when resultClass is null or names the CIM class of type or one of its superclasses,
        /// compared without regard to case.
        /// </summary>
        public static bool IsAssignable(string resultClass, Type type)
        {
            if (resultClass == null)
                return true;

            for (var t = type; t != null && t != typeof(CimClassBase); t = t.BaseType)
            {
                var cimBase = t;
                while (cimBase != null && cimBase.Namespace != typeof(CimClassBase).Namespace)
                    cimBase = cimBase.BaseType;
                if (cimBase == null)
                    return false;
                var prefix = t == cimBase ? "CIM_" : "ZENRATEC_";
                if (string.Equals(resultClass, prefix + cimBase.Name, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
