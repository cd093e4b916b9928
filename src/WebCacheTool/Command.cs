/*
 * Abstract base for a command that supplies usage text, help text and an Execute over an argument
 * collection.
 */
using System.Collections;

namespace WebCacheTool
{
    public abstract class Command
    {
        public abstract string Usage { get; }

        public abstract string HelpText { get; }

        public abstract void Execute(ICollection args);
    }
}
