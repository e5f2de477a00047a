/*
 * Shows one inbox promotion as a title, a message and an optional expiry note, and raises
 * OnItemClicked with the bound promotion when the item view is tapped. SetHolder picks the texts
 * by comparing the app language with the promotion's Message_lang, falling back to the first
 * additional message. It then counts the days left to Expiry_time to choose between two expiry
 * strings or hide the note. Failures while reading the texts or parsing the date are caught, so
 * the item still binds.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using GalaSoft.MvvmLight.Ioc;
using Java.Lang;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Selfcare.Droid.CymevikViewHolders.AfterSales
{
    public class SpecialOffersItemViewHolder : BaseViewHolder
    {
        private PCL.CymevikCore.Managers.LanguageManager _languageManager;

        /// <summary>
        /// Promotion bound last, handed to OnItemClicked.
        /// </summary>
        protected OneInboxPromotion item;

        public EventHandler<OneInboxPromotion> OnItemClicked = delegate { };
        public TextView Title { get; set; }
        public TextView Message { get; set; }
        public RelativeLayout MessageExpiryLayout { get; set; }
        public TextView MessageExpiry { get; set; }

        public SpecialOffersItemViewHolder(View itemView) : base(itemView)
        {
            Title = itemView.FindViewById<TextView>(Resource.Id.txt_title);
            Message = itemView.FindViewById<TextView>(Resource.Id.txt_message);
            MessageExpiryLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.messageExpiryLayout);
            MessageExpiry = itemView.FindViewById<TextView>(Resource.Id.txt_messageExpiry);
            var clicks = new List<Tuple<View, EventHandler>>
            {
                new Tuple<View, EventHandler>(itemView, ChooseItemClicked)
            };

            SetClicks(clicks);
        }

        public void SetHolder(CachingViewHolder holder, OneInboxPromotion promotion)
        {
            item = promotion;
            
            var messageText = "";
            var titleText = "";
            // When the app language is Arabic, the promotion's own Short_message and Message are
            // used if Message_lang contains "Arabic" in any case; otherwise AdditionalMessage[0]
            // is used. Any other app language does the reverse. For example, Message_lang "ARABIC"
            // under English uses AdditionalMessage[0].
            if (Selfcare.Utils.Globals.BestMatch == BL.Enum.Language.ARABIC)
            {
                if (promotion.Message_lang.Contains("Arabic", StringComparison.CurrentCultureIgnoreCase))
                {
                    try
                    {
                        messageText = item.Short_message;
                        titleText = item.Message;
                    }
                    catch (System.Exception e)
                    {

                    }
                }
                else
                {
                    // When AdditionalMessages is null or its list is empty, the exception is
                    // caught and the texts stay empty.
                    try
                    {
                        messageText = promotion.AdditionalMessages.AdditionalMessage[0].ShortMessage;
                        titleText = promotion.AdditionalMessages.AdditionalMessage[0].Message;
                    }
                    catch (System.Exception e)
                    {

                    }
                }
            }
            else
            {
                if (!promotion.Message_lang.Contains("Arabic", StringComparison.CurrentCultureIgnoreCase))
                {
                    try
                    {
                        messageText = promotion.Short_message;
                        titleText = promotion.Message;
                    }
                    catch (System.Exception e)
                    {

                    }
                }
                else
                {
                    try
                    {
                        messageText = promotion.AdditionalMessages.AdditionalMessage[0].ShortMessage;
                        titleText = promotion.AdditionalMessages.AdditionalMessage[0].Message;
                    }
                    catch (System.Exception e)
                    {

                    }
                }
            }
            // The Title view gets the short message and the Message view gets the full message.
            Title.Text = messageText;
            Message.Text = titleText;

            // Visibility is set to Visible when an expiry note is shown and to Gone when it is not.
            string messageExpiry = "";
            // If parsing throws, the catch skips all visibility changes, so the expiry views keep
            // whatever state an earlier bind left.
            try {
                if (promotion.Expiry_time != null && promotion.Expiry_time != "")
                {
                    // Expiry_time is parsed with the app culture and compared with the local time
                    // from DateTime.Now.
                    DateTime expiryDate = DateTime.Parse(promotion.Expiry_time, Globals.AppCultureInfo);
                    DateTime today = DateTime.Now;
                    // TimeSpan.Days drops the fractional day toward zero. 2.9 days left gives 2
                    // and the normal expiry string, and 1.5 gives 1 and the last-day string. 0.8
                    // days or a past date gives 0 or less and hides the note.
                    int remainingDays = (expiryDate - today).Days;
                    MessageExpiry.Visibility = ViewStates.Visible;
                    MessageExpiryLayout.Visibility = ViewStates.Visible;
                    if (remainingDays > 1)
                    {
                        // Both expiry strings receive the remaining days and the expiry date, each
                        // formatted with the app culture, the date as "dd MMM yyyy".
                        messageExpiry = string.Format(holder.ItemView.Context?.GetString(Resource.String.expiry_message),
                                                        remainingDays.ToString(Globals.AppCultureInfo),
                                                        expiryDate.ToString("dd MMM yyyy", Globals.AppCultureInfo));
                        MessageExpiry.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(holder.ItemView.Context,
                                                                                Resource.Color.expiry_colors)));
                        MessageExpiry.Text = messageExpiry;

                    }
                    else if(remainingDays == 1)
                    {
                        messageExpiry = string.Format(holder.ItemView.Context?.GetString(Resource.String.expiry_message_last_day),
                                                        remainingDays.ToString(Globals.AppCultureInfo),
                                                        expiryDate.ToString("dd MMM yyyy", Globals.AppCultureInfo));
                        MessageExpiry.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(holder.ItemView.Context,
                                                                                Resource.Color.expiry_colors)));
                        MessageExpiry.Text = messageExpiry;
                    }
                    else
                    {
                        MessageExpiry.Visibility = ViewStates.Gone;
                        MessageExpiryLayout.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    MessageExpiry.Visibility = ViewStates.Gone;
                    MessageExpiryLayout.Visibility = ViewStates.Gone;
                }
            }
            catch(System.Exception e)
            {

            }
        }

        /// <summary>
        /// Raises OnItemClicked with the promotion bound last.
        /// </summary>
        private void ChooseItemClicked(object sender, EventArgs e)
        {
            OnItemClicked?.Invoke(sender, item);
        }
    }
}
