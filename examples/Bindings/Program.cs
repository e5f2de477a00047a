// Runs the binding examples: each static class in Bindings.Examples with a static Run() is one library's example.
using System;
using System.Linq;
using System.Reflection;

namespace Bindings.Examples
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var examples = typeof(Program).Assembly.GetTypes()
                .Where(t => t.Namespace == "Bindings.Examples" && t != typeof(Program) && t.GetMethod("Run", BindingFlags.Public | BindingFlags.Static) != null)
                .Where(t => args.Length == 0 || args.Contains(t.Name, StringComparer.OrdinalIgnoreCase))
                .OrderBy(t => t.Name).ToList();
            if (examples.Count == 0)
            {
                Console.WriteLine("No example of that name.");
                return 1;
            }
            foreach (var t in examples)
            {
                Console.WriteLine($"== {t.Name}");
                t.GetMethod("Run").Invoke(null, null);
                Console.WriteLine();
            }
            return 0;
        }
    }
}
