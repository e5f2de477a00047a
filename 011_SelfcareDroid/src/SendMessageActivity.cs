using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.Droid.Components;

namespace Selfcare.Droid
{
    /// <summary>
    /// Message to customer care: a subject from the list care offers and the text. Sending it
    /// closes the screen.
    /// </summary>
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SendMessageActivity : SideMenuNavigationActivity
    {
        Spinner subjectSpinner;
        RoundedCornersEditText messageText;
        RoundedCornersButton sendButton;
        List<MessageSubject> subjects = new List<MessageSubject>();
        LoadingOverlay loadingOverlay;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            stickyBottomTabBar.Visibility = ViewStates.Gone;
            TitleView.SetText(Resource.String.send_message);
            var page = LayoutInflater.Inflate(Resource.Layout.activity_send_message, FindViewById<ViewGroup>(Resource.Id.side_menu_fragment_container), true);
            subjectSpinner = page.FindViewById<Spinner>(Resource.Id.send_message_subject);
            messageText = page.FindViewById<RoundedCornersEditText>(Resource.Id.send_message_text);
            sendButton = page.FindViewById<RoundedCornersButton>(Resource.Id.send_message_button);
            sendButton.Enabled = false;
            sendButton.Click += OnSendClicked;

            loadingOverlay = LoadingOverlay.NewInstance();
            loadingOverlay.Show(SupportFragmentManager, false);
            HelpAndSupportManager.GetAvailableCommentSubjects(new GetAvailableSubjectsForCommentsRequest(UserManager.Instance.ActiveUser.Id),
                new RequestHandler<List<MessageSubject>>(OnSubjectsLoaded, OnRequestFailure));
        }

        void OnSubjectsLoaded(List<MessageSubject> response)
        {
            loadingOverlay.Dismiss();
            subjects = response ?? new List<MessageSubject>();
            subjectSpinner.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, subjects.Select(subject => subject.ItemName).ToList());
            sendButton.Enabled = subjects.Count > 0;
        }

        void OnRequestFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message).Show(SupportFragmentManager);
        }

        void OnSendClicked(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(messageText.Text))
            {
                ErrorDialogFragment.NewInstance(Resource.String.send_message_empty).Show(SupportFragmentManager);
                return;
            }
            var user = UserManager.Instance.ActiveUser;
            var subject = subjects[Math.Max(subjectSpinner.SelectedItemPosition, 0)];
            loadingOverlay.Show(SupportFragmentManager, false);
            HelpAndSupportManager.InsertNewMessage(new SendMessageRequest(subject, messageText.Text.Trim(), user.GetSelectedNumber().Msisdn, user.Id, user.Email, user.FullName),
                new RequestHandler<bool>(OnMessageSent, OnRequestFailure));
        }

        void OnMessageSent(bool sent)
        {
            loadingOverlay.Dismiss();
            ConfirmationDialogFragment.NewInstance(Resource.String.success, Resource.String.send_message_sent, ConfirmationDialogFragment.ButtonConfiguration.Ok)
                .SetPrimaryButtonAction((dialog, which) =>
                {
                    ((ConfirmationDialogFragment)dialog).Dismiss();
                    Finish();
                })
                .Show(SupportFragmentManager);
        }
    }
}
