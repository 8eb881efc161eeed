/*
 * Starts the explorer window with the first command-line argument, or an empty string when there
 * is none.
 */
using System;
using System.Windows.Forms;

namespace TextureExplorer_II {
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            Application.Run(new FormTextureExplorer(args.Length > 0 ? args[0] : ""));
        }
    }
}
