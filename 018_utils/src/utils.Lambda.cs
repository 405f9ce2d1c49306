using System;
using System.Collections.Generic;
using System.Threading;

namespace utils
{
    public static class Lambda
    {
        /// <summary>Calls the function; lets a lambda's statements stand where an expression is needed.</summary>
        public static T Invoke<T>(Func<T> func)
        {
            return func();
        }

        /// <summary>The function's result, or catch's result for the exception it throws.</summary>
        public static T TryCatch<T>(Func<T> @try, Func<Exception, T> @catch)
        {
            try
            {
                return @try();
            }
            catch (Exception exception)
            {
                return @catch(exception);
            }
        }
    }

    public static class ObjectExtensions
    {
        /// <summary>f of the value, or the default of its result where the value is null.</summary>
        public static R IfNotNull<T, R>(this T value, Func<T, R> f) where T : class
        {
            return value == null ? default(R) : f(value);
        }

        /// <summary>ofType of the value where it is a T, otherwise otherwise of it.</summary>
        public static R IfOfType<T, R>(this object value, Func<T, R> ofType, Func<object, R> otherwise)
        {
            return value is T typed ? ofType(typed) : otherwise(value);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }
    }

    public static class SynchronizationContextExtensions
    {
        /// <summary>Queues the action on the context.</summary>
        public static void Post(this SynchronizationContext context, Action action)
        {
            context.Post(_ => action(), null);
        }
    }
}
