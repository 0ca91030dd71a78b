// Stands in for the attribute of the compiler that loads these bindings and turns F# into JavaScript.
namespace FunScript
{
    using System;

    /// <summary>
    /// Marks a member whose every call the compiler replaces with the given JavaScript template.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class JSEmitInlineAttribute : Attribute
    {
        public JSEmitInlineAttribute(string emit)
        {
            Emit = emit;
        }

        /// <summary>
        /// The template; {0}, {1} ... stand for the call's arguments, the receiver first.
        /// </summary>
        public string Emit { get; }
    }
}
