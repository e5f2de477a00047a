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
        /// Set only through the constructor; a fragment recreated by the framework without it would
        /// fail on faqItem.
        /// </summary>
        FAQItemManager.FAQItem faqItem;
        View rootView;
        Selfcare.BL.Enum.Language userLanguage;

        public int Title => Resource.String.FAQ;
        public FAQDetailFragment(FAQItemManager.FAQItem faqItem)
        {
            this.faqItem = faqItem;
        }

        public static FAQDetailFragment NewInstance(FAQItemManager.FAQItem faqItem)
        {
            return new FAQDetailFragment(faqItem);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.fragment_faq_detail, container, false);
            userLanguage = Language.CurrentAppLanguage;

            // Assumes the item has a Parent; a top-level item would throw here.
            rootView.FindViewById<TextView>(Resource.Id.faq_topic).Text = faqItem.Parent.GetTitle(userLanguage);
            rootView.FindViewById<TextView>(Resource.Id.faq_title).Text = faqItem.GetTitle(userLanguage);

            TextView subTopicView = rootView.FindViewById<TextView>(Resource.Id.faq_subtopic);

            // Only the first child's title is shown, even when there are several children.
            if (faqItem.HasChildren)
                subTopicView.Text = faqItem.Children[0].GetTitle(userLanguage);
            else
                subTopicView.Visibility = ViewStates.Gone;

            rootView.FindViewById<TextView>(Resource.Id.callInternational).Visibility = ViewStates.Gone;
            rootView.FindViewById<TextView>(Resource.Id.callLocal).Visibility = ViewStates.Gone;
            TextView sendMessageAction = rootView.FindViewById<TextView>(Resource.Id.sendMessage);
            // Removing the handler before adding it keeps one subscription if the view is created
            // more than once.
            sendMessageAction.Click -= onSendMessageClicked;
            sendMessageAction.Click += onSendMessageClicked;
            // Guests cannot send messages; with no active user the action stays visible.
            if(UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsGuest)
            {
                sendMessageAction.Visibility = ViewStates.Gone;
            }

            return rootView;
        }

        void onSendMessageClicked(object sender, EventArgs e)
        {
            ((SideMenuNavigationActivity)Activity).PushActivity(typeof(SendMessageActivity), "");
        }
    }
}
