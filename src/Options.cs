/*
 * Acts as the target of the CommandLine parser: it sets force from -f or --force, stores its own
 * state in LastParserState, and calls GetUsage for help.
 */
using System.Text;

// Define a class to receive parsed values
class Options
{
    [CommandLine.Option('f', "force", Required=false, HelpText = "Input force update option.")]
    public bool force { get; set; }

    [CommandLine.ParserState]
    public CommandLine.IParserState LastParserState { get; set; }

    [CommandLine.HelpOption]
    public string GetUsage()
    {
        var usage = new StringBuilder();
        usage.AppendLine("Co filters grep");
        usage.AppendLine("Read user manual for usage instructions...");
        return usage.ToString();
    }
}
