using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FR_WA.Tests
{
    public class StationTests
    {
        private static T waitFor<T>(Func<T> probe) where T : class
        {
            for (int i = 0; i < 200; i++)
            {
                T found = probe();
                if (found != null) return found;
                Thread.Sleep(50);
            }
            throw new TimeoutException();
        }

        private static bool mutexIsFree()
        {
            bool createdNew;
            using (new Mutex(false, Define.MUTEX_SYSTEM_NAME, out createdNew))
            {
                return createdNew;
            }
        }

        [Fact]
        public void StationRunsOnceAndTheDebugWindowOnlyHides()
        {
            Thread station = new Thread(Program.Main);
            station.SetApartmentState(ApartmentState.STA);
            station.Start();
            FormMain main = waitFor(() => Application.OpenForms.OfType<FormMain>().FirstOrDefault());
            Assert.False(mutexIsFree());

            main.Invoke((Action)(() => ((Button)main.Controls["btnDebug"]).PerformClick()));
            Assert.True((bool)main.Invoke((Func<bool>)(() => main.formDebug.Visible)));
            main.Invoke((Action)(() => main.formDebug.Close()));
            Assert.False((bool)main.Invoke((Func<bool>)(() => main.formDebug.Visible || main.formDebug.IsDisposed)));

            main.Invoke((Action)(() => main.Close()));
            Assert.True(station.Join(10000));
            Assert.True(main.formDebug.IsDisposed);
            Assert.True(mutexIsFree());

            // A second station leaves at once while another holds the mutex.
            bool createdNew;
            using (Mutex other = new Mutex(true, Define.MUTEX_SYSTEM_NAME, out createdNew))
            {
                Thread second = new Thread(Program.Main);
                second.SetApartmentState(ApartmentState.STA);
                second.Start();
                Assert.True(second.Join(10000));
                Assert.Empty(Application.OpenForms.OfType<FormMain>());
                other.ReleaseMutex();
            }
        }
    }
}
