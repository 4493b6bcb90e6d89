using System;

namespace TALDANO.Utils.Attributes
{
    /// <summary>
    /// Class attribute used to tell that the class should be added to the system
    /// IoC as an injected class
    /// </summary>
    [AttributeUsage(validOn: System.AttributeTargets.Class)]
    public class InjectedClassAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the type for the interface used to inject an object
        /// in code
        /// </summary>
        private Type interfaceType;
        /// <summary>
        /// Nothing checks that the marked class implements this type; any type, or null, is stored
        /// as given.
        /// </summary>
        public Type InterfaceType
        {
            get { return interfaceType; }
            set
            {
                interfaceType = value;
            }
        }
        /// <summary>
        /// Gets or sets the register kind. That is, if we want to use the same instance
        /// every time or we want to create a new one every time
        /// </summary>
        public IoCRegisterKind RegisterKind
        {
            get;
            set;
        }

        /// <summary>
        /// Default constructor for this attribute
        /// </summary>
        /// <param name="registerKind">How to register</param>
        public InjectedClassAttribute(IoCRegisterKind registerKind = IoCRegisterKind.InstancePerDependency)
        {
            // InterfaceType stays null with this constructor, so readers must handle a class
            // marked without a contract.
            RegisterKind = registerKind;
        }
        /// <summary>
        /// Complex contructor for the InjectedClassAttribute
        /// </summary>
        /// <param name="intType">Contract of the current class. It is the interface the will be used to inject the object</param>
        /// <param name="registerKind">How to register</param>
        public InjectedClassAttribute(Type intType, IoCRegisterKind registerKind = IoCRegisterKind.InstancePerDependency)
        {
            // Both constructors use InstancePerDependency when no register kind is passed.
            InterfaceType = intType;
            RegisterKind = registerKind;
        }
    }
}
