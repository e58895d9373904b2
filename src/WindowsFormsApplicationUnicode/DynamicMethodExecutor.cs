/*
 * Compiles a MethodInfo into a delegate once, in the constructor, so each Execute call runs
 * compiled code instead of reflection. The expression tree takes an untyped target and an object
 * array. It casts each array element by position to the declared parameter type and casts the
 * target to the method's reflected type. Static methods get no target. Void methods are wrapped to
 * return null, and other return values are converted to object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Linq.Expressions;

namespace WindowsFormsApplicationUnicode
{
    /// <summary>
    /// 方法执行器。
    /// </summary>
    public class DynamicMethodExecutor
    {
        /// <summary>
        /// Built once per executor; Execute only forwards to it.
        /// </summary>
        private Func<object, object[], object> m_execute;

        /// <summary>
        /// 初始化<see cref="DynamicMethodExecutor"/>类的新实例。
        /// </summary>
        /// <param name="methodInfo">需要执行的方法。</param>
        public DynamicMethodExecutor(MethodInfo methodInfo)
        {
            this.m_execute = this.GetExecuteDelegate(methodInfo);
        }

        /// <summary>
        /// The parameters array must hold at least one element for each method parameter, in order.
        /// Elements of the wrong type throw when the call runs.
        /// </summary>
        public object Execute(object instance, object[] parameters)
        {
            return this.m_execute(instance, parameters);
        }

        /// <summary>
        /// 获取执行指定方法的委托。
        /// </summary>
        /// <param name="methodInfo">需要执行的方法。</param>
        private Func<object, object[], object> GetExecuteDelegate(MethodInfo methodInfo)
        {
            // 获取表示调用目标的参数。
            ParameterExpression instanceExpression = Expression.Parameter(typeof(object), "instance");
            // 获取表示方法参数的参数。
            ParameterExpression parametersExpression = Expression.Parameter(typeof(object[]), "parameters");
            // 获取调用实例方法的参数。
            var parameterExpressionList = new List<Expression>();
            var parameterInfoList = methodInfo.GetParameters();
            for (int index = 0; index < parameterInfoList.Length; index++)
            {
                // 把方法参数从数组转成实际的类型。
                var valueObj = Expression.ArrayIndex(parametersExpression, Expression.Constant(index));
                // For a value-type parameter, this conversion unboxes the element, so an int
                // parameter needs a boxed int in the array.
                var valueCast = Expression.Convert(valueObj, parameterInfoList[index].ParameterType);
                parameterExpressionList.Add(valueCast);
            }
            // 如果调用的是静态方法，instanceCast 将传入 null 值。
            Expression instanceCast = methodInfo.IsStatic ? null : Expression.Convert(instanceExpression, methodInfo.ReflectedType);
            // 获取调用实例方法的表达式。
            MethodCallExpression methodCall = Expression.Call(instanceCast, methodInfo, parameterExpressionList);
            // 如果调用的方法的返回类型是 void。
            if (methodCall.Type == typeof(void))
            {
                // A void call has no value to convert to object, so it is compiled as an Action
                // and wrapped to return null.
                Expression<Action<object, object[]>> lambda = Expression.Lambda<Action<object, object[]>>(methodCall, instanceExpression, parametersExpression);
                Action<object, object[]> execute = lambda.Compile();
                return (instance, parameters) =>
                {
                    execute(instance, parameters);
                    return null;
                };
            }
            else
            {
                // Value-type return values are boxed here, so an int result comes back as a boxed
                // int.
                UnaryExpression castMethodCall = Expression.Convert(methodCall, typeof(object));
                Expression<Func<object, object[], object>> lambda = Expression.Lambda<Func<object, object[], object>>(castMethodCall, instanceExpression, parametersExpression);
                return lambda.Compile();
            }
        }
    }
}
