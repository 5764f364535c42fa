// Stand-in for the 1.9-style CommandLine parser library (not served by any registry here): the
// attribute API that Options uses and a parser for boolean switches such as -f and --force.
using System;
using System.Linq;
using System.Reflection;

namespace CommandLine
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class OptionAttribute : Attribute
    {
        public OptionAttribute(char shortName, string longName)
        {
            ShortName = shortName;
            LongName = longName;
        }

        public char ShortName { get; private set; }

        public string LongName { get; private set; }

        public bool Required { get; set; }

        public string HelpText { get; set; }
    }

    /// <summary>
    /// Marks the method whose returned text is printed on --help or an unknown switch.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class HelpOptionAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ParserStateAttribute : Attribute
    {
    }

    public interface IParserState
    {
    }

    public class Parser
    {
        public static readonly Parser Default = new Parser();

        /// <summary>
        /// Sets the [Option] property of each switch in args to true. On --help or an unknown
        /// switch it writes the [HelpOption] method's text and returns false.
        /// </summary>
        public bool ParseArguments(string[] args, object options)
        {
            PropertyInfo[] properties = options.GetType().GetProperties();
            foreach (string arg in args)
            {
                PropertyInfo option = properties.FirstOrDefault(p => p.GetCustomAttributes(typeof(OptionAttribute), false)
                    .Cast<OptionAttribute>().Any(a => arg == "-" + a.ShortName || arg == "--" + a.LongName));
                if (option == null)
                {
                    MethodInfo help = options.GetType().GetMethods().First(m => m.IsDefined(typeof(HelpOptionAttribute), false));
                    Console.Write(help.Invoke(options, null));
                    return false;
                }
                option.SetValue(options, true, null);
            }
            return true;
        }
    }
}
