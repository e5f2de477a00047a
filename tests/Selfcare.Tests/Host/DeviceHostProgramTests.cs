// The device program's job: typed commands, one a line, reach the app's screen on its UI loop, each one's awaited work
// finishes before the next, and a wrong id or command is one line and no stop.
using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using Android.App;
using Android.OS;
using Android.Widget;
using Xunit;

namespace Selfcare.Tests.Host
{
    [Collection("AndroidDevice")]
    public class DeviceHostProgramTests : IDisposable
    {
        public DeviceHostProgramTests() => DeviceHost.Reset();
        public void Dispose() => DeviceHost.Reset();

        [Fact]
        public void A_piped_script_starts_a_screen_types_taps_and_shows_the_result_and_stops_at_quit()
        {
            var script = "start GreetActivity\ntype host_name Salim Al Harthy\ntap host_greet\nscreen\ntap host_missing\nfly away\nquit\ntap host_greet\n";
            var output = new StringWriter();

            AndroidHost.Program.Run(new StringReader(script), output);

            var text = output.ToString();
            Assert.Contains("Activity Selfcare.Tests.Host.GreetActivity", text);
            Assert.Contains("TextView #host_greeting \"Hello, Salim Al Harthy\"", text);
            Assert.Contains("no view with id host_missing on the screen", text);
            Assert.Contains("unknown command: fly away", text);
            Assert.Equal(1, ((GreetActivity)DeviceHost.CurrentActivity).Greetings);
        }
    }

    public class GreetActivity : Activity
    {
        const string Layout = @"<LinearLayout xmlns:android='http://schemas.android.com/apk/res/android' android:orientation='vertical'>
              <EditText android:id='@+id/host_name' android:hint='Name'/>
              <Button android:id='@+id/host_greet' android:text='Greet'/>
              <TextView android:id='@+id/host_greeting'/>
            </LinearLayout>";
        public int Greetings;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(LayoutInflater.Inflate(XmlReader.Create(new StringReader(Layout)), null));
            var name = FindViewById<EditText>(Resources.GetIdentifier("host_name", "id", null));
            var greeting = FindViewById<TextView>(Resources.GetIdentifier("host_greeting", "id", null));
            FindViewById<Button>(Resources.GetIdentifier("host_greet", "id", null)).Click += async (s, e) =>
            {
                await Task.Delay(20);
                greeting.Text = "Hello, " + name.Text;
                Greetings++;
            };
        }
    }
}
