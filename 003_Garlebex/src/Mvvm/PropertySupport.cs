using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reflection;
using System.Windows;

namespace Garlebex.Mvvm
{
    public static class PropertySupport
    {
        /// <summary>
        /// Registers a dependency property for the property of the calling type with the given name.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <returns>DependencyProperty that uses the name of calling code.</returns>
        public static DependencyProperty Register(this string name)
        {
            // Frame 1 is the method that called Register, normally a static field initializer, so
            // its declaring type becomes the owner; inlining or a wrapper call would pick the
            // wrong type.
            var caller = new System.Diagnostics.StackFrame(1).GetMethod().DeclaringType;

            var info = caller?.GetProperty(name);

            // A missing CLR property yields UnsetValue cast to DependencyProperty rather than an
            // exception, and that cast throws at runtime.
            if (info?.PropertyType == null || info.ReflectedType == null)
            {
                return (DependencyProperty) DependencyProperty.UnsetValue;
            }

            return DependencyProperty.Register(name, info.PropertyType, info.ReflectedType);
        }

        /// <summary>
        /// Registers a dependency property for the property of the calling type with the given name
        /// and a callback that is invoked when its value changes.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="updated">Provides the change handler for the owning object.</param>
        /// <returns>DependencyProperty that uses the name of calling code.</returns>
        public static DependencyProperty Register<T, V>(this string name, Func<T, Action<V>> updated)
            where T : DependencyObject
        {
            // Same caller lookup as the overload above; this must be called directly from the
            // owning type.
            var caller = new System.Diagnostics.StackFrame(1).GetMethod().DeclaringType;

            var info = caller?.GetProperty(name);

            if (info?.PropertyType == null || info.ReflectedType == null)
            {
                return (DependencyProperty) DependencyProperty.UnsetValue;
            }

            // The handler is resolved per instance: updated maps the changed object to an action,
            // and a null action skips the change.
            return DependencyProperty.Register(name, info.PropertyType, info.ReflectedType,
                new PropertyMetadata((o, e) => updated((T) o)?.Invoke((V) e.NewValue)));
        }

        /// <summary>
        /// Emits the current value on every change of the property on target, but not the initial
        /// value.
        /// </summary>
        public static IObservable<T> FromDependencyProperty<T>(this DependencyObject target,
            DependencyProperty property)
        {
            return Observable.Create<T>(observer =>
                {
                    // The descriptor is looked up for the runtime type of target, so attached or
                    // overridden metadata on subclasses is honoured.
                    var dpd = System.ComponentModel.DependencyPropertyDescriptor.FromProperty(property, target.GetType());
                    var h = new EventHandler((o, e) => observer.OnNext((T)dpd.GetValue(target)));
                    dpd.AddValueChanged(target, h);
                    // Disposing the subscription removes the handler; without it the descriptor
                    // keeps target alive.
                    return () => dpd.RemoveValueChanged(target, h);
                });
        }

        /// <summary>
        /// From CWM (cinch) with the key difference being that the Expression form is in the new
        ///   "Func<T>" format instead of the older "() => T" format.
        /// </summary>
        /// <typeparam name="T">Type of the property</typeparam>
        /// <param name="propertyExpresssion">Referrencing property of the form "() => Property" </param>
        /// <returns>Plain string name of the Property</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", 
            MessageId = "0", Justification = "Reviewed.")]
        public static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpresssion)
        {
            // Only a body like "() => Instance.Prop" passes; fields, method calls and static
            // properties are rejected below.
            if (propertyExpresssion == null)
            {
                throw new ArgumentNullException("propertyExpresssion");
            }

            var memberExpression = propertyExpresssion.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new ArgumentException(
                    "The expression is not a member access expression.", "propertyExpresssion");
            }

            var property = memberExpression.Member as PropertyInfo;
            if (property == null)
            {
                throw new ArgumentException(
                    "The member access expression does not access a property.", "propertyExpresssion");
            }

            // GetGetMethod(true) also finds non-public getters; a set-only property has none and
            // fails here with a null reference.
            if (property.GetGetMethod(true).IsStatic)
            {
                throw new ArgumentException("The referenced property is a static property.", "propertyExpresssion");
            }

            return memberExpression.Member.Name;
        }
    }
}
