using System;
using System.Threading;
using System.Windows;
using ProgressBar;

namespace Example
{
    /// <summary>
    /// A host window that places the Progrss control and walks it through five steps.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application app = new Application();
            Progrss progress = new Progrss();
            Window window = new Window { Title = "Progrss example", Width = 300, Height = 180, Content = progress };
            bool stopped = false;

            // StopEvent bubbles from the control's Stop button up to the window.
            window.AddHandler(Progrss.StopEvent, new RoutedEventHandler(delegate { stopped = true; }));

            window.ContentRendered += delegate
            {
                for (int step = 1; step <= 5 && !stopped; step++)
                {
                    progress.SetProgressText(step, 5, "Step " + step + " of 5");

                    // Simulated work; each report pumps the dispatcher, so Stop can be pressed.
                    for (int part = 1; part <= 10 && !stopped; part++)
                    {
                        Thread.Sleep(100);
                        progress.SetProgressTextSimple(part, 10, "Step " + step + ": part " + part + " of 10");
                    }

                    progress.SetProgress(step, 5);
                }

                progress.SetProgressTextSimple(0, 5, stopped ? "Stopped" : "Done");
                progress.Reset();
            };

            app.Run(window);
        }
    }
}
