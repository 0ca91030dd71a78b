// Stands in for the compiler's part: turns calls of the bindings into JavaScript through their
// JSEmitInline templates, as the compiler from F# to JavaScript does when it loads them.
namespace FunScript.Examples
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Microsoft.FSharp.Core;
    using FunScript.TypeScript;
    using FunScript.TypeScript.ng;

    public static class Program
    {
        /// <summary>
        /// One JavaScript function named after the called member, its template filled with the
        /// lambda's argument names; a setter assigns its last argument to what the template reads.
        /// </summary>
        public static string Emit(LambdaExpression call)
        {
            var method = ((MethodCallExpression)call.Body).Method;
            var args = call.Parameters.Select(p => p.Name).ToArray();
            var js = string.Format(method.GetCustomAttribute<JSEmitInlineAttribute>().Emit, args);
            var source = method.GetCustomAttribute<CompilationSourceNameAttribute>()?.SourceName ?? method.Name;
            var body = source.StartsWith("set_") ? $"{js} = {args[^1]};" : $"return {js};";
            return $"var {method.Name} = function ({string.Join(", ", args)}) {{ {body} }};";
        }

        public static void Main()
        {
            LambdaExpression[] calls =
            {
                (Expression<Func<IDeferred<string>, IPromise<string>>>)(arg => arg.get_promise()),
                (Expression<Action<IDeferred<string>, IPromise<string>>>)((arg, v) => arg.set_promise(v)),
                (Expression<Func<IHttpPromiseCallbackArg<string>, string>>)(arg => arg.get_data()),
                (Expression<Action<IHttpPromiseCallbackArg<string>, string>>)((arg, v) => arg.set_data(v)),
                (Expression<Func<IHttpPromiseCallbackArg<string>, double>>)(arg => arg.get_status()),
                (Expression<Action<IHttpPromiseCallbackArg<string>, double>>)((arg, v) => arg.set_status(v)),
                (Expression<Func<IHttpPromiseCallbackArg<string>, Func<string, string>>>)(arg => arg.get_headers()),
                (Expression<Action<IHttpPromiseCallbackArg<string>, Func<string, string>>>)((arg, v) => arg.set_headers(v)),
                (Expression<Func<IHttpPromiseCallbackArg<string>, IRequestConfig>>)(arg => arg.get_config()),
                (Expression<Action<IHttpPromiseCallbackArg<string>, IRequestConfig>>)((arg, v) => arg.set_config(v)),
                (Expression<Func<IHttpPromiseCallbackArg<string>, double>>)(arg => TypeExtensions_angular_1_0.ck(arg)),
                (Expression<Action<IHttpPromiseCallbackArg<string>, string>>)((arg, v) => TypeExtensions_angular_1_0.cj(arg, v)),
            };
            foreach (var call in calls)
            {
                Console.WriteLine(Emit(call));
            }
        }
    }
}
