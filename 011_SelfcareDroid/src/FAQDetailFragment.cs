/*
 * Shows one FAQ entry as static text: a topic, a title and an optional subtopic read from the
 * arguments. The two call rows are hidden. A send-message link opens the message screen unless the
 * active user is a guest. NewInstance turns an FAQ item into plain strings in the current app
 * language, so the view needs only the arguments.
 */
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.EntityManager;
using Selfcare.BL.EntityManagers;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using Selfcare.DAL.Delegates;
using Selfcare.DAL.Models;
using Selfcare.Droid.Components;
using Selfcare.Droid.Utils;
using Selfcare.Utils;
using System;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid
{
    /// <summary>
    /// Fragment is a template Q and A page
    /// Linked from FAQFragment
    /// </summary>
    public class FAQDetailFragment : Fragment, ITitledFragment
    {
        /// <summary>
        /// Argument keys: the texts travel in the Bundle so that they survive the fragment being
        /// recreated by the framework.
        /// </summary>
        static readonly string TOPIC = "TOPIC";
        static readonly string TITLE = "TITLE";
        static readonly string SUBTOPIC = "SUBTOPIC";
        View rootView;

        public int Title => Resource.String.FAQ;
        public FAQDetailFragment()
        {
        }

        /// <summary>
        /// Example: an item with children gets three strings: the parent's title as topic, its own
        /// title, and its first child's title as subtopic. A leaf item gets no subtopic key. Parent
        /// must be non-null.
        /// </summary>
        public static FAQDetailFragment NewInstance(FAQItemManager.FAQItem faqItem)
        {
            // Titles are fixed in the language current when the fragment is built; a later
            // language change does not update them.
            var userLanguage = Language.CurrentAppLanguage;
            var arguments = new Bundle();
            arguments.PutString(TOPIC, faqItem.Parent.GetTitle(userLanguage));
            arguments.PutString(TITLE, faqItem.GetTitle(userLanguage));
            if (faqItem.HasChildren)
                arguments.PutString(SUBTOPIC, faqItem.Children[0].GetTitle(userLanguage));
            return new FAQDetailFragment { Arguments = arguments };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.fragment_faq_detail, container, false);

            rootView.FindViewById<TextView>(Resource.Id.faq_topic).Text = Arguments.GetString(TOPIC);
            rootView.FindViewById<TextView>(Resource.Id.faq_title).Text = Arguments.GetString(TITLE);

            TextView subTopicView = rootView.FindViewById<TextView>(Resource.Id.faq_subtopic);

            // Whether the key is present, not whether its text is empty, decides if the subtopic
            // row is hidden.
            if (Arguments.ContainsKey(SUBTOPIC))
                subTopicView.Text = Arguments.GetString(SUBTOPIC);
            else
                subTopicView.Visibility = ViewStates.Gone;

            rootView.FindViewById<TextView>(Resource.Id.callInternational).Visibility = ViewStates.Gone;
            rootView.FindViewById<TextView>(Resource.Id.callLocal).Visibility = ViewStates.Gone;
            TextView sendMessageAction = rootView.FindViewById<TextView>(Resource.Id.sendMessage);
            // Removing first keeps the handler from being attached twice to the same view.
            sendMessageAction.Click -= onSendMessageClicked;
            sendMessageAction.Click += onSendMessageClicked;
            // Guest users get no send-message link; with no active user the link stays visible.
            if(UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsGuest)
            {
                sendMessageAction.Visibility = ViewStates.Gone;
            }

            return rootView;
        }

        /// <summary>
        /// Requires the host activity to be a SideMenuNavigationActivity.
        /// </summary>
        void onSendMessageClicked(object sender, EventArgs e)
        {
            ((SideMenuNavigationActivity)Activity).PushActivity(typeof(SendMessageActivity), "");
        }
    }
}
