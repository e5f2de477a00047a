// Tests of the Android platform stand-in's jobs: inflating a layout into typed views, an activity started for a result,
// a RecyclerView binding its adapter's items, fragments and dialog fragments, continuations on the UI loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Xunit;

namespace Selfcare.Tests.Platform
{
    [CollectionDefinition("AndroidDevice", DisableParallelization = true)]
    public class AndroidDeviceCollection { }

    [Collection("AndroidDevice")]
    public class PlatformTests : IDisposable
    {
        public PlatformTests() => DeviceHost.Reset();
        public void Dispose() => DeviceHost.Reset();

        internal const string Form = @"<LinearLayout xmlns:android='http://schemas.android.com/apk/res/android' android:orientation='vertical'
                android:layout_width='match_parent' android:layout_height='match_parent'>
              <EditText android:id='@+id/test_name' android:hint='Name' android:layout_width='match_parent' android:layout_height='wrap_content'/>
              <Selfcare.Tests.Platform.CountingButton android:id='@+id/test_send' android:text='Send' android:enabled='false'
                  android:layout_width='wrap_content' android:layout_height='48px'/>
              <androidx.recyclerview.widget.RecyclerView android:id='@+id/test_list' android:visibility='gone'
                  android:layout_width='match_parent' android:layout_height='match_parent'/>
              <FrameLayout android:id='@+id/test_container' android:layout_width='match_parent' android:layout_height='match_parent'/>
            </LinearLayout>";

        static int Id(string name) => Android.Content.Res.Resources.System.GetIdentifier(name, "id", null);

        static View Inflate(Context context, string xml) => LayoutInflater.From(context).Inflate(XmlReader.Create(new StringReader(xml)), null);

        [Fact]
        public void Inflating_a_layout_builds_typed_views_with_their_ids_state_and_the_apps_own_classes()
        {
            var root = Inflate(DeviceHost.Application, Form);

            var name = root.FindViewById<EditText>(Id("test_name"));
            var send = root.FindViewById<CountingButton>(Id("test_send"));
            Assert.Equal("Name", name.Hint);
            Assert.Equal("Send", send.Text);
            Assert.False(send.Enabled);
            Assert.Equal(48, send.Height);
            Assert.Equal(ViewStates.Gone, root.FindViewById<RecyclerView>(Id("test_list")).Visibility);
            Assert.IsType<LinearLayout.LayoutParams>(send.LayoutParameters);
        }

        [Fact]
        public void Typing_and_tapping_reach_the_views_listeners_and_a_disabled_button_takes_no_tap()
        {
            var activity = DeviceHost.Start<FormActivity>();
            var typed = new List<string>();
            activity.Name.TextChanged += (s, e) => typed.Add(e.Text.ToString());

            DeviceHost.TypeText(Id("test_name"), "Ali");
            DeviceHost.Tap(Id("test_send"));
            Assert.Equal(0, activity.Send.Clicks);
            activity.Send.Enabled = true;
            DeviceHost.Tap(Id("test_send"));

            Assert.Equal(new[] { "A", "Al", "Ali" }, typed);
            Assert.True(activity.Name.IsFocused);
            Assert.Equal(1, activity.Send.Clicks);
        }

        [Fact]
        public void An_activity_started_for_a_result_comes_back_with_it_and_back_returns_to_its_caller()
        {
            var caller = DeviceHost.Start<FormActivity>();
            DeviceHost.Run(() => caller.StartActivityForResult(new Intent(caller, typeof(PickActivity)).PutExtra("question", "colour?"), 7));
            var pick = Assert.IsType<PickActivity>(DeviceHost.CurrentActivity);
            Assert.Equal("colour?", pick.Intent.GetStringExtra("question"));
            Assert.Equal(new[] { "Pause", "Stop" }, caller.Steps.GetRange(3, 2));

            DeviceHost.Run(() => { pick.SetResult(Result.Ok, new Intent().PutExtra("answer", "red")); pick.Finish(); });

            Assert.Same(caller, DeviceHost.CurrentActivity);
            Assert.Equal((7, Result.Ok, "red"), caller.LastResult);
            Assert.Equal("Destroy", pick.Steps[^1]);
            DeviceHost.Back();
            Assert.Null(DeviceHost.CurrentActivity);
        }

        [Fact]
        public void A_recycler_view_binds_a_holder_for_each_item_and_rebinds_on_notify()
        {
            var activity = DeviceHost.Start<FormActivity>();
            var list = activity.FindViewById<RecyclerView>(Id("test_list"));
            var adapter = new WordsAdapter(new List<string> { "one", "two", "three" });
            DeviceHost.Run(() => { list.SetLayoutManager(new LinearLayoutManager(activity)); list.SetAdapter(adapter); });
            Assert.Equal(new[] { "one", "two", "three" }, Texts(list));

            DeviceHost.Run(() => { adapter.Words.Insert(1, "new"); adapter.NotifyItemInserted(1); adapter.Words[0] = "first"; adapter.NotifyItemChanged(0); });
            Assert.Equal(new[] { "first", "new", "two", "three" }, Texts(list));
            Assert.Equal(3, list.GetChildViewHolder(list.GetChildAt(3)).AdapterPosition);
            Assert.Equal(4, adapter.Created);
        }

