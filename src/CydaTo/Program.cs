using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CydaTo
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Attached before anything else, so the bundled libraries resolve from here on.
            Costura.AssemblyLoader.Attach();
            start(args);
        }

        /// <summary>
        /// Kept out of Main so that no type of a bundled library is touched before the loader is
        /// attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void start(string[] args)
        {
            if (parse_options(args) == null)
            {
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            create_pages();
            Application.Run(FormContainer.login_form);
        }

        /// <summary>
        /// Returns the parsed options, or null when the parser printed the usage text instead.
        /// </summary>
        internal static Options parse_options(string[] args)
        {
            Options options = new Options();
            return CommandLine.Parser.Default.ParseArguments(args, options) ? options : null;
        }

        internal static void create_pages()
        {
            FormContainer.url_container = new URLcontainter();
            FormContainer.jalmetec_config = new JalmetecConfig();
            FormContainer.login_form = new frmLogin();
            FormContainer.trigger_config = new frmTriggerConfig();
        }
    }
}
