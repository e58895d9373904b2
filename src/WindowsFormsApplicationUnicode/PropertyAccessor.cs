using System;
using System.Reflection;

namespace WindowsFormsApplicationUnicode
{
    /// <summary>
    /// 属性访问器：构造时把属性的get、set方法绑定为强类型委托，之后每次读写都不再反射。
    /// </summary>
    /// <typeparam name="T">实例类型</typeparam>
    /// <typeparam name="P">属性类型</typeparam>
    internal class PropertyAccessor<T, P> : INamedMemberAccessor
    {
        private Func<T, P> m_getter;
        private Action<T, P> m_setter;

        /// <summary>
        /// 初始化<see cref="PropertyAccessor{T, P}"/>类的新实例。
        /// </summary>
        /// <param name="type">实例类型。</param>
        /// <param name="propertyName">属性名。</param>
        public PropertyAccessor(Type type, string propertyName)
        {
            PropertyInfo propertyInfo = type.GetProperty(propertyName);
            this.m_getter = (Func<T, P>)Delegate.CreateDelegate(typeof(Func<T, P>), propertyInfo.GetGetMethod());
            this.m_setter = (Action<T, P>)Delegate.CreateDelegate(typeof(Action<T, P>), propertyInfo.GetSetMethod());
        }

        public object GetValue(object instance)
        {
            return this.m_getter((T)instance);
        }

        public void SetValue(object instance, object newValue)
        {
            this.m_setter((T)instance, (P)newValue);
        }
    }
}
