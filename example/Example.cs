using System;
using System.Drawing;
using System.Windows.Forms;

namespace FancyScript
{
    /// <summary>
    /// Does a host editor's part: stores each "word=Colour" argument, prints the colour and the
    /// completion of every other argument, then shows the start-up screen until it has hidden.
    /// </summary>
    public class Example
    {
        [STAThread]
        public static void Main(String[] args)
        {
            HighlightWord words = new HighlightWord();
            foreach (String arg in args)
            {
                int i = arg.IndexOf('=');
                if (i >= 0)
                    words.setColor(arg.Substring(0, i), Color.FromName(arg.Substring(i + 1)));
                else
                    Console.WriteLine("{0}: {1} \"{2}\"", arg, words.getColor(arg).Name, words.getCompleteWord(arg));
            }
            Splash splash = new Splash();
            splash.VisibleChanged += delegate
            {
                if (!splash.Visible)
                    Application.ExitThread();
            };
            Application.Run(splash);
        }
    }
}
