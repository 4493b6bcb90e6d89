/*
 * Argument checks that throw ArgumentNullException or ArgumentException, with Polish
 * current-culture messages naming the argument. The generic overloads pass typeof(T) to the
 * Type-based ones. IsAssignable sends COM objects through an interface lookup and checks other
 * values with IsTypeAssignable on their runtime type.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;

namespace TALDANO.Utils.Validation
{    
    public static class Guard
    {        
        public static void NotNullOrEmptyString(string argumentValue, string argumentName)
        {
            // Null is reported first, as ArgumentNullException. Only a non-null value reaches the
            // length check, and whitespace-only strings pass.
            NotNull(argumentValue, argumentName);

            if (argumentValue.Length == 0)
            {                
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Argument {0} typu String nie może byc pusty.", argumentName));
            }
        }

        public static void NotNull(object argumentValue, string argumentName)
        {
            if (argumentValue == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }
       
        public static void IsTypeAssignable(Type type, Type argumentType, string argumentName)
        {
            // Direction matters: argumentType must be assignable to type. For example, type
            // IDisposable with argumentType MemoryStream passes, and the reverse throws.
            if (!type.IsAssignableFrom(argumentType))
            {                
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Podany typ {0} nie jest zgodny z typem {1}.", argumentType, type), argumentName);
            }
        }
        
        public static void IsTypeAssignable<T>(Type argumentType, string argumentName)
        {
            IsTypeAssignable(typeof(T), argumentType, argumentName);
        }
        
        public static void IsAssignable(Type type, object argumentValue, string argumentName)
        {
            // A null value passes without any check.
            if (argumentValue != null)
            {
                // For a COM object, the runtime is asked for its COM interface of type, and an
                // InvalidCastException from that request becomes an ArgumentException.
                if (Marshal.IsComObject(argumentValue))
                {
                    try
                    {
                        Marshal.GetComInterfaceForObject(argumentValue, type);
                    }
                    catch (InvalidCastException)
                    {                        
                        throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Podany typ {0} nie jest zgodny z typem {1}.", argumentValue.GetType(), type), argumentName);
                    }
                }
                else
                {
                    IsTypeAssignable(type, argumentValue.GetType(), argumentName);
                }
            }
        }
        
        public static void IsAssignable<T>(object argumentValue, string argumentName)
        {
            IsAssignable(typeof(T), argumentValue, argumentName);
        }

        public static void IsInterface(Type type, string argumentName)
        {
            // Classes, structs and enums fail; only interface types pass.
            if (!type.GetTypeInfo().IsInterface)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Podany typ {0} nie jest intefejsem.", type), argumentName);
            }
        }
    }
}
