/*
 * LogicalElement subclass that adds an EnabledState code to its instance, starting at
 * NotApplicable.
 */
using System;

namespace Zenratec.Jalbedor.Cim
{
    public class EnabledLogicalElement : LogicalElement
    {
        #region Properties
        /// <summary>
        /// Starts at 5 (NotApplicable); set it to 2 for Enabled. Only these two codes are named
        /// here.
        /// </summary>
        public ushort? EnabledState { get; set; } = EnabledStateValue.NotApplicable;
        #endregion

        #region Methods
        public override CimInstance GetInstance()
        {
            CimInstance instance = base.GetInstance();
            // This is a value, not a key, and a null EnabledState is passed to the instance as
            // null.
            instance[nameof(EnabledState)] = EnabledState;

            return instance;
        }
        #endregion

        #region Constructor
        public EnabledLogicalElement()
        { }
        #endregion

        #region Enum Class
        // enabled state
        public static class EnabledStateValue
        {
            public const ushort Enabled = 2;
            public const ushort NotApplicable = 5;
        }
        #endregion
    }
}
