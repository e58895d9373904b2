/*
 * Reads and writes properties by name on any object. It keeps one typed PropertyAccessor per
 * runtime type and property name in a static dictionary that all instances share. The first access
 * for a pair uses reflection to close the generic PropertyAccessor over the object's type and the
 * property's type and stores the result. Later accesses reuse the cached accessor.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace WindowsFormsApplicationUnicode
{
    public class ReflectionMemberAccessor : IMemberAccessor
    {
        static Dictionary<string, INamedMemberAccessor> accessorCache =
            new Dictionary<string, INamedMemberAccessor>();

        public object GetValue(object instance, string memberName)
        {
            return FindAccessor(instance, memberName).GetValue(instance);
        }
        public void SetValue(object instance, string memberName, object newValue)
        {
            FindAccessor(instance, memberName).SetValue(instance, newValue);
        }

        private INamedMemberAccessor FindAccessor(object instance, string memberName)
        {
            Type type = instance.GetType();
            // The key joins the runtime type's full name with the member name. Two objects of the
            // same type reading "Name" therefore share one cached accessor.
            string key = type.FullName + memberName;
            INamedMemberAccessor accessor;
            accessorCache.TryGetValue(key, out accessor);
            if (accessor == null)
            {
                // memberName must name a public property of the runtime type; otherwise pro is
                // null and the next line throws.
                PropertyInfo pro = type.GetProperty(memberName);
                // 实例化一个系统未知的  类型  泛型
                Type generic = typeof(PropertyAccessor<,>).MakeGenericType(type, pro.PropertyType);
                // The generic type is only known at run time, so it is created through Activator
                // with the type and the member name as constructor arguments.
                accessor = Activator.CreateInstance(generic, type, memberName) as INamedMemberAccessor;
                accessorCache.Add(key, accessor);
            }
            return accessor;

        }
    }
}
