using System;

using IXVIVAN.MindWiki.Client;

namespace MindWikiClientLite
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // All startup work, including single instancing, runs inside ClientLauncher with this
            // program's hooks.
            ClientLauncher.Launch(args, new ClientProgram());
        }
    }
}
