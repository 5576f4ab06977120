// Stand-in for the ObjectBuilder strategies CAB runs on every object a WorkItem builds: constructor and property
// injection ([InjectionConstructor], [ServiceDependency], [CreateNew]), wiring of [EventSubscription] and
// [CommandHandler] methods, and registration of the workspaces and smart parts a control holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    internal static class Builder
    {
        private const BindingFlags InstanceMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Create(Type type, WorkItem workItem)
        {
            ConstructorInfo[] ctors = type.GetConstructors();
            ConstructorInfo ctor = ctors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), false))
                                   ?? (ctors.Length == 1 ? ctors[0] : type.GetConstructor(Type.EmptyTypes));
            if (ctor == null)
                throw new InvalidOperationException("No constructor of " + type.FullName + " can be used for injection.");
            object[] args = ctor.GetParameters().Select(p => Resolve(p.ParameterType, p, workItem)).ToArray();
            object instance;
            try
            {
                instance = ctor.Invoke(args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            BuildUp(instance, workItem);
            return instance;
        }

        private static object Resolve(Type type, ICustomAttributeProvider target, WorkItem workItem)
        {
            if (target.IsDefined(typeof(CreateNewAttribute), false))
            {
                return workItem.Items.AddNew(type, null);
            }
            ServiceDependencyAttribute dependency = (ServiceDependencyAttribute)target.GetCustomAttributes(typeof(ServiceDependencyAttribute), false).FirstOrDefault();
            Type serviceType = dependency != null && dependency.Type != null ? dependency.Type : type;
            if (typeof(WorkItem).IsAssignableFrom(serviceType) && serviceType.IsInstanceOfType(workItem))
            {
                return workItem;
            }
            return workItem.Services.Get(serviceType, dependency == null || dependency.Required);
        }

        /// <summary>Injects the [ServiceDependency] and [CreateNew] properties of an object.</summary>
        public static void BuildUp(object item, WorkItem workItem)
        {
            foreach (PropertyInfo property in item.GetType().GetProperties(InstanceMembers))
            {
                if (!property.CanWrite || property.GetIndexParameters().Length > 0) continue;
                if (!property.IsDefined(typeof(ServiceDependencyAttribute), true) && !property.IsDefined(typeof(CreateNewAttribute), true)) continue;
                object value = Resolve(property.PropertyType, property, workItem);
                try
                {
                    property.SetValue(item, value, null);
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
            }
        }

        /// <summary>Registers the subscriptions, command handlers and workspaces of an object built in a WorkItem.</summary>
        public static void Wire(object item, WorkItem workItem)
        {
            foreach (MethodInfo method in Methods(item.GetType()))
            {
                foreach (EventSubscriptionAttribute subscription in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), true))
                {
                    workItem.EventTopics[subscription.Topic].AddSubscription(item, method, workItem, subscription.Thread);
                }
                foreach (CommandHandlerAttribute handler in method.GetCustomAttributes(typeof(CommandHandlerAttribute), true))
                {
                    workItem.Commands[handler.CommandName].AddHandler(item, method);
                }
            }
            Control control = item as Control;
            if (control != null)
            {
                RegisterChildren(control, workItem);
            }
        }

        private static void RegisterChildren(Control parent, WorkItem workItem)
        {
            foreach (Control child in parent.Controls)
            {
                IWorkspace workspace = child as IWorkspace;
                if (workspace != null && !string.IsNullOrEmpty(child.Name) && workItem.Workspaces.Get(child.Name, false) == null)
                {
                    workItem.Workspaces.Add(workspace, child.Name);
                }
                if (child.GetType().IsDefined(typeof(SmartPartAttribute), true))
                {
                    workItem.Items.Add(child);
                }
                else
                {
                    RegisterChildren(child, workItem);
                }
            }
        }

        public static void Unwire(object item, WorkItem workItem)
        {
            workItem.EventTopics.RemoveSubscriber(item);
            foreach (MethodInfo method in Methods(item.GetType()))
            {
                foreach (CommandHandlerAttribute handler in method.GetCustomAttributes(typeof(CommandHandlerAttribute), true))
                {
                    workItem.Commands[handler.CommandName].RemoveHandler(item);
                }
            }
        }

        private static IEnumerable<MethodInfo> Methods(Type type)
        {
            return type.GetMethods(InstanceMembers);
        }
    }
}
