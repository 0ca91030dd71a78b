/*
 * Gives F# code extension properties on AngularJS deferred objects and HTTP promise callback
 * arguments, for FunScript to translate into JavaScript. Each method carries a JSEmitInline
 * pattern in which {0} is replaced by the receiver, so a getter call becomes a plain property read
 * such as x.data. Getter and setter pairs share one pattern per property, and the
 * CompilationSourceName values record the get_ and set_ names under which F# sees these members.
 */
using System;
using Microsoft.FSharp.Core;
using FunScript;
using ng = FunScript.TypeScript.ng;

/// <summary>
/// AutoOpen lets F# callers use these extensions without opening the module by name.
/// </summary>
[AutoOpen]
[CompilationMapping(SourceConstructFlags.Module)]
public static class TypeExtensions_angular_1_0
{
    /// <summary>
    /// CompilationArgumentCounts {1, 0} marks a getter with the receiver in one argument group and
    /// an empty group after it, while the setters use {1, 1} for the new value.
    /// </summary>
    [CompilationArgumentCounts(new [] { 1, 0 })]
    [CompilationSourceName("get_promise")]
    [JSEmitInline("({0}.promise)")]
    public static ng.IPromise<T> bb<T>(ng.IDeferred<T> i)
    {
        // The .NET body is not meant to run, since FunScript emits the inline JavaScript in its
        // place, so calling it in .NET throws.
        throw new Exception("never");
    }

    [CompilationArgumentCounts(new [] { 1, 1 })]
    [CompilationSourceName("set_promise")]
    [JSEmitInline("({0}.promise)")]
    public static void bc<T>(ng.IDeferred<T> i, ng.IPromise<T> v)
    {
        throw new Exception("never");
    }

    [CompilationArgumentCounts(new [] { 1, 0 })]
    [CompilationSourceName("get_data")]
    [JSEmitInline("({0}.data)")]
    public static T ci<T>(ng.IHttpPromiseCallbackArg<T> i)
    {
        throw new Exception("never");
    }

    [CompilationArgumentCounts(new [] { 1, 1 })]
    [CompilationSourceName("set_data")]
    [JSEmitInline("({0}.data)")]
    public static void cj<T>(ng.IHttpPromiseCallbackArg<T> i, T v)
    {
        throw new Exception("never");
    }

    /// <summary>
    /// Status is typed double because JavaScript numbers map to double, so a 404 reads as 404.0.
    /// </summary>
    [CompilationArgumentCounts(new [] { 1, 0 })]
    [CompilationSourceName("get_status")]
    [JSEmitInline("({0}.status)")]
    public static double ck<T>(ng.IHttpPromiseCallbackArg<T> i)
    {
        throw new Exception("never");
    }

    [CompilationArgumentCounts(new [] { 1, 1 })]
    [CompilationSourceName("set_status")]
    [JSEmitInline("({0}.status)")]
    public static void cl<T>(ng.IHttpPromiseCallbackArg<T> i, double v)
    {
        throw new Exception("never");
    }

    /// <summary>
    /// The inline read returns the headers function itself without calling it.
    /// </summary>
    [CompilationArgumentCounts(new [] { 1, 0 })]
    [CompilationSourceName("get_headers")]
    [JSEmitInline("({0}.headers)")]
    public static Func<string, string> cm<T>(ng.IHttpPromiseCallbackArg<T> i)
    {
        throw new Exception("never");
    }

    [CompilationArgumentCounts(new [] { 1, 1 })]
    [CompilationSourceName("set_headers")]
    [JSEmitInline("({0}.headers)")]
    public static void cn<T>(ng.IHttpPromiseCallbackArg<T> i, Func<string, string> v)
    {
        throw new Exception("never");
    }

    [CompilationArgumentCounts(new [] { 1, 0 })]
    [CompilationSourceName("get_config")]
    [JSEmitInline("({0}.config)")]
    public static ng.IRequestConfig co<T>(ng.IHttpPromiseCallbackArg<T> i)
    {
        throw new Exception("never");
    }

    [CompilationArgumentCounts(new [] { 1, 1 })]
    [CompilationSourceName("set_config")]
    [JSEmitInline("({0}.config)")]
    public static void cp<T>(ng.IHttpPromiseCallbackArg<T> i, ng.IRequestConfig v)
    {
        throw new Exception("never");
    }
}
