using System;
using System.Reflection;

namespace GarvoLio.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that does not keep its target alive; once the target is collected, Execute does
    /// nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action)
        {
            _target = action.Target == null ? null : new WeakReference(action.Target);
            _method = action.Method;
        }

        public void Execute(T parameter)
        {
            object target = _target?.Target;
            if (_target == null || target != null)
                _method.Invoke(target, new object[] { parameter });
        }
    }
}
