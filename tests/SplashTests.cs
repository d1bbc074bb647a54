using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FancyScript.Tests
{
    /// <summary>
    /// The start-up screen under a real message loop: it fades and hides itself, or hides on a click.
    /// </summary>
    public class SplashTests
    {
        private static void runWhileVisible(Splash splash, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (splash.Visible && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        [Fact]
        public void fadesOutAndHidesItself()
        {
            using (Splash splash = new Splash())
            {
                Assert.NotNull(splash.BackgroundImage);
                splash.Show();
                Assert.True(splash.Visible);
                runWhileVisible(splash, 30);
                Assert.False(splash.Visible);
                Assert.True(splash.Opacity < 0.05);
            }
        }

        [Fact]
        public void hidesAtOnceWhenClicked()
        {
            using (Splash splash = new Splash())
            {
                splash.Show();
                Application.DoEvents();
                // A disabled form gets no mouse input, so a real click would never reach it.
                Assert.True(splash.Enabled);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(splash, new object[] { EventArgs.Empty });
                Assert.False(splash.Visible);
                Assert.True(splash.Opacity > 0.5);
            }
        }
    }
}