        static List<string> Texts(ViewGroup list)
        {
            var texts = new List<string>();
            for (int i = 0; i < list.ChildCount; i++) texts.Add(((TextView)list.GetChildAt(i)).Text);
            return texts;
        }

        [Fact]
        public void A_replaced_fragment_puts_its_view_in_the_container_and_a_dialog_fragment_shows_until_back()
        {
            var activity = DeviceHost.Start<FormActivity>();
            var first = new LabelFragment("first");
            var second = new LabelFragment("second");
            DeviceHost.Run(() => activity.SupportFragmentManager.BeginTransaction().Add(Id("test_container"), first).Commit());
            DeviceHost.Run(() => activity.SupportFragmentManager.BeginTransaction().Replace(Id("test_container"), second).AddToBackStack(null).Commit());

            var container = activity.FindViewById<FrameLayout>(Id("test_container"));
            Assert.Equal("second", ((TextView)container.GetChildAt(0)).Text);
            Assert.True(second.IsResumed);
            Assert.Null(first.View);

            var dialog = new LabelDialog();
            DeviceHost.Run(() => dialog.Show(activity.SupportFragmentManager, "dialog"));
            Assert.True(dialog.Dialog.IsShowing);
            Assert.Same(dialog.Dialog, DeviceHost.Dialogs[0]);
            DeviceHost.Back();
            Assert.Empty(DeviceHost.Dialogs);
            Assert.False(dialog.IsAdded);

            DeviceHost.Back();
            Assert.Equal("first", ((TextView)container.GetChildAt(0)).Text);
        }

        [Theory]
        [InlineData("Your OTP is: 4821", "otp 4821")]
        [InlineData(null, "timeout")]
        public void The_apps_SMS_receiver_takes_the_retrievers_broadcast(string message, string heard)
        {
            var listener = new OtpListener();
            var receiver = new Selfcare.Droid.SMSBroadcastReceiver();
            receiver.Init(listener);
            DeviceHost.Run(() => DeviceHost.Application.RegisterReceiver(receiver, new IntentFilter(Android.Gms.Auth.Api.Phone.SmsRetriever.SmsRetrievedAction)));
            DeviceHost.SmsRetrieved(message);

            Assert.Equal(new[] { heard }, listener.Heard);
        }

        class OtpListener : Selfcare.Droid.OTPReceiveListener
        {
            public readonly List<string> Heard = new List<string>();
            public void onOTPReceived(string otp) => Heard.Add("otp " + otp);
            public void onOTPTimeOut() => Heard.Add("timeout");
        }

        [Fact]
        public async Task Work_awaited_on_the_UI_thread_comes_back_to_it_before_the_loop_is_idle()
        {
            var activity = DeviceHost.Start<FormActivity>();
            bool onUiThread = false;
            DeviceHost.Run(() => activity.Send.Click += async (s, e) =>
            {
                await Task.Run(() => Task.Delay(50));
                onUiThread = Xamarin.Essentials.MainThread.IsMainThread;
                activity.Name.Text = "done";
            });
            activity.Send.Enabled = true;

            await Task.Run(() => DeviceHost.Tap(activity.Send));

            Assert.True(onUiThread);
            Assert.Equal("done", activity.Name.Text);
        }
    }

    public class CountingButton : Button
    {
        public CountingButton(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { Click += (s, e) => Clicks++; }
        public int Clicks;
    }

    public class FormActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        public readonly List<string> Steps = new List<string>();
        public (int, Result, string) LastResult;
        public EditText Name;
        public CountingButton Send;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Steps.Add("Create");
            SetContentView(LayoutInflater.Inflate(XmlReader.Create(new StringReader(PlatformTests.Form)), null));
            Name = FindViewById<EditText>(Resources.GetIdentifier("test_name", "id", null));
            Send = FindViewById<CountingButton>(Resources.GetIdentifier("test_send", "id", null));
        }

        protected override void OnStart() { base.OnStart(); Steps.Add("Start"); }
        protected override void OnResume() { base.OnResume(); Steps.Add("Resume"); }
        protected override void OnPause() { base.OnPause(); Steps.Add("Pause"); }
        protected override void OnStop() { base.OnStop(); Steps.Add("Stop"); }
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) => LastResult = (requestCode, resultCode, data?.GetStringExtra("answer"));
    }

    public class PickActivity : Activity
    {
        public readonly List<string> Steps = new List<string>();
        protected override void OnCreate(Bundle savedInstanceState) { base.OnCreate(savedInstanceState); Steps.Add("Create"); }
        protected override void OnDestroy() { base.OnDestroy(); Steps.Add("Destroy"); }
    }

    class WordsAdapter : RecyclerView.Adapter
    {
        public readonly List<string> Words;
        public int Created;
        public WordsAdapter(List<string> words) { Words = words; }
        public override int ItemCount => Words.Count;
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) { Created++; return new Holder(new TextView(parent.Context)); }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) => ((TextView)holder.ItemView).Text = Words[position];
        class Holder : RecyclerView.ViewHolder { public Holder(View v) : base(v) { } }
    }

    public class LabelFragment : AndroidX.Fragment.App.Fragment
    {
        readonly string label;
        public LabelFragment(string label) { this.label = label; }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new TextView(inflater.Context) { Text = label };
    }

    public class LabelDialog : DialogFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new TextView(inflater.Context) { Text = "sure?" };
    }
}
