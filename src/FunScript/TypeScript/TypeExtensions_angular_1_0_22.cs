/*
 * Extension accessors give the promise property of an IDeferred to F# code that is emitted as
 * JavaScript, where each call becomes its inline template.
 */
namespace FunScript.TypeScript
{
    using System;

    using FunScript.TypeScript.ng;

    [Microsoft.FSharp.Core.AutoOpen]
    public static class TypeExtensions_angular_1_0_22
    {
        [JSEmitInline("({0}.promise)")]
        public static IPromise<T> get_promise<T>(this IDeferred<T> i)
        {
            // Running this body in .NET always throws; only the emitted template does any work.
            throw new Exception("never");
        }
        
        [JSEmitInline("({0}.promise)")]
        public static void set_promise<T>(this IDeferred<T> i, IPromise<T> v)
        {
            throw new Exception("never");
        }
    }
}
