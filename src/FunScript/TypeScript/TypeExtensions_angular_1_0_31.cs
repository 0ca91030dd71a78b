/*
 * Extension getter and setter pairs expose the data, status, headers and config properties of an
 * IHttpPromiseCallbackArg to F# code that is emitted as JavaScript. Each method body only throws,
 * so a call has effect only once it is replaced by the JSEmitInline template on its attribute.
 * AutoOpen makes the extensions visible wherever the namespace is opened, without a separate
 * import.
 */
namespace FunScript.TypeScript
{
    using System;
    using FunScript.TypeScript.ng;

    [Microsoft.FSharp.Core.AutoOpen]
    public static class TypeExtensions_angular_1_0_31
    {
        /// <summary>
        /// The template's {0} is the receiver, so a call get_data(x) emits (x.data); T is the
        /// caller's chosen payload type.
        /// </summary>
        [JSEmitInline("({0}.data)")]
        public static T get_data<T>(this IHttpPromiseCallbackArg<T> i)
        {
            // Reached only if the call runs in .NET rather than as emitted script.
            throw new Exception("never");
        }
        
        [JSEmitInline("({0}.data)")]
        public static void set_data<T>(this IHttpPromiseCallbackArg<T> i, T v)
        {
            throw new Exception("never");
        }
        
        /// <summary>
        /// Status is typed double, the .NET type matching a JavaScript number.
        /// </summary>
        [JSEmitInline("({0}.status)")]
        public static double get_status<T>(this IHttpPromiseCallbackArg<T> i)
        {
            throw new Exception("never");
        }
        
        [JSEmitInline("({0}.status)")]
        public static void set_status<T>(this IHttpPromiseCallbackArg<T> i, double v)
        {
            throw new Exception("never");
        }
        
        /// <summary>
        /// The headers property is a function, surfaced as Func&lt;string, string&gt; from a string
        /// argument to a string result.
        /// </summary>
        [JSEmitInline("({0}.headers)")]
        public static Func<string, string> get_headers<T>(this IHttpPromiseCallbackArg<T> i)
        {
            throw new Exception("never");
        }
        
        [JSEmitInline("({0}.headers)")]
        public static void set_headers<T>(this IHttpPromiseCallbackArg<T> i, Func<string, string> v)
        {
            throw new Exception("never");
        }
        
        /// <summary>
        /// Config is returned as an IRequestConfig.
        /// </summary>
        [JSEmitInline("({0}.config)")]
        public static IRequestConfig get_config<T>(this IHttpPromiseCallbackArg<T> i)
        {
            throw new Exception("never");
        }
        
        [JSEmitInline("({0}.config)")]
        public static void set_config<T>(this IHttpPromiseCallbackArg<T> i, IRequestConfig v)
        {
            throw new Exception("never");
        }
    }
}
