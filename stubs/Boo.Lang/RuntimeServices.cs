// Stand-in for Boo.Lang.Runtime.RuntimeServices (the Boo runtime's dynamic operators, used by
// UnityScript-compiled scripts).
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>
        /// The == of UnityScript on two boxed values: numbers of any types compare by value
        /// (1f equals 1), two nulls are equal, anything else uses object.Equals.
        /// </summary>
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (lhs == null || rhs == null)
                return lhs == null && rhs == null;
            if (IsNumber(lhs) && IsNumber(rhs))
                return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return lhs.Equals(rhs);
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                    return !(value is Enum);
                default:
                    return false;
            }
        }
    }
}
