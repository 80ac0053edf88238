// An example host: places both panels in one window.
using HuPaiAssit;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// WPF needs the main thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // The stack is vertical by default, so the shortcut panel sits above the submit panel,
            // and the window sizes itself to fit both.
            StackPanel panels = new StackPanel();
            panels.Children.Add(new RealShortCut());
            panels.Children.Add(new RealSubmitSet());
            Window window = new Window { Title = "HuPaiAssit", Content = panels, SizeToContent = SizeToContent.WidthAndHeight };
            new Application().Run(window);
        }
    }
}
