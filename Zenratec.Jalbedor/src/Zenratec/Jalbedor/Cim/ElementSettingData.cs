/*
 * Association keyed by a ManagedElement and a SettingData. Its instance reports six ushort flags
 * for whether that setting is current, default, maximum, minimum, next or pending. Each flag has
 * its own static code class, and the code numbers do not line up between classes.
 */
using System;

namespace Zenratec.Jalbedor.Cim
{
    public class ElementSettingData : CimClassBase
    {
        #region Properties
        public ManagedElement ManagedElement { get; set; }
        public SettingData SettingData { get; set; }
        /// <summary>
        /// IsCurrent, IsDefault and IsNext start as null, while IsMaximum, IsMinimum and IsPending
        /// start at Unknown (0). An untouched object therefore reports null for the first three and
        /// 0 for the other three.
        /// </summary>
        public ushort? IsCurrent { get; set; }
        public ushort? IsDefault { get; set; }
        public ushort? IsMaximum { get; set; } = IsMaximumValue.Unknown;
        public ushort? IsMinimum { get; set; } = IsMinimumValue.Unknown;
        public ushort? IsNext { get; set; }
        public ushort? IsPending { get; set; } = IsPendingValue.Unknown;
        #endregion

        #region Methods
        public override CimObjectPath GetObjectPath()
        {
            CimObjectPath path = base.GetObjectPath();
            // Only the two ends form the key; the six flags are values and do not change the
            // object path.
            path[nameof(ManagedElement)] = ManagedElement.GetObjectPath();
            path[nameof(SettingData)] = SettingData.GetObjectPath();

            return path;
        }
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // Each flag is written as its nullable value, and nothing here checks it against its
            // code class.
            instance[nameof(IsCurrent)] = IsCurrent;
            instance[nameof(IsDefault)] = IsDefault;
            instance[nameof(IsMaximum)] = IsMaximum;
            instance[nameof(IsMinimum)] = IsMinimum;
            instance[nameof(IsNext)] = IsNext;
            instance[nameof(IsPending)] = IsPending;

            return instance;
        }
        #endregion

        #region Constructor
        public ElementSettingData()
        { }
        #endregion



        #region Enum Class
        // is current
        public static class IsCurrentValue
        {
            public const ushort Unknown = 0;
            public const ushort IsCurrent = 1;
            public const ushort IsNotCurrent = 2;
        }

        // is default
        public static class IsDefaultValue
        {
            public const ushort Unknown = 0;
            public const ushort IsDefault = 1;
            public const ushort IsNotDefault = 2;
        }

        // is maximum
        public static class IsMaximumValue
        {
            /// <summary>
            /// The maximum and minimum tables put NotApplicable at 1. Code 1 therefore means
            /// IsCurrent for IsCurrent but NotApplicable for IsMaximum, and code 2 means IsMaximum
            /// here but IsNotCurrent there.
            /// </summary>
            public const ushort Unknown = 0;
            public const ushort NotApplicable = 1;
            public const ushort IsMaximum = 2;
            public const ushort IsNotMaximum = 3;
        }

        // is minimum
        public static class IsMinimumValue
        {
            public const ushort Unknown = 0;
            public const ushort NotApplicable = 1;
            public const ushort IsMinimum = 2;
            public const ushort IsNotMinimum = 3;
        }

        // is next
        public static class IsNextValue
        {
            /// <summary>
            /// IsNext has a fourth code, 3, that the current and default tables lack.
            /// </summary>
            public const ushort Unknown = 0;
            public const ushort IsNext = 1;
            public const ushort IsNotNext = 2;
            public const ushort IsNextForSingleUse = 3;
        }

        // is pending
        public static class IsPendingValue
        {
            /// <summary>
            /// Same numbering as IsCurrentValue: 0 is unknown, 1 is pending and 2 is not pending.
            /// </summary>
            public const ushort Unknown = 0;
            public const ushort IsPending = 1;
            public const ushort IsNotPending = 2;
        }
        #endregion
    }
}
