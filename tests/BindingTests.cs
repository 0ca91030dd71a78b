/*
 * Checks the angular bindings as the compiler reads them: each field's getter and setter must
 * carry one shared read template, on the extension class and on the compiled module, and Emit must
 * turn calls of them into JavaScript.
 */
namespace FunScript.Tests
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using Microsoft.FSharp.Core;
    using FunScript.Examples;
    using FunScript.TypeScript;
    using FunScript.TypeScript.ng;
    using Xunit;

    public class BindingTests
    {
        /// <summary>
        /// A method without JSEmitInline gets a null attribute here, so reading Emit throws.
        /// </summary>
        static string Template(MethodInfo method) => method.GetCustomAttribute<JSEmitInlineAttribute>().Emit;

        /// <summary>
        /// Reads a field's getter and setter as the compiler does, on the extension class and on
        /// the compiled module, where the source names and argument counts make them a property.
        /// </summary>
        static void AssertField(Type extensions, string field, string getter, string setter)
        {
            // For field "data" this is "({0}.data)", the one template both getter and setter
            // carry; Emit adds the setter's assignment.
            var template = "({0}." + field + ")";
            // Runs twice: get_ with the compiled getter's name and counts {1, 0}, then set_ with
            // the setter's name and counts {1, 1}.
            foreach (var (prefix, compiled, counts) in new[] { ("get_", getter, new[] { 1, 0 }), ("set_", setter, new[] { 1, 1 }) })
            {
                Assert.Equal(template, Template(extensions.GetMethod(prefix + field)));
                var method = typeof(TypeExtensions_angular_1_0).GetMethod(compiled);
                Assert.Equal(template, Template(method));
                // Emit relies on this source name to tell a setter from a getter.
                Assert.Equal(prefix + field, method.GetCustomAttribute<CompilationSourceNameAttribute>().SourceName);
                Assert.Equal(counts, method.GetCustomAttribute<CompilationArgumentCountsAttribute>().Counts);
            }
        }

        [Fact]
        public void DeferredPromise() => AssertField(typeof(TypeExtensions_angular_1_0_22), "promise", "bb", "bc");

        [Fact]
        public void HttpCallbackArgFields()
        {
            AssertField(typeof(TypeExtensions_angular_1_0_31), "data", "ci", "cj");
            AssertField(typeof(TypeExtensions_angular_1_0_31), "status", "ck", "cl");
            AssertField(typeof(TypeExtensions_angular_1_0_31), "headers", "cm", "cn");
            AssertField(typeof(TypeExtensions_angular_1_0_31), "config", "co", "cp");
        }

        [Fact]
        public void CalledFromDotNetThrowsNever()
        {
            // Running a binding in .NET, here with a null argument, must throw an Exception whose
            // message is exactly "never".
            Assert.Equal("never", Assert.Throws<Exception>(() => TypeExtensions_angular_1_0.ck<string>(null)).Message);
        }

        [Fact]
        public void EmitsReadsAndWritesAsJavaScript()
        {
            Assert.Equal("var get_data = function (arg) { return (arg.data); };",
                Program.Emit((Expression<Func<IHttpPromiseCallbackArg<string>, string>>)(arg => arg.get_data())));
            Assert.Equal("var set_status = function (arg, v) { (arg.status) = v; };",
                Program.Emit((Expression<Action<IHttpPromiseCallbackArg<string>, double>>)((arg, v) => arg.set_status(v))));
            // Named cj, yet emitted as an assignment, because Emit checks the source name set_data
            // rather than the method name.
            Assert.Equal("var cj = function (arg, v) { (arg.data) = v; };",
                Program.Emit((Expression<Action<IHttpPromiseCallbackArg<string>, string>>)((arg, v) => TypeExtensions_angular_1_0.cj(arg, v))));
        }
    }
}
