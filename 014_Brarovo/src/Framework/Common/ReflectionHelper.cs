using System;
using System.Reflection;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Late-bound calls on objects whose type is not known when compiling (the COM objects of
    /// office programs).
    /// </summary>
    public static class ReflectionHelper
    {
        public static object GetProperty(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.GetProperty, null, target, args);
        }

        public static void SetProperty(object target, string name, params object[] args)
        {
            target.GetType().InvokeMember(name, BindingFlags.SetProperty, null, target, args);
        }

        public static object CallMethod(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, target, args);
        }
    }
}
