/*
 * Registers attribute-marked classes from an assembly in an Autofac ContainerBuilder and wires
 * property injection into their activation. RegisterTypes picks every defined type carrying
 * InjectedClassAttribute. It registers each under the attribute's InterfaceType when one is set,
 * otherwise under its own type, and attaches InjectPropertiesAsAutowired. On each activation
 * Autofac then runs InjectProperties, which resolves writable properties marked with
 * InjectedPropertyAttribute from the container.
 */
using TALDANO.Utils.Attributes;
using Autofac;
using Autofac.Builder;
using System;
using System.Linq;
using System.Reflection;

namespace TALDANO.Utils.Extensions
{
    public static class ContainerBuilderExtensions
    {
        /// <summary>
        /// Iteruje wszystkie klasy, które posiadają atrybut <see cref="InjectedClassAttribute"/> i rejestruje je w <see cref="ContainerBuilder"/>
        /// </summary>
        /// <param name="builder">ContainerBuilder</param>
        /// <param name="assembly">Zestaw z którego zostaną wczytane typy</param>
        public static void RegisterTypes(this ContainerBuilder builder, Assembly assembly)
        {
            var cis = assembly.DefinedTypes.Where(p => p.CustomAttributes.Where(pa => pa.AttributeType == typeof(InjectedClassAttribute)).Any());
            foreach (var ci in cis)
            {
                var classAtr = ci.GetCustomAttributes<InjectedClassAttribute>();
                if (classAtr.Count() > 0)
                {
                    // Only the first InjectedClassAttribute on a type decides how it is
                    // registered.
                    var c = classAtr.FirstOrDefault();
                    if (c.InterfaceType != null)
                        builder.RegisterType(ci.UnderlyingSystemType)
                            .As(c.InterfaceType)
                            .InjectPropertiesAsAutowired();
                    else
                        builder.RegisterType(ci.UnderlyingSystemType)
                            .InjectPropertiesAsAutowired();
                }
            }
        }

        /// <summary>
        /// Automatycznie uzupełnia właściwości które posiadają atrybut <see cref="InjectedPropertyAttribute"/>
        /// </summary>
        /// <param name="context">Kontekst Autofac</param>
        /// <param name="instance">Ekstancja obiektu do którego wstrzyknięte zostaną właściwości</param>
        /// <param name="overrideSetValues">Czy nadpisać wartości, które zostały już ustawione?</param>
        public static void InjectProperties(IComponentContext context, object instance, bool overrideSetValues)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));

            // Properties whose type is not registered in the context are skipped rather than
            // failing, so they keep their current value.
            var properties = instance.GetType().GetTypeInfo().GetAllProperties()
                .Where(pi => pi.CanWrite &&
                pi.CustomAttributes.Where(pa => pa.AttributeType == typeof(InjectedPropertyAttribute)).Any() &&
                context.IsRegistered(pi.PropertyType));
            foreach (var property in properties)
            {
                // Each matching property gets a new Resolve call on every activation, so the
                // instance it receives depends on how the property type is registered.
                property.SetValue(
                    instance,
                    context.Resolve(property.PropertyType),
                    null);
            }
        }

        public static IRegistrationBuilder<TLimit, TActivatorData, TRegistrationStyle> InjectPropertiesAsAutowired<TLimit, TActivatorData, TRegistrationStyle>(
            this IRegistrationBuilder<TLimit, TActivatorData, TRegistrationStyle> registration)
        {
            // OnActivated runs after the instance is constructed, so constructor code still sees
            // the injected properties unset.
            return registration.OnActivated(args => InjectProperties(args.Context, args.Instance, true));
        }
    }
}
